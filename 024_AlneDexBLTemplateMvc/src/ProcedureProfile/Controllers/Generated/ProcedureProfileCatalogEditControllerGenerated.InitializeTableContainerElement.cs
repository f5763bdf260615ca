/*
 * Lazily builds one branch of the page's view-element tree: a form container table whose first row
 * nests a sub-menu table, and that table holds a toolbar with a back link and create, update, edit
 * and close-pop-up buttons. Each Initialize method returns early if its backing field is already
 * set; otherwise it creates the element and sets its ParentElement to the parent's field. It then
 * calls each child's initializer and adds the child's field to the matching collection. Calling
 * the top method once therefore builds the whole chain, and later calls change nothing. The create
 * and update buttons each post the Save action over Ajax, and whether each is visible depends on
 * the model's current perspective.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Enums;
using CommonEnums = Fenlalio.CommonLibrary.Common.Enums;

using AlneDex.CommonBusiness.Entities;
using FenlalioCommonServices = Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Helpers;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Mvc;


using System.ServiceModel;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;



using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
 		
{

/// <summary>
/// ParentElement is read from _frmMainForm at construction time, so the main form must be
/// initialized before this runs or the table is left with a null parent; rows are added to
/// ChildElements in the order 1, 2, 3.
/// </summary>
public virtual void InitializeTableContainerElement() {
	if(_tblTableContainer == null) {
		 _tblTableContainer = new MVCViewTable(null) {
			Controller = this,
			Id = "tblTableContainer", 
			CssClass = "FormContainer", 
			
			ParentElement = _frmMainForm
		};
		_tblTableContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The child initializer runs only after _tblTableContainer is assigned, so the row picks
		// this table up as its ParentElement; the Add on the next line relies on the initializer
		// having filled the row field.
		this.InitializeTableContainerRow1Element();
		_tblTableContainer.ChildElements.Add(_tblTableContainerTrRow1);
		this.InitializeTableContainerRow2Element();
		_tblTableContainer.ChildElements.Add(_tblTableContainerTrRow2);
		this.InitializeTableContainerRow3Element();
		_tblTableContainer.ChildElements.Add(_tblTableContainerTrRow3);
	}
}


public virtual void InitializeTableContainerRow1Element() {
	if(_tblTableContainerTrRow1 == null) {
		 _tblTableContainerTrRow1 = new MVCViewTableRow(null) {
			Controller = this,
			Id = "tblTableContainer_trRow1", 
			
			ParentElement = _tblTableContainer
		};
		// Table rows hold their children in Cells rather than ChildElements, so the cell is added
		// there.
		_tblTableContainerTrRow1.Cells = new MVCViewTableCellCollection();
		this.InitializeTableContainerRow1Cell1Element();
		_tblTableContainerTrRow1.Cells.Add(_tblTableContainerTrRow1TdCell1);
	}
}


public virtual void InitializeTableContainerRow1Cell1Element() {
	if(_tblTableContainerTrRow1TdCell1 == null) {
		 _tblTableContainerTrRow1TdCell1 = new MVCViewTableCell(null) {
			Controller = this,
			Id = "tblTableContainer_trRow1_tdCell1", 
			
			ParentElement = _tblTableContainerTrRow1
		};
		_tblTableContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeTableContainerRow1Cell1SubMenuElement();
		_tblTableContainerTrRow1TdCell1.ChildElements.Add(_tblTableContainerTrRow1TdCell1TblSubMenu);
	}
}


public virtual void InitializeTableContainerRow1Cell1SubMenuElement() {
	if(_tblTableContainerTrRow1TdCell1TblSubMenu == null) {
		 // Width 100% makes the sub-menu table fill the cell it sits in.
		 _tblTableContainerTrRow1TdCell1TblSubMenu = new MVCViewTable(null) {
			Controller = this,
			Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu", 
			Width = new Unit("100%"),
			
			ParentElement = _tblTableContainerTrRow1TdCell1
		};
		_tblTableContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeTableContainerRow1Cell1SubMenuRow1Element();
		_tblTableContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1);
	}
}


public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Element() {
	if(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 == null) {
		 _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow(null) {
			Controller = this,
			Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1", 
			
			ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenu
		};
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
		this.InitializeTableContainerRow1Cell1SubMenuRow1Cell3Element();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
	}
}


public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3Element() {
	if(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null) {
		 _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell(null) {
			Controller = this,
			Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3", 
			CssClass = "PageMainButtons", 
			
			ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1
		};
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar);
	}
}


public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarElement() {
	if(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar == null) {
		 // The toolbar's selected item is a delegate, so GetToolBarSelectedItem is consulted
		 // whenever Selected is read rather than once here, and CreateButton is the default.
		 // TranslatedTextFunction ignores folderName and returns folderLabel unchanged.
		 _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
			Controller = this,
			Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar", 
			DefaultSelected = ToolBarEnum.CreateButton,
			Selected = () => this.GetToolBarSelectedItem(),
			ReleaseName = "BusinessLine", 
			TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel), 
			
			ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3
		};
		// The back link is the only left-hand element; the left collection must exist before the
		// link is added to it.
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.LeftElements = new MVCViewElementCollection();
		this.InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarBackElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.LeftElements.Add(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack);
		// The inline script hides the back link when the browser history has a single entry,
		// meaning there is no earlier page to return to. The selector hard-codes the toolbar Id
		// plus "_lnkBack", so renaming either the toolbar Id or the link's Id silently stops the
		// hide.
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.Instructions.Add(new MVCViewLiteralElement(null){
					Content = "<script> if(history.length == 1) $('#tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_lnkBack').hide(); </script>"
			});
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements = new MVCViewElementCollection();
		// Right-hand elements are added in the order create, update, edit, close pop-up.
		this.InitializeCreateButtonElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(_btnCreateButton);
		this.InitializeUpdateButtonElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(_btnUpdateButton);
		this.InitializeEditElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(_btnEdit);
		this.InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarClosePopUpElement();
		_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.RightElements.Add(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp);
		// The hook runs only after both collections are filled, so an override sees the complete
		// toolbar and can adjust or reorder its elements.
		this.OnPageToolBarInitialize(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar);
	}
}


public virtual void InitializeCreateButtonElement() {
	if(_btnCreateButton == null) {
		 // IsVisible wraps a delegate, so Model.CurrentPerspective is compared each time
		 // visibility is evaluated, not when the button is built; the button shows only in the
		 // CreateCatalog perspective.
		 _btnCreateButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnCreateButton") {
			Controller = this,
			Id = "btnCreateButton", 
			CssClass = "btn btn-secondary btn-sm", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog)),
			
			ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar,
			HelpText = new StringValueWrapper("Create"),
			Title = new StringValueWrapper("Create"),
			Text = new StringValueWrapper("Create")
		};
		// This branch runs only when Text is a StringFormatValueWrapper. Each format value becomes
		// an object with an empty TagLabel, and a value without HasValue becomes an empty string.
		// For values "A" and an unset one, the attribute holds
		// [{TagLabel:"",Value:"A"},{TagLabel:"",Value:""}].
		if(_btnCreateButton.Text is StringFormatValueWrapper) {
			List<object> objectSentenceTags = new List<object>();
			StringFormatValueWrapper sentenceStringValueWrapper = _btnCreateButton.Text as StringFormatValueWrapper;
			foreach(IValueWrapper<string> tagValue in sentenceStringValueWrapper.Values) 
				objectSentenceTags.Add(new {
								TagLabel = string.Empty,
								Value = tagValue.HasValue ? tagValue.Value : string.Empty
						});
			_btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectSentenceTags);
		}
		// A click posts the Save action of this same area and controller over Ajax.
		// BypassFormSubmit false sends the form's fields, and BlockForm blocks the form while the
		// request runs.
		_btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
			});
		// The button is passed with the "ProcedureProfileCatalogEdit.Save" key, the same key used
		// for the update button, so both are configured against one service action.
		this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEdit.Save"}, _btnCreateButton);
		
	}
}


public virtual void InitializeUpdateButtonElement() {
	if(_btnUpdateButton == null) {
		 // Mirrors the create button: only the Id, label and perspective differ. This one is
		 // visible only in UpdateCatalog, so at most one of the two Save buttons shows for a given
		 // perspective.
		 _btnUpdateButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnUpdateButton") {
			Controller = this,
			Id = "btnUpdateButton", 
			CssClass = "btn btn-secondary btn-sm", 
			IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog)),
			
			ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar,
			HelpText = new StringValueWrapper("Update"),
			Title = new StringValueWrapper("Update"),
			Text = new StringValueWrapper("Update")
		};
		// Same sentence-value serialization as the create button; it stays inactive while Text is
		// a plain StringValueWrapper rather than a StringFormatValueWrapper.
		if(_btnUpdateButton.Text is StringFormatValueWrapper) {
			List<object> objectSentenceTags = new List<object>();
			StringFormatValueWrapper sentenceStringValueWrapper = _btnUpdateButton.Text as StringFormatValueWrapper;
			foreach(IValueWrapper<string> tagValue in sentenceStringValueWrapper.Values) 
				objectSentenceTags.Add(new {
								TagLabel = string.Empty,
								Value = tagValue.HasValue ? tagValue.Value : string.Empty
						});
			_btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectSentenceTags);
		}
		// Posts the same Save action as the create button, so create and update reach one server
		// action.
		_btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
			});
		this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEdit.Save"}, _btnUpdateButton);
		
	}
}

}
}
