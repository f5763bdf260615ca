/*
 * Builds, on demand, part of a tree of view elements for the company registration confirmation
 * bulk action page: three toolbar controls (Delete, Close and Cancel) and the middle row of the
 * main table down to its page title span. Every Initialize method does nothing once its backing
 * field is non-null, so repeated calls reuse the same element. Container methods assign their own
 * field first, then call the child initializers and add each child field to their Cells or
 * ChildElements collection. Each child reads its parent's field for ParentElement at the moment it
 * is built, so parents must be initialized before their children. Visibility and redirect targets
 * are delegates over Model and are evaluated later, while action arguments are captured as strings
 * when the element is built.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Result;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Concurrent;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
  {
    /// <summary>
    /// Creates the Delete toolbar button, which is visible only while Model.CurrentPerspective
    /// equals the Delete perspective; the lambda reads Model at the time visibility is checked, not
    /// when the button is created.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
    {
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
      {
        var text = new StringValueWrapper("Delete");        
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective,CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = text, Title = text, Text = text};
        // When the button text is a format wrapper, each of its values is copied into an object
        // with an empty Name and the value's text, or an empty string when that value has none,
        // and the list is written as JSON to data-sentencevalues; an empty Values list yields an
        // empty JSON array.
        if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
        {
          List<object> sentencevalues = new List<object>(); 
          StringFormatValueWrapper sentencevaluesext = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
          foreach (var value in sentencevaluesext.Values) sentencevalues.Add(new { Name = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
          this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }
        // Clicking posts by Ajax, with the form blocked, to
        // DeleteCompanyRegistrationConfirmations. It sends the grid's selection, with multiple
        // rows allowed, plus perspective and initAction. Those two are turned into strings here,
        // once, so later changes to Model.CurrentPerspective or Model.InitAction do not reach this
        // button's arguments.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationManagementBulkAction", ActionName = "DeleteCompanyRegistrationConfirmations", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) } ) });
        // The key passed here names the same controller and action the click trigger calls, and
        // the button is handed over with it.
        GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationManagementBulkAction.DeleteCompanyRegistrationConfirmations" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
      }
    }    
    /// <summary>
    /// Creates the Close button, shown when the view is displayed as a popup or the controller is a
    /// support controller.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
    {
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
      {
        var text = new StringValueWrapper("Close");        
        // The || short-circuits, so IsSupportController is read only when DisplayViewAsPopup does
        // not resolve to true.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = text, Title = text, Text = text};
        if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
        {
          List<object> sentencevalues = new List<object>(); 
          StringFormatValueWrapper sentencevaluesext = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
          foreach (var value in sentencevaluesext.Values) sentencevalues.Add(new { Name = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
          this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }
        // Clicking runs the client-side function CloseModalSupportView; no server action is
        // attached to this button.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
      }
    }
    /// <summary>
    /// Creates the Cancel link, which navigates back instead of posting anything.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
    {
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
      {
        var text = new StringValueWrapper("Cancel");
        // OpenInNewWindow is a delegate that always returns false, so the link opens in the
        // current window.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.nullCancel"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
        if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
        {
          List<object> sentencevalues = new List<object>(); 
          StringFormatValueWrapper sentencevaluesext = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
          foreach (var value in sentencevaluesext.Values) sentencevalues.Add(new { Name = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
          this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }
        // Clicking redirects to Model.PreviousContextUrl, read when the trigger runs; the fallback
        // action is the Index action of CompanyRegistrationConfirmationManagement.
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationManagement", ActionName = "Index" } });
        // The key matches the fallback action's controller and action, not the referer URL.
        GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationManagement.Index" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
      }
    }
    /// <summary>
    /// Builds the middle row of the main table with a single cell.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleElement()
    {
      if (_tblMainTableTrRowMiddle == null)
      {
        // The row field is assigned before the cell initializer runs because that initializer
        // reads it as the cell's ParentElement; reversing the order would leave the cell's parent
        // null on first build.
        this._tblMainTableTrRowMiddle = new MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable};
        this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();     
        // The child method is called before the Add, so the added field is already non-null.
        this.InitializeMainTableRowMiddleCell1Element();
        this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);    
      }
    }
    public virtual void InitializeMainTableRowMiddleCell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1 == null)
      {
        // The cell holds only the form table, added after it is built.
        this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};
        this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainTableRowMiddleCell1FormElement();
        this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
      }
    }
    public virtual void InitializeMainTableRowMiddleCell1FormElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
      {
        // The form table's ChildElements are filled in a fixed order: page title row, widget row,
        // first separator, title row, search friendly text row, grid row, second separator. The
        // order of the Add calls below is the order of the collection.
        this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Each pair below calls an initializer and then adds the field it set; if an initializer
        // had already run, the existing element is added again without being rebuilt.
        this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
        this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
        this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
        this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
        this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
        // The grid row contains the grid whose id the Delete button resolves through GetId for its
        // selection argument.
        this.InitializeMainTableRowMiddleCell1FormGridRowElement();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
        this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
      }
    }      
    public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
      {
        // The page title row has one cell, built and added the same way as the middle row's cell.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();     
        this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);    
      }
    }
    public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
      {
        // The cell's only child is the page title span.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow};
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
      }
    }
    public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
      {
        // Help text and tooltip come from the perspective placeholder helpers under the key
        // "Title", so the title can vary with the perspective.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", CssClass = "PageTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, HelpText = this.InitializePerspectivePlaceholderHelpText("Title"), Title = this.InitializePerspectivePlaceholderToolTip("Title")};
        // Text is set from the placeholder value for "Title", and the span itself is passed to the
        // helper.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
        // The same helper is called again with the same arguments; its return value is not used,
        // and Text keeps the value assigned on the line above.
        this.InitializePerspectivePlaceholderValue("Title", this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
      }
    }   
  }
}
