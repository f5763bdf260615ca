/*
 * Lazily builds seven buttons for a credit pack bulk-action view and publishes each one to
 * ViewData under its own id. Each Initialize method follows the same path: it returns at once if
 * its button field is already set. Otherwise it creates an MVCViewButton whose label also serves
 * as help text and title, and turns any formatted label values into a JSON attribute. It then
 * attaches a click trigger, stores the button in ViewData and, except for Back, passes the button
 * to GetServiceActionConfiguration. Activate, Deactivate and Delete each exist twice: the Top
 * variants call their action with GET and carry a CSS class, while the others use POST and set no
 * class.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Mvc.Community;
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    
    
    /// <summary>
    /// CreditPackBulkAction Base Controller Class
    /// </summary>
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Action 'ActivateCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Activates the selected credit packs", @"Activates selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.ActivateCreditPacks")]
        public virtual void InitializeTopActivateElement()
        {
            // The null check makes the method idempotent on one instance: only the first call
            // creates the button, attaches its trigger and writes ViewData, so repeated calls
            // never stack a second OnClick trigger.
            if (_btnTopActivate == null)
            {
                // A single wrapper instance feeds HelpText, Title and Text below, so the tooltip,
                // title and caption all show the same label.
                var value_btnTopActivate__text__178765069 = new StringValueWrapper("Activate");
                // The constructor string is a dotted key scoped by area, controller and button,
                // distinct from the short Id used in the markup and as the ViewData key.
                _btnTopActivate = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnTopActivate")
                {
                    Controller = this,
                    Id = "btnTopActivate",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = value_btnTopActivate__text__178765069,
                    Title = value_btnTopActivate__text__178765069,
                    Text = value_btnTopActivate__text__178765069
                };
                
                // Only a StringFormatValueWrapper carries placeholder values; for any other
                // wrapper type the button gets no data-sentencevalues attribute.
                if (_btnTopActivate.Text is StringFormatValueWrapper)
                {
                    // Each placeholder becomes an object with an empty id and its text, and an
                    // unset value becomes an empty string, so values "3" and unset serialize as
                    // [{id:"",value:"3"},{id:"",value:""}].
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnTopActivate.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    // The list is serialized through JsonHelper's HTML-attribute helper rather
				    // than plain JSON, because the result is written inside an element attribute.
				    _btnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // Clicking runs ActivateCreditPacks on this controller in AREA_NAME via AJAX with
                // GET. BlockForm is set while the call runs, and the grid selection is sent as the
                // only argument.
                _btnTopActivate.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "ActivateCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// The value is the selection of the grid whose id GetId derives from
							// "grdMatchingResults"; MultiSelection lets one click act on every
							// selected row at once.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // The ViewData key matches the button Id, which is how the view finds this
                // instance; the key is written only on the first call because of the guard above.
                ViewData["btnTopActivate"] = _btnTopActivate;

                // The name passed here repeats the ServiceActionAttribute on this method, and it
                // is sent only after the trigger is attached, so the configuration sees the
                // finished button.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.ActivateCreditPacks", 
                }, _btnTopActivate);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'DeactivateCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Activates the selected credit packs", @"Activates selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.DeactivateCreditPacks")]
        public virtual void InitializeTopDeactivateElement()
        {
            // The same one-time guard as the other buttons applies: a second call leaves the
            // existing button, its single trigger and its ViewData entry unchanged.
            if (_btnTopDeactivate == null)
            {
                // Shares one label wrapper across help text, title and caption, exactly as the Top
                // Activate button does.
                var value_btnTopDeactivate__text__1431843182 = new StringValueWrapper("Deactivate");
                _btnTopDeactivate = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnTopDeactivate")
                {
                    Controller = this,
                    Id = "btnTopDeactivate",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = value_btnTopDeactivate__text__1431843182,
                    Title = value_btnTopDeactivate__text__1431843182,
                    Text = value_btnTopDeactivate__text__1431843182
                };
                
                // Only a formatted label gets its placeholder values exported to the client.
                if (_btnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnTopDeactivate.Text as StringFormatValueWrapper;
                    // Each value maps to an {id, value} pair with an empty id, and unset values
                    // are written as empty strings.
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // The Top Deactivate button calls DeactivateCreditPacks with GET, the same verb as
                // the other Top buttons.
                _btnTopDeactivate.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "DeactivateCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// Sends the multi-row selection from the grdMatchingResults grid,
							// resolved through GetId, so the action receives every selected pack.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // Stored under "btnTopDeactivate", the same string as its Id.
                ViewData["btnTopDeactivate"] = _btnTopDeactivate;

                // Links the button to the DeactivateCreditPacks service action named in this
                // method's attribute.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.DeactivateCreditPacks", 
                }, _btnTopDeactivate);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'DeleteCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Deletes the selected credit packs", @"Deletes selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.DeleteCreditPacks")]
        public virtual void InitializeTopDeleteElement()
        {
            // A single build per instance, guarded by the null field, as in the other methods.
            if (_btnTopDelete == null)
            {
                // This one label wrapper is reused for the help text, title and caption.
                var value_btnTopDelete__text__2140731857 = new StringValueWrapper("Delete");
                _btnTopDelete = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnTopDelete")
                {
                    Controller = this,
                    Id = "btnTopDelete",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = value_btnTopDelete__text__2140731857,
                    Title = value_btnTopDelete__text__2140731857,
                    Text = value_btnTopDelete__text__2140731857
                };
                
                // Exports placeholder values only when the label is a StringFormatValueWrapper.
                if (_btnTopDelete.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnTopDelete.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // The Top Delete button sends the grid selection to DeleteCreditPacks via AJAX GET
                // and blocks the form during the call.
                _btnTopDelete.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "DeleteCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// The argument name and grid are identical across all six action
							// buttons, so every action receives the selection in the same shape.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // Published under the same key as its Id.
                ViewData["btnTopDelete"] = _btnTopDelete;

                // Passes the DeleteCreditPacks action name together with the button.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.DeleteCreditPacks", 
                }, _btnTopDelete);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'Back'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Navigates to the previous page", @"Back to search")]
        public virtual void InitializeBackElement()
        {
            // The guard keeps the Back button and its single JavaScript trigger from being created
            // twice.
            if (_btnBack == null)
            {
                var value_btnBack__text__1595980231 = new StringValueWrapper("Back");
                // No CssClass is set here, unlike the Top buttons, so any styling comes from
                // elsewhere.
                _btnBack = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnBack")
                {
                    Controller = this,
                    Id = "btnBack",
                    HelpText = value_btnBack__text__1595980231,
                    Title = value_btnBack__text__1595980231,
                    Text = value_btnBack__text__1595980231
                };
                
                // Formatted labels get the same data-sentencevalues export as the action buttons.
                if (_btnBack.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnBack.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // Unlike the other buttons, Back calls the client-side function historyGoBack and
                // triggers no server action, passes no arguments and uses no grid selection.
                _btnBack.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "historyGoBack"
                    });

                // Back is not passed to GetServiceActionConfiguration, matching the lack of a
                // ServiceActionAttribute on this method.
                ViewData["btnBack"] = _btnBack;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'ActivateCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Activates the selected credit packs", @"Activates selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.ActivateCreditPacks")]
        public virtual void InitializeActivateElement()
        {
            // A separate field from _btnTopActivate, so both Activate buttons can exist on the
            // same page with independent guards.
            if (_btnActivate == null)
            {
                var value_btnActivate__text__178765069 = new StringValueWrapper("Activate");
                // This Activate button sets no CssClass, which is the only setup difference from
                // the Top variant apart from the HTTP verb.
                _btnActivate = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnActivate")
                {
                    Controller = this,
                    Id = "btnActivate",
                    HelpText = value_btnActivate__text__178765069,
                    Title = value_btnActivate__text__178765069,
                    Text = value_btnActivate__text__178765069
                };
                
                // Placeholder export applies only when the label is a formatted wrapper.
                if (_btnActivate.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnActivate.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // This Activate button calls the same ActivateCreditPacks action as the Top one,
                // but with POST instead of GET.
                _btnActivate.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "ActivateCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// Sends the grdMatchingResults multi-selection, the same as the Top
							// Activate button.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // Stored under its own key "btnActivate", so it does not overwrite
                // "btnTopActivate".
                ViewData["btnActivate"] = _btnActivate;

                // Registers the same ActivateCreditPacks service action as the Top button, applied
                // to this separate instance.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.ActivateCreditPacks", 
                }, _btnActivate);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'DeactivateCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Activates the selected credit packs", @"Activates selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.DeactivateCreditPacks")]
        public virtual void InitializeDeactivateElement()
        {
            // A one-time build guarded by its own field, independent of _btnTopDeactivate.
            if (_btnDeactivate == null)
            {
                var value_btnDeactivate__text__1431843182 = new StringValueWrapper("Deactivate");
                // No CssClass is set, unlike the Top Deactivate button.
                _btnDeactivate = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnDeactivate")
                {
                    Controller = this,
                    Id = "btnDeactivate",
                    HelpText = value_btnDeactivate__text__1431843182,
                    Title = value_btnDeactivate__text__1431843182,
                    Text = value_btnDeactivate__text__1431843182
                };
                
                // Formatted label values become a JSON attribute on this button, as on the others.
                if (_btnDeactivate.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnDeactivate.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // This Deactivate button calls DeactivateCreditPacks with POST, in contrast to the
                // GET used by the Top variant.
                _btnDeactivate.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "DeactivateCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// The argument carries every row selected in the grdMatchingResults
							// grid.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // The "btnDeactivate" key keeps it separate from "btnTopDeactivate" in ViewData.
                ViewData["btnDeactivate"] = _btnDeactivate;

                // Links this instance to the DeactivateCreditPacks service action.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.DeactivateCreditPacks", 
                }, _btnDeactivate);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Action 'DeleteCreditPacks'
        // </summary>
        [Fenlalio.CommonLibrary.MvcLib.Members.DescriptionAttribute(@"Deletes the selected credit packs", @"Deletes selected packs")]
        [Fenlalio.CommonLibrary.MvcLib.Members.ServiceActionAttribute(@"CreditPackBulkAction.DeleteCreditPacks")]
        public virtual void InitializeDeleteElement()
        {
            // Builds the button only once per instance, like each method in this class.
            if (_btnDelete == null)
            {
                var value_btnDelete__text__2140731857 = new StringValueWrapper("Delete");
                // No CssClass is set, unlike the Top Delete button.
                _btnDelete = new MVCViewButton("Community.Credits.CreditPackBulkAction.btnDelete")
                {
                    Controller = this,
                    Id = "btnDelete",
                    HelpText = value_btnDelete__text__2140731857,
                    Title = value_btnDelete__text__2140731857,
                    Text = value_btnDelete__text__2140731857
                };
                
                // Only a formatted label produces the data-sentencevalues attribute.
                if (_btnDelete.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    StringFormatValueWrapper _format = _btnDelete.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in _format.Values)
                        _sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ?  value.Value : string.Empty
                        });
				    _btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

                // This Delete button calls DeleteCreditPacks with POST, while the Top Delete
                // button uses GET.
                _btnDelete.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditPackBulkAction",
                        ActionName = "DeleteCreditPacks",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument{
							// Passes the multi-row selection from grdMatchingResults, resolved
							// through GetId.
							Name = "grdMatchingResultsSelection", 
							Value = new MVCViewSelectionArgumentValue
							{
								GridId = GetId("grdMatchingResults"),
								MultiSelection = true
							}}
						})
                    });

                // The "btnDelete" key is distinct from "btnTopDelete", so both Delete buttons stay
                // available to the view.
                ViewData["btnDelete"] = _btnDelete;

                // Passes the DeleteCreditPacks service action name with this instance, as the last
                // step of the build.
                GetServiceActionConfiguration(new string[] {
                    "CreditPackBulkAction.DeleteCreditPacks", 
                }, _btnDelete);
            }
        }

        #endregion
    }
}
