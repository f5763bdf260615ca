/*
 * Builds the annual purchasing plan edit page's toolbar buttons: Delete, Publish, Edit, Save, Save
 * and Proceed, Modify and Export All. Each method creates its button only if the backing field is
 * still null, so repeated calls neither duplicate buttons nor stack click triggers. Every button
 * takes the same label for its text and tooltip, is parented to the shared _tbToolBarPlaceHolder
 * element, and gets a click trigger that calls an action on this controller. The button is then
 * passed with its action key to GetServiceActionConfiguration and registered through
 * AddViewElementInstance under a toolbar-prefixed name. Six buttons post the form back over Ajax;
 * Export All instead issues a GET that does not block the form.
 */
using System;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controls.Grids;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Entities;
using System.Diagnostics;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>Controller generated for the ProcurementProcedureModel instance Annual Purchasing Plan Edit (AnnualPurchasingPlanEdit)</summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Initialize ViewElements

        /// <summary>
        /// Sets up the Delete toolbar button once; being virtual, a derived controller can override
        /// it to change or suppress the button.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDeletePurchasingPlanElement()
        {
            // The null check is the only guard: if the field was already assigned, by an earlier
            // call or elsewhere, the whole body is skipped, including the trigger and the
            // registration.
            if (_tbToolBarPlaceHolderBtnDeletePurchasingPlan == null)
            {
                // One wrapper instance serves as both Text and HelpText, so the tooltip always
                // shows the same words as the button.
                var _btnDeletePurchasingPlanNameResource = new StringValueWrapper(@"Delete");
                // ParentElement reads _tbToolBarPlaceHolder at this moment, so the toolbar
                // placeholder must be created before this runs, or the button keeps whatever value
                // the field held then.
                _tbToolBarPlaceHolderBtnDeletePurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnDeletePurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnDeletePurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnDeletePurchasingPlanNameResource
                    , Text = _btnDeletePurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnDeletePurchasingPlan.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per formatted value so the client side can get the
                    // sentence arguments from a data attribute.
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnDeletePurchasingPlan.Text as StringFormatValueWrapper);
                    // Each value is read through IValueWrapper<string>, so the Values collection
                    // has to hold only such wrappers for this loop to go through.
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        // SentenceKey is always empty, and an unset value becomes an empty string;
                        // for values "A" and an unset one, the list is [{SentenceKey:"",
                        // SentenceValue:"A"}, {SentenceKey:"", SentenceValue:""}].
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the data-sentencevalues attribute value; nothing is written when Text
                    // is not a format wrapper.
                    _tbToolBarPlaceHolderBtnDeletePurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Clicking posts the form (BypassFormSubmit is false) to the DeletePurchasingPlan
                // action of this controller's own area and name over Ajax, with the form blocked
                // while the request runs.
                _tbToolBarPlaceHolderBtnDeletePurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "DeletePurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // Gets the configuration for the action key
                // "AnnualPurchasingPlanEdit.DeletePurchasingPlan" and passes the finished button,
                // with its trigger already attached.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.DeletePurchasingPlan" }, _tbToolBarPlaceHolderBtnDeletePurchasingPlan);

                // Registration comes last, so the element stored under this name is the fully
                // configured button.
                AddViewElementInstance("ToolBarPlaceHolderDeletePurchasingPlan", _tbToolBarPlaceHolderBtnDeletePurchasingPlan);
            }
        }
       

        /// <summary>
        /// Publish button, built the same way as Delete; only the label, ids, action name and
        /// configuration key differ.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPublishPurchasingPlanElement()
        {
            if (_tbToolBarPlaceHolderBtnPublishPurchasingPlan == null)
            {
                // Used for both the visible label and the tooltip.
                var _btnPublishPurchasingPlanNameResource = new StringValueWrapper(@"Publish");
                _tbToolBarPlaceHolderBtnPublishPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnPublishPurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnPublishPurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnPublishPurchasingPlanNameResource
                    , Text = _btnPublishPurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnPublishPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    // Same sentence-value capture as the other buttons, so the Publish label keeps
                    // its format arguments on the client.
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnPublishPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnPublishPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Posts the whole form to PublishPurchasingPlan by Ajax and blocks the form until
                // it finishes, like the other plan-changing buttons.
                _tbToolBarPlaceHolderBtnPublishPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "PublishPurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // The configuration key follows the "AnnualPurchasingPlanEdit.<ActionName>"
                // pattern, which keeps it lined up with the trigger's action name.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.PublishPurchasingPlan" }, _tbToolBarPlaceHolderBtnPublishPurchasingPlan);

                // Stored under "ToolBarPlaceHolderPublishPurchasingPlan"; renaming this string
                // changes the key other code must use to find the button.
                AddViewElementInstance("ToolBarPlaceHolderPublishPurchasingPlan", _tbToolBarPlaceHolderBtnPublishPurchasingPlan);
            }
        }
       

        /// <summary>
        /// Edit button; like the others it does nothing if
        /// _tbToolBarPlaceHolderBtnEditPurchasingPlan is already set.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditPurchasingPlanElement()
        {
            if (_tbToolBarPlaceHolderBtnEditPurchasingPlan == null)
            {
                // "Edit" is the default caption and tooltip text.
                var _btnEditPurchasingPlanNameResource = new StringValueWrapper(@"Edit");
                _tbToolBarPlaceHolderBtnEditPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnEditPurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnEditPurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnEditPurchasingPlanNameResource
                    , Text = _btnEditPurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnEditPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnEditPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnEditPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // The form is submitted with the click, so the EditPurchasingPlan action gets the
                // current field values, over Ajax and with the form blocked.
                _tbToolBarPlaceHolderBtnEditPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "EditPurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // Configuration for the Edit action is looked up only after the trigger exists,
                // matching the order used for every button here.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.EditPurchasingPlan" }, _tbToolBarPlaceHolderBtnEditPurchasingPlan);

                AddViewElementInstance("ToolBarPlaceHolderEditPurchasingPlan", _tbToolBarPlaceHolderBtnEditPurchasingPlan);
            }
        }
       

        /// <summary>
        /// Save button, which has the same lazy creation, parent, styling and postback pattern as
        /// the rest of the toolbar.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSavePurchasingPlanElement()
        {
            // Guards against building the Save button twice when initialization runs more than
            // once.
            if (_tbToolBarPlaceHolderBtnSavePurchasingPlan == null)
            {
                var _btnSavePurchasingPlanNameResource = new StringValueWrapper(@"Save");
                _tbToolBarPlaceHolderBtnSavePurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnSavePurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnSavePurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnSavePurchasingPlanNameResource
                    , Text = _btnSavePurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnSavePurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnSavePurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnSavePurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Save posts the form to SavePurchasingPlan by Ajax; BlockForm keeps the user from
                // editing or clicking again while the save is in flight.
                _tbToolBarPlaceHolderBtnSavePurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "SavePurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // Passes the Save button with its configuration key, in the same order as the
                // other buttons.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.SavePurchasingPlan" }, _tbToolBarPlaceHolderBtnSavePurchasingPlan);

                AddViewElementInstance("ToolBarPlaceHolderSavePurchasingPlan", _tbToolBarPlaceHolderBtnSavePurchasingPlan);
            }
        }
       

        /// <summary>
        /// Save and Proceed button, a separate action from plain Save with its own key and
        /// registration name.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveProceedPurchasingPlanElement()
        {
            if (_tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan == null)
            {
                // The two-word caption is used for both text and tooltip.
                var _btnSaveProceedPurchasingPlanNameResource = new StringValueWrapper(@"Save and Proceed");
                _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnSaveProceedPurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnSaveProceedPurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnSaveProceedPurchasingPlanNameResource
                    , Text = _btnSaveProceedPurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Targets SaveProceedPurchasingPlan, again submitting the form over Ajax with the
                // form blocked.
                _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "SaveProceedPurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // Configuration key for the combined save-and-proceed action.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.SaveProceedPurchasingPlan" }, _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan);

                AddViewElementInstance("ToolBarPlaceHolderSaveProceedPurchasingPlan", _tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan);
            }
        }
       

        /// <summary>
        /// Modify button, built the same way as Edit but bound to a different action and
        /// configuration key.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderModifyPurchasingPlanElement()
        {
            if (_tbToolBarPlaceHolderBtnModifyPurchasingPlan == null)
            {
                var _btnModifyPurchasingPlanNameResource = new StringValueWrapper(@"Modify");
                // The element id repeats the placeholder prefix used by every button here,
                // "tbToolBarPlaceHolder_" plus the button name, which keeps ids unique on the
                // toolbar.
                _tbToolBarPlaceHolderBtnModifyPurchasingPlan = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnModifyPurchasingPlan")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnModifyPurchasingPlan"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnModifyPurchasingPlanNameResource
                    , Text = _btnModifyPurchasingPlanNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnModifyPurchasingPlan.Text is StringFormatValueWrapper)
                {
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnModifyPurchasingPlan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnModifyPurchasingPlan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Submits the form to ModifyPurchasingPlan over Ajax and blocks the form during
                // the call.
                _tbToolBarPlaceHolderBtnModifyPurchasingPlan.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName
                    , ControllerName = this.ControllerName
                    , BypassFormSubmit = false
                    , ActionName = "ModifyPurchasingPlan"
                    , UseAjax = true
                    , BlockForm = true
                });
                
                // Configuration is looked up by the Modify action key, which matches the trigger's
                // action name.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.ModifyPurchasingPlan" }, _tbToolBarPlaceHolderBtnModifyPurchasingPlan);

                AddViewElementInstance("ToolBarPlaceHolderModifyPurchasingPlan", _tbToolBarPlaceHolderBtnModifyPurchasingPlan);
            }
        }
       

        /// <summary>
        /// Export All button, the one toolbar button here that calls its action directly instead of
        /// posting the form back.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderExportAllElement()
        {
            // Same single-construction guard as the other buttons.
            if (_tbToolBarPlaceHolderBtnExportAll == null)
            {
                // "Export All" serves as both the caption and the tooltip.
                var _btnExportAllNameResource = new StringValueWrapper(@"Export All");
                _tbToolBarPlaceHolderBtnExportAll = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnExportAll")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceHolder_btnExportAll"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = _tbToolBarPlaceHolder
                    , HelpText = _btnExportAllNameResource
                    , Text = _btnExportAllNameResource
				};    
                
                //Process sentence value
                if (_tbToolBarPlaceHolderBtnExportAll.Text is StringFormatValueWrapper)
                {
                    // The sentence-value handling is the same as for the postback buttons, so the
                    // label's arguments reach the client in the same form.
                    var _sentenceVals = new List<object>();
                    var _stringValues = (_tbToolBarPlaceHolderBtnExportAll.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sval in _stringValues.Values)
                    {
                        _sentenceVals.Add(new { SentenceKey = string.Empty, SentenceValue = sval.HasValue ? sval.Value : string.Empty });
                    }
                    
                    _tbToolBarPlaceHolderBtnExportAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceVals);
                }
                    
                // Uses a call-action trigger with HTTP GET to ExportAll; the area comes from
                // AREA_NAME and the controller name is the literal "AnnualPurchasingPlanEdit"
                // instead of this.ControllerName, so a derived controller does not change the
                // target. BlockForm is false, so the page stays usable while the request runs.
                _tbToolBarPlaceHolderBtnExportAll.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME
                    , ControllerName = "AnnualPurchasingPlanEdit"
                    , ActionName = "ExportAll"
                    , UseAjax = true
                    , BlockForm = false
                    , Method = HttpVerbs.Get
				});
                
                // Configuration key for the export action, passed after the trigger is attached.
                GetServiceActionConfiguration(new String[] { "AnnualPurchasingPlanEdit.ExportAll" }, _tbToolBarPlaceHolderBtnExportAll);

                // Registers the export button under "ToolBarPlaceHolderExportAll", the last of the
                // toolbar elements set up here.
                AddViewElementInstance("ToolBarPlaceHolderExportAll", _tbToolBarPlaceHolderBtnExportAll);
            }
        }
       
        #endregion
    }
}
