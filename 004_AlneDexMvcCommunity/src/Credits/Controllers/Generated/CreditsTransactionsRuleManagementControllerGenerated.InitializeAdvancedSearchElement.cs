/*
 * Builds, on first call only, the view elements of the credit transaction rule management page: an
 * advanced-search link, an options box holding create, delete, activate and deactivate links, and
 * a folder box holding four folder links. Each link method constructs an MVCViewLink with a fixed
 * label, may record its sentence values as a JSON attribute, attaches one click trigger, stores
 * the element in ViewData under its id and passes the element with its Controller.Action names to
 * GetServiceActionConfiguration. The two box methods first call the initializers of their child
 * links, then add those links to the box's Fields in a fixed order and publish the box in
 * ViewData. State is shared through the controller's element fields, each tested for null so that
 * a repeated call keeps the existing instance.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    /// <summary>Generated base class for controller responsible for Credit Transaction Rule Folders management</summary>
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel> {

        /// <summary>Initializes element with id 'lnkAdvancedSearch'</summary>
        public virtual void InitializeAdvancedSearchElement() {
            // The null test makes the method run its body once per controller instance: a second
            // call, for example from another initializer, neither rebuilds the link nor adds a
            // second click trigger or ViewData entry.
            if(_lnkAdvancedSearch == null) {
                // The constructor argument is a dotted key built from module, page and element id,
                // while Id below is the bare id that is also used as the ViewData key. Help text,
                // title and visible text carry the same literal label, and OpenInNewWindow is a
                // delegate that always yields false.
                _lnkAdvancedSearch = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkAdvancedSearch") { 
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    HelpText = new StringValueWrapper("(Advanced search)"),
                    Title = new StringValueWrapper("(Advanced search)"),
                    Text = new StringValueWrapper("(Advanced search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // The block runs only when Text is a StringFormatValueWrapper; for any other Text
                // it is skipped and no data-sentencevalues attribute is written.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper) {
                    var values = new List<dynamic>();
                    var sentence = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                            
                    // Each sentence value becomes one entry whose Key is the value itself when
                    // HasValue is true and an empty string otherwise, while Value is always empty;
                    // for example two values, the second without a value, give two entries, the
                    // second with an empty Key.
                    foreach (var value in sentence.Values) {
                        values.Add(new {
                            Value = string.Empty,
                            Key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                            
                    // JsonHelper.SerializeToHtmlAttribute turns the entry list into the text of
                    // the data-sentencevalues attribute, with entries in the order of
                    // sentence.Values.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Unlike the other links, this one does not redirect: it calls
                // ToggleAdvancedSearch on the CreditsTransactionsRuleManagement controller through
                // an AJAX GET with the form blocked, and its trigger is built without a Controller
                // reference.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditsTransactionsRuleManagement",
                    ActionName = "ToggleAdvancedSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                    
                // The ViewData key is the same string as the element's Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
                        
                // Each action the link can invoke is named as Controller.Action, matching the
                // trigger's ControllerName and ActionName.
                var actionsLnkAdvancedSearch = new List<string>() {
                                                   "CreditsTransactionsRuleManagement.ToggleAdvancedSearch",
                                                   
                                               };
                        
                // This call comes after the ViewData assignment, so anything it changes on the
                // link is seen through the same object already stored in ViewData.
                GetServiceActionConfiguration(actionsLnkAdvancedSearch, _lnkAdvancedSearch);
            }
        }

        /// <summary>Initializes element with id 'boxBoxOptions'</summary>
        public virtual void InitializeBoxOptionsElement() {
            // Same build-once pattern as the links, so the child links are added to Fields only on
            // the first call.
            if(_boxBoxOptions == null) {
                // The box starts with empty help text and title; the title is replaced with
                // Options once the children exist.
                _boxBoxOptions = new MVCViewLinkBoxWidget("Community.Credits.CreditsTransactionsRuleManagement.boxBoxOptions") { 
                    Controller = this,
                    Id             = "boxBoxOptions",
                    HelpText       = new StringValueWrapper(""),
                    Title          = new StringValueWrapper("")
                                        
                                    };

                // The four child initializers must run before the Fields.Add calls, because each
                // fills the field read below; an initializer that already ran returns at once and
                // its existing link is reused.
                InitializeCreateElement();
                InitializeDeleteElement();
                InitializeActivateElement();
                InitializeDeactivateElement();
                                         
                _boxBoxOptions.Title = new StringValueWrapper("Options");
                // The links enter Fields in the order create, delete, activate, deactivate.
                _boxBoxOptions.Fields.Add(_lnkCreate);
                _boxBoxOptions.Fields.Add(_lnkDelete);
                _boxBoxOptions.Fields.Add(_lnkActivate);
                _boxBoxOptions.Fields.Add(_lnkDeactivate);

                // The box is published only after its fields are filled, while each child link was
                // already published under its own key by its initializer, so the same link object
                // is reachable both ways.
                ViewData["boxBoxOptions"] = _boxBoxOptions;
            }
        }

        /// <summary>Initializes element with id 'lnkCreate'</summary>
        public virtual void InitializeCreateElement() {
            // Same build-once pattern as lnkAdvancedSearch; this link differs in label, trigger
            // and action list.
            if(_lnkCreate == null) {
                _lnkCreate = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkCreate") { 
                    Controller = this,
                    Id = "lnkCreate",
                    HelpText = new StringValueWrapper("Create Credit Transaction Rule Pack"),
                    Title = new StringValueWrapper("Create Credit Transaction Rule Pack"),
                    Text = new StringValueWrapper("Create Credit Transaction Rule Pack"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // As for lnkAdvancedSearch, the attribute is written only when Text is a
                // StringFormatValueWrapper.
                if(_lnkCreate.Text is StringFormatValueWrapper) {
                    var values = new List<dynamic>();
                    var sentence = _lnkCreate.Text as StringFormatValueWrapper;
                            
                    foreach (var value in sentence.Values) {
                        values.Add(new {
                            Value = string.Empty,
                            Key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                            
                    _lnkCreate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking redirects to the Create action of the CreditsTransactionsRuleEdit
                // controller in the same area, with this controller handed to the trigger.
                _lnkCreate.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleEdit",
                        ActionName = "Create"
                    });
                    
                ViewData["lnkCreate"] = _lnkCreate;
                        
                // The action is named after the edit controller, not this one, matching the
                // redirect target.
                var actionsLnkCreate = new List<string>() {
                                                   "CreditsTransactionsRuleEdit.Create",
                                                   
                                               };
                        
                // Only CreditsTransactionsRuleEdit.Create is passed, so the configuration sees the
                // edit action alone.
                GetServiceActionConfiguration(actionsLnkCreate, _lnkCreate);
            }
        }

        /// <summary>Initializes element with id 'lnkDelete'</summary>
        public virtual void InitializeDeleteElement() {
            // Built once, like the other links; this is the first of three links that target the
            // bulk-action controller.
            if(_lnkDelete == null) {
                _lnkDelete = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkDelete") { 
                    Controller = this,
                    Id = "lnkDelete",
                    HelpText = new StringValueWrapper("Delete  Credit Transaction Rule"),
                    Title = new StringValueWrapper("Delete  Credit Transaction Rule"),
                    Text = new StringValueWrapper("Delete  Credit Transaction Rule"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // Written only when Text is a StringFormatValueWrapper, with the same Key and
                // Value rules as above.
                if(_lnkDelete.Text is StringFormatValueWrapper) {
                    var values = new List<dynamic>();
                    var sentence = _lnkDelete.Text as StringFormatValueWrapper;
                            
                    foreach (var value in sentence.Values) {
                        values.Add(new {
                            Value = string.Empty,
                            Key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                            
                    _lnkDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Delete, Activate and Deactivate all redirect to the
                // CreditsTransactionsRuleBulkAction controller and differ only in ActionName.
                _lnkDelete.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleBulkAction",
                        ActionName = "Delete"
                    });
                    
                // Stored under lnkDelete, the key the options box relies on only through the
                // field, not through ViewData.
                ViewData["lnkDelete"] = _lnkDelete;
                        
                var actionsLnkDelete = new List<string>() {
                                                   "CreditsTransactionsRuleBulkAction.Delete",
                                                   
                                               };
                        
                // The single action name CreditsTransactionsRuleBulkAction.Delete matches the
                // redirect target above.
                GetServiceActionConfiguration(actionsLnkDelete, _lnkDelete);
            }
        }

        /// <summary>Initializes element with id 'lnkActivate'</summary>
        public virtual void InitializeActivateElement() {
            // Built once, following the same steps as lnkDelete with Activate in place of Delete.
            if(_lnkActivate == null) {
                _lnkActivate = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkActivate") { 
                    Controller = this,
                    Id = "lnkActivate",
                    HelpText = new StringValueWrapper("Activate Credit Transaction Rule"),
                    Title = new StringValueWrapper("Activate Credit Transaction Rule"),
                    Text = new StringValueWrapper("Activate Credit Transaction Rule"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // Written only when Text is a StringFormatValueWrapper, with an empty Key for each
                // value that has none.
                if(_lnkActivate.Text is StringFormatValueWrapper) {
                    var values = new List<dynamic>();
                    var sentence = _lnkActivate.Text as StringFormatValueWrapper;
                            
                    foreach (var value in sentence.Values) {
                        values.Add(new {
                            Value = string.Empty,
                            Key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                            
                    _lnkActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Redirects to the Activate action of the bulk-action controller in this area.
                _lnkActivate.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleBulkAction",
                        ActionName = "Activate"
                    });
                    
                ViewData["lnkActivate"] = _lnkActivate;
                        
                var actionsLnkActivate = new List<string>() {
                                                   "CreditsTransactionsRuleBulkAction.Activate",
                                                   
                                               };
                        
                // The action list names CreditsTransactionsRuleBulkAction.Activate, mirroring the
                // trigger.
                GetServiceActionConfiguration(actionsLnkActivate, _lnkActivate);
            }
        }

        /// <summary>Initializes element with id 'lnkDeactivate'</summary>
        public virtual void InitializeDeactivateElement() {
            // Built once, following the same steps as lnkDelete with Deactivate in place of
            // Delete.
            if(_lnkDeactivate == null) {
                _lnkDeactivate = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkDeactivate") { 
                    Controller = this,
                    Id = "lnkDeactivate",
                    HelpText = new StringValueWrapper("Deactivate  Credit Transaction Rule"),
                    Title = new StringValueWrapper("Deactivate  Credit Transaction Rule"),
                    Text = new StringValueWrapper("Deactivate  Credit Transaction Rule"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
                // Written only when Text is a StringFormatValueWrapper, one entry per sentence
                // value.
                if(_lnkDeactivate.Text is StringFormatValueWrapper) {
                    var values = new List<dynamic>();
                    var sentence = _lnkDeactivate.Text as StringFormatValueWrapper;
                            
                    foreach (var value in sentence.Values) {
                        values.Add(new {
                            Value = string.Empty,
                            Key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                            
                    _lnkDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Redirects to the Deactivate action of the bulk-action controller in this area.
                _lnkDeactivate.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleBulkAction",
                        ActionName = "Deactivate"
                    });
                    
                ViewData["lnkDeactivate"] = _lnkDeactivate;
                        
                var actionsLnkDeactivate = new List<string>() {
                                                   "CreditsTransactionsRuleBulkAction.Deactivate",
                                                   
                                               };
                        
                // The action list names CreditsTransactionsRuleBulkAction.Deactivate, mirroring
                // the trigger.
                GetServiceActionConfiguration(actionsLnkDeactivate, _lnkDeactivate);
            }
        }

        /// <summary>Initializes element with id 'boxBoxFolders'</summary>
        public virtual void InitializeBoxFoldersElement() {
            // Same build-once pattern as the options box, for the folder links.
            if(_boxBoxFolders == null) {
                _boxBoxFolders = new MVCViewLinkBoxWidget("Community.Credits.CreditsTransactionsRuleManagement.boxBoxFolders") { 
                    Controller = this,
                    Id             = "boxBoxFolders",
                    HelpText       = new StringValueWrapper(""),
                    Title          = new StringValueWrapper("")
                                        
                                    };

                // The four folder link initializers run first so their fields are set before they
                // are added below; any that already ran keep their existing link.
                InitializeLastModifiedElement();
                InitializeAllItemsElement();
                InitializeActiveCreditRulesElement();
                InitializeInactiveCreditRulesElement();
                                         
                // The final title replaces the empty one set in the constructor.
                _boxBoxFolders.Title = new StringValueWrapper("Credit Rules Folder List");
                // The links enter Fields in the order last modified, all items, active rules,
                // inactive rules.
                _boxBoxFolders.Fields.Add(_lnkLastModified);
                _boxBoxFolders.Fields.Add(_lnkAllItems);
                _boxBoxFolders.Fields.Add(_lnkActiveCreditRules);
                _boxBoxFolders.Fields.Add(_lnkInactiveCreditRules);

                // Published only after all four folder links are in Fields, under the same key as
                // the box's Id.
                ViewData["boxBoxFolders"] = _boxBoxFolders;
            }
        }

        
    }
}
