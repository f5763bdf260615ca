/*
 * Builds the two search buttons of the procedure type validation catalog management page and
 * attaches a click trigger to each that calls a search action on this controller by Ajax. Each
 * Initialize method creates its button only on the first call and caches it in a field. Every call
 * then stores the cached button in ViewData and passes it to GetServiceActionConfiguration with
 * its action key. The btnGoButton trigger calls QuickSearchAjax with the quick search text. The
 * btnSearchButton trigger calls AdvancedSearchAjax with paging, ordering and filter values.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Models;
using AlneDex.CommonBusiness.Model;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;

#pragma warning disable 659,660,661

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Controller: ProcedureTypeValidationCatalogManagement
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
    {
        /// <summary>
        /// Initialize element btnGoButton
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // Construction runs once per controller instance, so the Model values converted to
            // strings below are taken from the model as it stands on the first call; later calls
            // reuse the same button and trigger without rebuilding them.
            if (_btnGoButton == null)
            {
                    // One wrapper is shared by help text, title and visible text, so all three
                    // show "Search" on this button.
                    StringValueWrapper tmpvar1 = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.btnGoButton");
                // Links the button back to this controller instance.
                _btnGoButton.Controller = this;
                _btnGoButton.Id = "btnGoButton";
                _btnGoButton.CssClass = "btn btn-main btn-sm";
                _btnGoButton.HelpText = tmpvar1;
                _btnGoButton.Title = tmpvar1;
                _btnGoButton.Text = tmpvar1;
                // Runs only when the text is a format wrapper. It turns each format value into a
                // Key/Value pair and serializes the list into the data-sentencevalues HTML
                // attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var tmpvar2 = new List<Object>();
                    StringFormatValueWrapper tmpvar3 = (StringFormatValueWrapper) _btnGoButton.Text;
                    foreach (IValueWrapper<string> tmpvar4 in tmpvar3.Values)
                    {
                        // Every Key is empty, and a value without HasValue becomes an empty
                        // string. For example, values "a" and an unset one give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        tmpvar2.Add(new { Key = String.Empty, Value = tmpvar4.HasValue ? tmpvar4.Value : String.Empty });
                    }
                    ((MVCViewElement)_btnGoButton).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpvar2);
                }
                // Takes the button's click trigger collection; the call-action trigger built below
                // is added to it only after all its settings and arguments are filled in.
                MVCViewElementTriggerCollection tmpvar5 = ((MVCViewElement)_btnGoButton).OnClick;
                MVCViewElementCallActionTrigger tmpvar6 = new MVCViewElementCallActionTrigger();
                // AREA_NAME comes from elsewhere in this partial class or its base; together with
                // the controller and action names it picks the endpoint the click calls.
                tmpvar6.AreaName = AREA_NAME;
                tmpvar6.ControllerName = "ProcedureTypeValidationCatalogManagement";
                tmpvar6.ActionName = "QuickSearchAjax";
                // The click sends an Ajax GET and sets BlockForm on the trigger.
                tmpvar6.UseAjax = true;
                tmpvar6.BlockForm = true;
                tmpvar6.Method = System.Web.Mvc.HttpVerbs.Get;
                // tmpvar7 refers to the same object as tmpvar6, so the arguments assigned through
                // it belong to the trigger added to OnClick.
                MVCViewElementCallActionTrigger tmpvar7 = tmpvar6;
                // Four arguments are sent. Perspective and initAction are fixed strings taken from
                // the model now. allWords2Search is read from the _txtAllWords2Search element with
                // URI encoding. displayAdvancedParams is always the literal "false".
                tmpvar7.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // Model must be set before the first call, because CurrentPerspective
                            // and InitAction are read and converted here.
                            Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams", Value = new StringValueWrapper("false")
                        }
                        
                    })
                    ;
                // Registers the fully configured trigger; it is added only inside the creation
                // branch, so repeated calls do not stack duplicate click handlers.
                tmpvar5.Add(tmpvar6);
            }
            // Runs on every call, cached or new, so each request's ViewData holds the button under
            // the same key as its Id.
            ViewData["btnGoButton"] = _btnGoButton;
            // The key passed here names the same controller and action as the click trigger. It is
            // passed again on every call, not only when the button is first built.
            this.GetServiceActionConfiguration(new string[] {
                    "ProcedureTypeValidationCatalogManagement.QuickSearchAjax"}
            , _btnGoButton);
        }
        
        /// <summary>
        /// Initialize element btnSearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same lazy pattern as the Go button; the argument values taken from the model are
            // fixed when the button is first built.
            if (_btnSearchButton == null)
            {
                    // Help text, title and visible text all use the label "Go" on this button.
                    StringValueWrapper tmpvar1 = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.btnSearchButton");
                _btnSearchButton.Controller = this;
                _btnSearchButton.Id = "btnSearchButton";
                _btnSearchButton.CssClass = "btn btn-main btn-sm";
                _btnSearchButton.HelpText = tmpvar1;
                _btnSearchButton.Title = tmpvar1;
                _btnSearchButton.Text = tmpvar1;
                // Same format-wrapper handling as for the Go button, writing each value (or empty
                // string when unset) with an empty Key into data-sentencevalues.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var tmpvar2 = new List<Object>();
                    StringFormatValueWrapper tmpvar3 = (StringFormatValueWrapper) _btnSearchButton.Text;
                    foreach (IValueWrapper<string> tmpvar4 in tmpvar3.Values)
                    {
                        tmpvar2.Add(new { Key = String.Empty, Value = tmpvar4.HasValue ? tmpvar4.Value : String.Empty });
                    }
                    ((MVCViewElement)_btnSearchButton).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpvar2);
                }
                // The AdvancedSearchAjax trigger is built here and added to this collection only
                // once all its arguments are set.
                MVCViewElementTriggerCollection tmpvar5 = ((MVCViewElement)_btnSearchButton).OnClick;
                MVCViewElementCallActionTrigger tmpvar6 = new MVCViewElementCallActionTrigger();
                tmpvar6.AreaName = AREA_NAME;
                tmpvar6.ControllerName = "ProcedureTypeValidationCatalogManagement";
                tmpvar6.ActionName = "AdvancedSearchAjax";
                // Like the quick search, this is a blocking Ajax GET.
                tmpvar6.UseAjax = true;
                tmpvar6.BlockForm = true;
                tmpvar6.Method = System.Web.Mvc.HttpVerbs.Get;
                MVCViewElementCallActionTrigger tmpvar7 = tmpvar6;
                // Arguments: perspective, initAction, pageNumber, startIndex, endIndex,
                // currentPagingStyle, orderParam and searchExecuted are strings taken from the
                // model at build time. allWords2Search reads _txtAllWords2SearchAdvanced. Name,
                // state, catalogVersion, createDateFrom and createDateTo read their form elements
                // with URI encoding. displayAdvancedParams is a jQuery expression testing whether
                // #trAdvancedSearchParams is visible, marked AvoidEncode and AvoidCommas. The
                // element lambdas read their fields only when invoked, so those fields may still
                // be unassigned when this runs.
                tmpvar7.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // Besides Model, SearchCriteria.Value must be non-null on the first
                            // call, since OrderParam is read from it.
                            Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }, AvoidEncode = true
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "name", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "state", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selState,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "catalogVersion", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtCatalogVersion,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "createDateFrom", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbCreateDateFrom,
                                AddEncodeUri = true
                            })
                        }
                        
                        , 
                        new MVCViewArgument()
                        {
                            Name = "createDateTo", Value = (new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbCreateDateTo,
                                AddEncodeUri = true
                            })
                        }
                        
                    })
                    ;
                // Registers the trigger once, inside the creation branch only.
                tmpvar5.Add(tmpvar6);
            }
            // Published on every call under the button's Id, whether the button was just built or
            // reused.
            ViewData["btnSearchButton"] = _btnSearchButton;
            // Runs on every call with the AdvancedSearchAjax key, the same action the click
            // trigger calls.
            this.GetServiceActionConfiguration(new string[] {
                    "ProcedureTypeValidationCatalogManagement.AdvancedSearchAjax"}
            , _btnSearchButton);
        }
    }
}
