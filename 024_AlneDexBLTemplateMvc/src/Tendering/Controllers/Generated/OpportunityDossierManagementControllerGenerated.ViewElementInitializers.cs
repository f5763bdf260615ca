/*
 * Builds four perspective-box links for the opportunity dossier screen, one each for the viewed,
 * replied, awarded and market folders, and creates each one lazily. Each initializer does its work
 * only while its backing field is null. It creates an MVCViewLink with one shared caption wrapper,
 * may serialize format values into a data attribute, and attaches an Ajax POST trigger to the
 * Folder action. That trigger carries the model's current perspective, its init action and a fixed
 * folder name. The finished link is stored in ViewData under its Id and passed to
 * GetServiceActionConfiguration with a controller.action.folder key, so Model must be set before
 * the first call.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// OpportunityDossierManagementControllerGenerated
    /// The is the Base class for OpportunityDossierManagementController. 
    /// Since the Controller class contains project specific Code, any logic placed 
    /// inside the OpportunityDossierManagementController would be deleted whenever the 
    /// OpportunityDossierManagementControllerGenerated changes.
    /// For this reason, custom project logic should be placed inside the 
    /// OpportunityDossierManagementController.
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        #region ViewElement Initializers

        /// <summary>
        /// Initializes the _lnkViewedOpportunityDossiersPerspectiveBoxLink element. Use this if you need to explicitly initialize that element. Accessing it 
        /// through the element property will also initialize the element, only if it has never been initialized before.
        /// </summary>
        public virtual void InitializeViewedOpportunityDossiersPerspectiveBoxLinkElement()
        {
             // The null check means only the first call builds the link, registers it in ViewData
             // and calls GetServiceActionConfiguration. Later calls return without touching the
             // existing instance, so any change to its setup must happen before that first call or
             // be made on the field afterwards.
             if(_lnkViewedOpportunityDossiersPerspectiveBoxLink == null)
             {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
                // title and the visible caption always show the same fixed string.
                var text = new StringValueWrapper("Viewed Opportunities");
                // The constructor argument is a dotted key made of the business line, Tendering,
                // the controller name and the element Id. It is separate from the shorter Id
                // assigned below, which is the one used as the ViewData key.
                _lnkViewedOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkViewedOpportunityDossiersPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkViewedOpportunityDossiersPerspectiveBoxLink",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always yields false, so this link never asks to open in a
                        // new window, even though the value is supplied through a
                        // DelegateValueWrapper rather than a constant.
                        return false;
                    }
                    ),
                };

                // This block runs only when the object held in Text is a StringFormatValueWrapper;
                // whether that holds depends on the wrapper assigned to Text just above.
                if(_lnkViewedOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value, in the order Values yields
                    // them.
                    var _sentenceValues = new List<object>();
                    var stringFormatConfiguration = _lnkViewedOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatConfiguration.Values)
                    {
                        // Each entry pairs an empty operation with the value, or with an empty
                        // string when the value has none. For example, Values holding one set
                        // value and one unset value yields two entries, the second with an empty
                        // string as its value.
                        _sentenceValues.Add(new
                         {
                             operation = string.Empty,
                             value = value.HasValue ? value.Value : string.Empty,
                         });
                    }
                    
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute into
                    // data-sentencevalues for the client. If Values is empty, the attribute still
                    // receives the serialization of an empty list.
                    _lnkViewedOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                {
                    // Clicking the link posts by Ajax to the Folder action of
                    // OpportunityDossierManagement in this controller's area, with BlockForm set.
                    // The perspective and initAction values are turned into strings now, so the
                    // trigger keeps posting the values from the first call even if Model changes
                    // later. A null Model at this point throws.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("ViewedOpportunityDossiers")
                        }
                            )
                    };
                    // The trigger is attached after every link property and the optional attribute
                    // are set, so the link is complete before it is published to ViewData below.
                    _lnkViewedOpportunityDossiersPerspectiveBoxLink.OnClick.Add(trigger);
                    // The ViewData key equals the element Id, so a view reading this entry gets
                    // the same instance the field holds.
                    ViewData["lnkViewedOpportunityDossiersPerspectiveBoxLink"] = _lnkViewedOpportunityDossiersPerspectiveBoxLink;
                    // The key joins controller, action and folder name.
                    // OpportunityDossierManagement, Folder and ViewedOpportunityDossiers give
                    // OpportunityDossierManagement.Folder.ViewedOpportunityDossiers, which matches
                    // the trigger's target, and the link itself is passed alongside it.
                    GetServiceActionConfiguration(new[] { "OpportunityDossierManagement.Folder.ViewedOpportunityDossiers" }, _lnkViewedOpportunityDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Initializes the _lnkRepliedOpportunityDossiersPerspectiveBoxLink element. Use this if you need to explicitly initialize that element. Accessing it 
        /// through the element property will also initialize the element, only if it has never been initialized before.
        /// </summary>
        public virtual void InitializeRepliedOpportunityDossiersPerspectiveBoxLinkElement()
        {
             // Same lazy pattern as the viewed link; only the caption, Id, dotted key, folderName
             // and configuration key differ, and all of them refer to the replied folder.
             if(_lnkRepliedOpportunityDossiersPerspectiveBoxLink == null)
             {
                // Caption for the replied folder, shared by help text, title and text.
                var text = new StringValueWrapper("Replied Opportunities");
                _lnkRepliedOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkRepliedOpportunityDossiersPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkRepliedOpportunityDossiersPerspectiveBoxLink",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Fixed false, so the replied link stays in the same window.
                        return false;
                    }
                    ),
                };

                // Runs only if Text holds a StringFormatValueWrapper, as in the viewed link.
                if(_lnkRepliedOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var stringFormatConfiguration = _lnkRepliedOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatConfiguration.Values)
                    {
                        _sentenceValues.Add(new
                         {
                             operation = string.Empty,
                             value = value.HasValue ? value.Value : string.Empty,
                         });
                    }
                    
                    // Stores the serialized per-value entries, each with an empty operation, in
                    // data-sentencevalues.
                    _lnkRepliedOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                {
                    // The only argument that differs from the other links is folderName,
                    // RepliedOpportunityDossiers, which tells the Folder action which folder to
                    // open.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("RepliedOpportunityDossiers")
                        }
                            )
                    };
                    // Attached once, since this block is reached only on the first initialization.
                    _lnkRepliedOpportunityDossiersPerspectiveBoxLink.OnClick.Add(trigger);
                    // Published under the same name as the Id set on the link.
                    ViewData["lnkRepliedOpportunityDossiersPerspectiveBoxLink"] = _lnkRepliedOpportunityDossiersPerspectiveBoxLink;
                    // The key OpportunityDossierManagement.Folder.RepliedOpportunityDossiers
                    // mirrors the trigger's controller, action and folderName.
                    GetServiceActionConfiguration(new[] { "OpportunityDossierManagement.Folder.RepliedOpportunityDossiers" }, _lnkRepliedOpportunityDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Initializes the _lnkAwardedOpportunityDossiersPerspectiveBoxLink element. Use this if you need to explicitly initialize that element. Accessing it 
        /// through the element property will also initialize the element, only if it has never been initialized before.
        /// </summary>
        public virtual void InitializeAwardedOpportunityDossiersPerspectiveBoxLinkElement()
        {
             // Lazy initializer for the awarded folder link; a second call leaves the existing
             // link and its registrations unchanged.
             if(_lnkAwardedOpportunityDossiersPerspectiveBoxLink == null)
             {
                // Caption for the awarded folder, reused for help text, title and text.
                var text = new StringValueWrapper("Awarded Opportunities");
                _lnkAwardedOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkAwardedOpportunityDossiersPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAwardedOpportunityDossiersPerspectiveBoxLink",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so this link opens in the current window.
                        return false;
                    }
                    ),
                };

                // Skipped unless Text holds a StringFormatValueWrapper.
                if(_lnkAwardedOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var stringFormatConfiguration = _lnkAwardedOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatConfiguration.Values)
                    {
                        _sentenceValues.Add(new
                         {
                             operation = string.Empty,
                             value = value.HasValue ? value.Value : string.Empty,
                         });
                    }
                    
                    // One serialized entry per format value, each with an empty operation, ends up
                    // in data-sentencevalues.
                    _lnkAwardedOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                {
                    // Posts to Folder with folderName AwardedOpportunityDossiers, plus the
                    // perspective and init action captured from Model at this moment.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("AwardedOpportunityDossiers")
                        }
                            )
                    };
                    // The click trigger is added only once, when the field is first created.
                    _lnkAwardedOpportunityDossiersPerspectiveBoxLink.OnClick.Add(trigger);
                    // The ViewData entry is keyed by the link's Id.
                    ViewData["lnkAwardedOpportunityDossiersPerspectiveBoxLink"] = _lnkAwardedOpportunityDossiersPerspectiveBoxLink;
                    // The key OpportunityDossierManagement.Folder.AwardedOpportunityDossiers
                    // matches this link's trigger target.
                    GetServiceActionConfiguration(new[] { "OpportunityDossierManagement.Folder.AwardedOpportunityDossiers" }, _lnkAwardedOpportunityDossiersPerspectiveBoxLink);
                }
            }
        }
        /// <summary>
        /// Initializes the _lnkMarketOpportunityDossiersPerspectiveBoxLink element. Use this if you need to explicitly initialize that element. Accessing it 
        /// through the element property will also initialize the element, only if it has never been initialized before.
        /// </summary>
        public virtual void InitializeMarketOpportunityDossiersPerspectiveBoxLinkElement()
        {
             // Lazy initializer for the market folder link, built exactly like the other three.
             if(_lnkMarketOpportunityDossiersPerspectiveBoxLink == null)
             {
                // This caption is the only one that differs in form from its folder name, adding a
                // parenthesized suffix; it is still shared by help text, title and text.
                var text = new StringValueWrapper("Market Opportunities (Platform)");
                _lnkMarketOpportunityDossiersPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.lnkMarketOpportunityDossiersPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkMarketOpportunityDossiersPerspectiveBoxLink",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so the market link does not open a new window.
                        return false;
                    }
                    ),
                };

                // Only a StringFormatValueWrapper in Text leads to the data attribute being
                // written.
                if(_lnkMarketOpportunityDossiersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var stringFormatConfiguration = _lnkMarketOpportunityDossiersPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in stringFormatConfiguration.Values)
                    {
                        _sentenceValues.Add(new
                         {
                             operation = string.Empty,
                             value = value.HasValue ? value.Value : string.Empty,
                         });
                    }
                    
                    // The serialized list goes into data-sentencevalues; missing values appear as
                    // empty strings.
                    _lnkMarketOpportunityDossiersPerspectiveBoxLink.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                {
                    // folderName MarketOpportunityDossiers selects the market folder in the Folder
                    // action; the other two arguments come from Model at initialization time.
                    var trigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("MarketOpportunityDossiers")
                        }
                            )
                    };
                    // Added after the link is fully configured, and only on the first call.
                    _lnkMarketOpportunityDossiersPerspectiveBoxLink.OnClick.Add(trigger);
                    // Registered in ViewData under the same Id the link carries.
                    ViewData["lnkMarketOpportunityDossiersPerspectiveBoxLink"] = _lnkMarketOpportunityDossiersPerspectiveBoxLink;
                    // The key OpportunityDossierManagement.Folder.MarketOpportunityDossiers
                    // follows the same controller.action.folder pattern as the other three links.
                    GetServiceActionConfiguration(new[] { "OpportunityDossierManagement.Folder.MarketOpportunityDossiers" }, _lnkMarketOpportunityDossiersPerspectiveBoxLink);
                }
            }
        }

        #endregion
    }
}
