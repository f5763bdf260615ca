/*
 * Builds part of the edit form's view-element tree as lazily created controller fields: three
 * toolbar buttons, a second main-table row, its cell, the content table inside it and that table's
 * first row. Each Initialize method does nothing if its field is already set; otherwise it creates
 * the element, stores it in the field, builds and attaches its children, and registers it with
 * AddViewElementInstance under a key. A parent is stored in its field before its children are
 * built, because each child reads that field as its ParentElement. Button visibility is given as
 * delegates that read the Model when they are evaluated.
 */
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated :
        ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
        #region methods
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarEditElement() 
        {
			// The null guard makes repeated calls harmless: the button is built, wired and
			// registered only once per controller instance.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit == null)
			{
				var actionTextValueWrapper_0= new StringValueWrapper("Open for Edition");
				var mainFormEditController = this;
				var button_0 = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnEdit") 
        		{
        		    Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnEdit",
					IsVisible =  new DelegateValueWrapper<bool?>(()=>(Model.CurrentReplyDivision.Value.IsEditable.Value == false)),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = actionTextValueWrapper_0,
					Title = actionTextValueWrapper_0,
					Text = actionTextValueWrapper_0,
				};
				// Assigned before the text check and trigger setup below, which all go through the
				// field rather than the local.
				mainFormEditController._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit = button_0;
				// Only a format-style text needs its argument values sent to the page; the block
				// below stores them in an HTML attribute.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit.Text is StringFormatValueWrapper)
				{
				 		    var jsonList = new List<object>();
						    foreach (IValueWrapper<string> value in (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit.Text as StringFormatValueWrapper).Values)
						    {
							    // An unset value becomes an empty string, so the list always has
							    // one entry per format value, e.g. values "A" and unset give
							    // [{id:"",value:"A"},{id:"",value:""}].
							    jsonList.Add(new {id=string.Empty,value = value.HasValue ? value.Value : string.Empty });
						    }
						    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
				// A click calls the MainFormEdit OpenQuestionnaire action as an AJAX POST and
				// blocks the form while the request runs. The area comes from the AREA_NAME
				// constant, not the controller's AreaName property.
				var onClickTrigger_0 = new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME , ControllerName = "MainFormEdit" , ActionName = "OpenQuestionnaire" , UseAjax = true , BlockForm = true , Method = HttpVerbs.Post};
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit.OnClick.Add(onClickTrigger_0);
				// Passes the key of the action the click calls, together with the button.
				GetServiceActionConfiguration(new string[]{"MainFormEdit.OpenQuestionnaire"}, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit);
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarEdit", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnEdit);
           }
        }
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarConfirmElement() 
        {
			// Same one-time guard as the Edit button.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm == null)
			{
				var actionTextValueWrapper_0= new StringValueWrapper("Confirm and Close");
				var mainFormEditController = this;
				var button_0 = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnConfirm") 
        		{
        		    Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnConfirm",
					IsVisible =  new DelegateValueWrapper<bool?>(()=>(Model.CurrentReplyDivision.Value.IsEditable.Value == true || Model.CurrentReplyDivision.Value.Confirmed.HasValue && Model.CurrentReplyDivision.Value.Confirmed.Value == false)),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = actionTextValueWrapper_0,
					Title = actionTextValueWrapper_0,
					Text = actionTextValueWrapper_0,
				};
				// Stored before the trigger is attached, as in the Edit button.
				mainFormEditController._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm = button_0;
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm.Text is StringFormatValueWrapper)
				{
				 		    var jsonList = new List<object>();
						    foreach (IValueWrapper<string> value in (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm.Text as StringFormatValueWrapper).Values)
						    {
							    jsonList.Add(new {id=string.Empty,value = value.HasValue ? value.Value : string.Empty });
						    }
						    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
				// Unlike Edit, this is a postback trigger: with BypassFormSubmit false the form
				// data goes with the CloseQuestionnaire call. Area and controller come from the
				// controller's own properties.
				var onClickTrigger_0 = new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "CloseQuestionnaire",
					UseAjax = true,
					BlockForm = true,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// Each argument carries the JSON of one named view model, here
							// BusinessItemValues, and below PriceListLineValues, under the
							// argument name given.
							Name = "viewModelsDataJSONStringBusinessItemValues",
							Value =  new MVCViewGetViewModelsJSONArgumentValue()
							{
							    ViewModelName = new StringValueWrapper("BusinessItemValues"),
							},
						},
						new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues" , Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},
					},
				};
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm.OnClick.Add(onClickTrigger_0);
				// Passes the key of the CloseQuestionnaire action, matching this button's trigger.
				GetServiceActionConfiguration(new string[]{"MainFormEdit.CloseQuestionnaire"}, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm);
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarConfirm", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnConfirm);
           }
        }
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement() 
        {
			// Same one-time guard as the other toolbar buttons.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				var actionTextValueWrapper_0= new StringValueWrapper("Close");
				var mainFormEditController = this;
				var button_0 = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") 
        		{
        		    Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible =  new DelegateValueWrapper<bool?>(()=>(Model.DisplayViewAsPopup.Value.Value == true ||this.IsSupportController)),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = actionTextValueWrapper_0,
					Title = actionTextValueWrapper_0,
					Text = actionTextValueWrapper_0,
				};
				mainFormEditController._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = button_0;
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				 		    var jsonList = new List<object>();
						    foreach (IValueWrapper<string> value in (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper).Values)
						    {
							    jsonList.Add(new {id=string.Empty,value = value.HasValue ? value.Value : string.Empty });
						    }
						    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonList);
				}
				// This click runs the client-side CloseModalSupportView method and starts no
				// server action, so no service action configuration is requested for it.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
           }
        }
        public virtual void InitializeMainFormMainTableRow2Element() 
        {
			// Builds the second main-table row once; later calls leave the existing row and its
			// children unchanged.
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				var mainFormEditController = this;
				var row_0 = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable,
				};
				// The row must be in its field before the cell is initialized, because the cell
				// takes this field as its ParentElement.
				mainFormEditController._frmMainFormTblMainTableTrRow2 = row_0;
				// The collection is created before the cell is built and added, so the Add below
				// never hits a null collection.
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1Element();
				// The cell field is set by the call above. If the cell already existed, that call
				// does nothing and the existing cell is added.
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
			}
        }
        public virtual void InitializeMainFormMainTableRow2Cell1Element() 
        {
			// One-time guard: the cell and its content table are built only on the first call.
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				var mainFormEditController = this;
				var cell_0 = new MVCViewTableCell(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2,
				};
				// Stored before the content table is built, which reads this field as its parent.
				mainFormEditController._frmMainFormTblMainTableTrRow2TdCell1 = cell_0;
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
				AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
			}
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement() 
        {
			// One-time guard for the inner content table with the Form CSS class.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				var mainFormEditController = this;
				var table_0 = new MVCViewTable(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
				};
				// Stored first so the three rows built below get this table as their parent.
				mainFormEditController._frmMainFormTblMainTableTrRow2TdCell1TblContent = table_0;
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are appended in call order: first row, main row, then the comments row.
				// This order sets their order in the child collection.
				InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				// The comments row is kept in its own field, _trRowComments, but it is still added
				// under this content table.
				InitializeRowCommentsElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_trRowComments);
				AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
        }
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element() 
        {
			// One-time guard for the content table's first row.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
			{
				var mainFormEditController = this;
				var row_0 = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
				};
				// The row is stored before its single cell is built so that the cell can find its
				// parent through this field.
				mainFormEditController._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = row_0;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
				// Registered only after its cell has been added, so the row instance is complete
				// when it is registered.
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
			}
        }
        #endregion
    }
}
