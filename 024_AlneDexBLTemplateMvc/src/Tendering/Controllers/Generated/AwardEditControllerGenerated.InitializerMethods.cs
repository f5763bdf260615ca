/*
 * Builds the award edit page's toolbar and several of its buttons lazily. Each initializer checks
 * its backing field and builds the element only when the field is null. It then attaches a click
 * trigger, passes the element and a service action key to GetServiceActionConfiguration, and
 * registers the element under a name through AddViewElementInstance. The toolbar initializer calls
 * the other initializers in a fixed order after the toolbar field is assigned, so each button's
 * ParentElement points at the finished toolbar. A button initializer called on its own before the
 * toolbar exists reads the toolbar field as it is then.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Start AwardEditControllerGenerated CLASS
    /// <summary>
    /// AwardEditControllerGenerated class
    /// </summary>
    
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>  
    {
        #region Initializer Methods
        
		/// <summary>
		/// Builds the toolbar on the first call, fills its left and right collections, then hands
		/// it to the page hook and registers it, so the later steps all see the same instance.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
		    // Because of this guard, a repeat call changes nothing and never adds the child
		    // elements to the collections a second time.
		    if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
		    {
		        
		        // DorviFenButton is the default selection. The current selection is read from
		        // GetToolBarSelectedItem each time through the delegate.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<AwardEditControllerGenerated.ToolBarEnum>("") { Controller = this, Id="frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1, DefaultSelected = AwardEditControllerGenerated.ToolBarEnum.DorviFenButton, Selected = ()=> GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
		        // The collection must exist before the back link is added to it, and the back
		        // link's initializer must run first so that the field passed to Add is already
		        // set.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
		        InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
		        // The inline script hides the back link when the browser history has a single
		        // entry. Its selector repeats the toolbar Id with a _lnkBack suffix, so changing
		        // the toolbar Id leaves the script pointing at the old id.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(
						new MVCViewLiteralElement(null){
							Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
						}
					);
		        // The right collection keeps the order of the Add calls below: cancel, confirm,
		        // create, update, print, previous step, DorviFen, then close popup.
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
		        InitializeCancelAwardElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCancelAward);
		        InitializeConfirmAwardElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnConfirmAward);
		        InitializeCreateAwardElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateAward);
		        InitializeUpdateButtonElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
		        InitializePrintElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPrint);
		        InitializePreviousStepButtonElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
		        InitializeDorviFenButtonElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
		        InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
		        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
		        // The hook runs only after every child has been added, so an override sees the
		        // complete toolbar and can still change it before it is registered.
		        OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
		        AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
		    }
		}
        
        public virtual void InitializeCancelAwardElement()
        {
            if (_btnCancelAward == null)
            {
                // The same wrapper instance serves as help text, title and caption, so the three
                // always show the same text.
                StringValueWrapper valueWrapper_2 = new StringValueWrapper("Cancel Award");
                _btnCancelAward = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCancelAward") { Controller = this, Id="btnCancelAward", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = valueWrapper_2, Title = valueWrapper_2, Text = valueWrapper_2 };
                // This block runs only when Text is a StringFormatValueWrapper. It exposes that
                // wrapper's format values to the client in an HTML attribute.
                if (_btnCancelAward.Text is StringFormatValueWrapper)
                {
                    List<object> valueWrapperValues = new List<object>();
                    var sentence = _btnCancelAward.Text as StringFormatValueWrapper;
                    
                    foreach(var valueWrapper in sentence.Values)
                    {
                        // Each value becomes an entry with an empty key. A missing value becomes
                        // an empty string rather than being dropped. For example, values "A" and a
                        // missing one give [{key:"",value:"A"},{key:"",value:""}], so positions
                        // stay aligned with the format.
                        valueWrapperValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    
                    _btnCancelAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapperValues);
                }
                // Cancel calls the action with a GET over ajax and does not block the form. It
                // takes its area from the AREA_NAME constant and uses the literal controller name
                // "AwardEdit", while the postback buttons read the AreaName and ControllerName
                // properties.
                _btnCancelAward.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AwardEdit", BlockForm = false, ActionName = "CancelAward", UseAjax = true, Method = System.Web.Mvc.HttpVerbs.Get });
                // The key passed here follows the Controller.Action pattern and has to match the
                // action named in the trigger above.
                GetServiceActionConfiguration(new[] {"AwardEdit.CancelAward"}, _btnCancelAward);
                AddViewElementInstance("CancelAward", _btnCancelAward);
            }
        }
        
        public virtual void InitializeConfirmAwardElement()
        {
            if (_btnConfirmAward == null)
            {
                StringValueWrapper valueWrapper_2 = new StringValueWrapper("Confirm");
                _btnConfirmAward = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnConfirmAward") { Controller = this, Id="btnConfirmAward", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = valueWrapper_2, Title = valueWrapper_2, Text = valueWrapper_2 };
                // The format-value handling is the same as for the cancel button. Only the target
                // button differs.
                if (_btnConfirmAward.Text is StringFormatValueWrapper)
                {
                    List<object> valueWrapperValues = new List<object>();
                    var sentence = _btnConfirmAward.Text as StringFormatValueWrapper;
                    
                    foreach(var valueWrapper in sentence.Values)
                    {
                        valueWrapperValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    
                    _btnConfirmAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapperValues);
                }_btnConfirmAward.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "ConfirmAward", UseAjax=true, BlockForm=true });
                // The trigger added on the line above is a postback to ConfirmAward. It submits
                // the form over ajax and blocks it until the response arrives.
                GetServiceActionConfiguration(new[] {"AwardEdit.ConfirmAward"}, _btnConfirmAward);
                AddViewElementInstance("ConfirmAward", _btnConfirmAward);
            }
        }
        
        public virtual void InitializeCreateAwardElement()
        {
            if (_btnCreateAward == null)
            {
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("Create Award");
                // Visibility is a delegate read from the model each time it is evaluated. With 3
                // available lots and a new current award the button shows. With 0 lots, or with an
                // award that is not new, it stays hidden.
                _btnCreateAward = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreateAward") { Controller = this, Id="btnCreateAward", CssClass = "btn btn-secondary btn-sm", IsVisible = (new DelegateValueWrapper<bool?>(() => Model.AvailableRequestLots.Value.Count() > 0 && Model.CurrentAward.Value.IsNew.Equals(true))), ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = valueWrapper_1, Title = valueWrapper_1, Text = valueWrapper_1 };
                if (_btnCreateAward.Text is StringFormatValueWrapper)
                {
                    List<object> valueWrapperValues = new List<object>();
                    var sentence = _btnCreateAward.Text as StringFormatValueWrapper;
                    
                    foreach(var valueWrapper in sentence.Values)
                    {
                        valueWrapperValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    
                    _btnCreateAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrapperValues);
                }
                // This POST blocks the form and sends the lot grid's current selection as
                // grdLotSelectionGridSelection. The grid id is resolved through GetId, and
                // multi-selection lets several lots go in one call.
                _btnCreateAward.OnClick.Add(new MVCViewElementCallActionTrigger
                { AreaName = AREA_NAME, ControllerName = "AwardEdit", BlockForm = true, ActionName = "CreateAward", UseAjax = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { new MVCViewArgument{ Name = "grdLotSelectionGridSelection", Value =  new MVCViewSelectionArgumentValue { GridId = GetId("grdLotSelectionGrid"), MultiSelection = true}} }) }
                );
                GetServiceActionConfiguration(new[] {"AwardEdit.CreateAward"}, _btnCreateAward);
                AddViewElementInstance("CreateAward", _btnCreateAward);
            }
        }
        
        public virtual void InitializeUpdateButtonElement()
        {
            if (_btnUpdateButton == null)
            {
                // This button has no resource key. Its help text and tooltip come from the
                // "SaveAction" perspective placeholder instead of fixed strings.
                _btnUpdateButton = new MVCViewButton(null) { Controller = this, Id="btnUpdateButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = InitializePerspectivePlaceholderHelpText("SaveAction"), Title = InitializePerspectivePlaceholderToolTip("SaveAction") };
                // Text is set after construction because the placeholder lookup takes the button
                // instance itself as an argument.
                _btnUpdateButton.Text = InitializePerspectivePlaceholderValue("SaveAction", _btnUpdateButton);
                InitializePerspectivePlaceholderValue("SaveAction", _btnUpdateButton);
                // Save is triggered like Confirm: the form is posted to the Save action over ajax
                // and blocked until the call completes.
                _btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "Save", UseAjax=true, BlockForm=true });
                GetServiceActionConfiguration(new[] {"AwardEdit.Save"}, _btnUpdateButton);
                AddViewElementInstance("UpdateButton", _btnUpdateButton);
            }
        }
        
        #endregion
        
        
    }
    // End AwardEditControllerGenerated CLASS
    
}
