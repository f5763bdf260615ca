/*
 * Builds part of the view-element tree for the blocking-policy edit form: a top toolbar with a
 * Cancel link, a Save button and a Close button, a page-title row, and a main row that holds a
 * nested content table. Each initializer creates its element once, guarded by a null check on its
 * backing field, so calling it again reuses the element already built. A parent always assigns its
 * own field before calling its children's initializers, so each child can read that field as its
 * ParentElement and then be added to the parent's collection. The fields are shared with the other
 * partial parts of this class.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyEditControllerGenerated : CommunityControllerBase<BlockingPolicyEditModel>
    {
        
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
		{
			// The null guard makes the call idempotent: the toolbar and its items are built only
			// on the first call.
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
			{
				// Save is the default selected item, and GetToolbarSelectedItem is only called
				// when the Selected delegate is evaluated. TranslatedTextFunction ignores the
				// folder name and wraps the folder label unchanged, so for example ("x", "Users")
				// yields a wrapper holding "Users".
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("") {Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1, DefaultSelected = ToolbarEnum.Save, Selected = () => GetToolbarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				// The left and right collections must exist before the item initializers run,
				// because each item is added right after it is built.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
				   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
				   // A browser tab whose history length is 1 has no earlier page to return to, so
				   // this inline script hides the Cancel link, found by its element id, in that
				   // case.
				   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>"});
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
				InitializeSaveElement();
				   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_btnSave);
				InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
				   _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
				// The hook runs last so that it receives the toolbar with all three items already
				// in place.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
			}
		}
		
		public virtual void InitializeSaveElement()
		{
			// This guard also keeps the button unique if another path initializes it first. Its
			// ParentElement is read from the toolbar field at creation time, so the toolbar must
			// be assigned before this runs, as the toolbar initializer does.
			if (_btnSave == null)
			{
				// The help text, tooltip and text all come from the "SaveButton" placeholder key.
				_btnSave = new MVCViewButton(null) {Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton")};
				_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				// A click posts to the Save action of this controller's area and controller
				// through Ajax. It keeps the form submission (BypassFormSubmit is false) and sets
				// BlockForm.
				_btnSave.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
				// The button is passed to the base class together with the service action key
				// "BlockingPolicyEdit.Save".
				GetServiceActionConfiguration(new string[] {"BlockingPolicyEdit.Save"} , _btnSave);
			}
		}
		
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
		{
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
			{
				// The same wrapper instance serves as the help text, the title and the visible
				// text.
				var btnClosePopUpText = new StringValueWrapper("Close");
				// The visibility lambda reads Model only when the wrapper is evaluated, not when
				// the button is built. The button shows when the view is displayed as a popup or
				// when IsSupportController is true.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Users.BlockingPolicyEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp") {Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = btnClosePopUpText, Title = btnClosePopUpText, Text =  btnClosePopUpText};
				// The "data-sentencevalues" attribute is written only when Text is a
				// StringFormatValueWrapper.
				if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var reportLabelFormattedStringValues = new List<object>();
					var c = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in c.Values)
					{
						// Each format value becomes an object with an empty PlaceHolder, and a
						// value that has none becomes an empty string. For example, values "a" and
						// an empty wrapper give
						// [{PlaceHolder:"",Value:"a"},{PlaceHolder:"",Value:""}].
						reportLabelFormattedStringValues.Add(new { PlaceHolder = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(reportLabelFormattedStringValues);
				}
                // The click calls the client-side method CloseModalSupportView instead of posting
                // to the server.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
			}
		}
		
            
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
		{
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
			{
				var linkBackText = new StringValueWrapper("Cancel");
				// OpenInNewWindow is always false, so the link opens in the current window.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Users.BlockingPolicyEdit.nullCancel") {Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = linkBackText, Title = linkBackText, Text = linkBackText, OpenInNewWindow= new DelegateValueWrapper<bool>(() => false)};
				if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var reportLabelFormattedStringValues = new List<object>();
					var c = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in c.Values)
					{
						reportLabelFormattedStringValues.Add(new { PlaceHolder = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(reportLabelFormattedStringValues);
				}
				// The referer lambda reads Model.PreviousContextUrl only when the trigger is
				// evaluated. It therefore uses the model's value at that time and not at
				// initialization.
				_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}
		
		public virtual void InitializeMainFormMainTablePTRElement()
		{
			if (_frmMainFormTblMainTableTrPTR == null)
			{
				// This row holds the page title and hangs directly under the main table.
				_frmMainFormTblMainTableTrPTR = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblMainTable_trPTR", ParentElement = _frmMainFormTblMainTable};
				_frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTablePTRPTCElement();
				   _frmMainFormTblMainTableTrPTR.Cells.Add(_frmMainFormTblMainTableTrPTRTdPTC);
			}
		}
		
		public virtual void InitializeMainFormMainTablePTRPTCElement()
		{
			if (_frmMainFormTblMainTableTrPTRTdPTC == null)
			{
				// The title cell spans three columns and carries the "PageTitle" class.
				_frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trPTR_tdPTC", CssClass = "PageTitle", ParentElement = _frmMainFormTblMainTableTrPTR, ColumnSpan = new IntValueWrapper(3)};
				_frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The title span is built after the cell field is assigned, so it can take this
				// cell as its parent.
				InitializePageTitleElement();
				   _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);
				_frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializePageTitleElement()
		{
			if (_spnPageTitle == null)
			{
				// The help text, tooltip and text all come from the "Title" placeholder key, the
				// same scheme the Save button uses with its own key.
				_spnPageTitle = new MVCViewSpan(null) {Controller = this, Id = "spnPageTitle", CssClass = "FenlalioSpan", ParentElement = _frmMainFormTblMainTableTrPTRTdPTC, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")};
				_spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
			}
		}
		
		public virtual void InitializeMainFormMainTableMainRElement()
		{
			if (_frmMainFormTblMainTableTrMainR == null)
			{
				// The main row is a sibling of the title row under the main table and holds the
				// form content.
				_frmMainFormTblMainTableTrMainR = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblMainTable_trMainR", ParentElement = _frmMainFormTblMainTable};
				_frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCElement();
				   _frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
			}
		}
		
		public virtual void InitializeMainFormMainTableMainRMainCElement()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainC == null)
			{
				// Like the title cell, this cell spans three columns.
				_frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC", ParentElement = _frmMainFormTblMainTableTrMainR, ColumnSpan = new IntValueWrapper(3)};
				_frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableMainRMainCContentTElement();
				   _frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentT);
				_frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
			{
				// The inner table with the "Form" class holds the editable content rows.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable(null) {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrMainRTdMainC};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The three rows are built and added in the sequence CTR1, CTR2, CTR3. Each one is
				// added right after its initializer runs, so its field is set by the time Add is
				// called.
				InitializeMainFormMainTableMainRMainCContentTCTR1Element();
				   _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
				InitializeMainFormMainTableMainRMainCContentTCTR2Element();
				   _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
				InitializeMainFormMainTableMainRMainCContentTCTR3Element();
				   _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
			}
		}
		
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
			{
				// The first content row has a single cell.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow(null) {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
				   _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
			}
		}
		
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
			{
				// This cell has no column span or class of its own. Its only child is the
				// _fdsPIFSP2Gen element.
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell(null) {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is initialized after this cell's field is set, so the child can use
				// this cell as its parent before it is added.
				InitializePIFSP2GenElement();
				   _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsPIFSP2Gen);
			}
		}
    }
}
