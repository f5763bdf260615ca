/*
 * Lazily builds part of the company type management page's view element tree: a "Save your search"
 * link and a grid row whose single cell holds the result list and a custom query grid. Each
 * initializer creates its element only while its backing field is null, so repeat calls reuse the
 * existing element. The row initializer calls the cell initializer, which calls the grid
 * initializers. Each parent is created and assigned to its field before its children are built,
 * because every child reads its ParentElement from that field when it is constructed.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  using AlneDex.Mvc.Community.Companies.Models;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Contracts;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

  /// <summary>
  ///   The CompanyTypeManagementControllerGenerated Component
  /// </summary>
  public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
  {
    #region Public Methods

    /// <summary>
    /// The InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement
    /// </summary>
    [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Never), ExcludeFromCodeCoverage]
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
    {
      // The null guard also keeps the click trigger from being added twice when this method runs
      // again. ParentElement is read from the buttons-cell field as it stands now, so that cell
      // should be initialized first or the link gets a null parent.
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
          Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
          HelpText = new StringValueWrapper("Save your search"), 
          Title = new StringValueWrapper("Save your search"), 
          Text = new StringValueWrapper("Save your search"),
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
        };
        // Only a format wrapper gets the attribute. Each format value becomes an entry with an
        // empty fontStyle, and a value without HasValue becomes an empty string. For example,
        // values ("a", none) give [{fontStyle:"", value:"a"}, {fontStyle:"", value:""}].
        if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var textCompounderVar = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text;
          foreach (var textCompounderItem in textCompounderVar.Values)
          {
            sentenceValues.Add(new { fontStyle = string.Empty, value = textCompounderItem.HasValue ? textCompounderItem.Value : string.Empty });
          }
          // The list is serialized with the helper's HTML-attribute encoding so the JSON can sit
          // inside the data-sentencevalues attribute.
          this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // Clicking opens the Common/FolderEdit/Create page in the "CreateModal" dialog (500 wide,
        // 175 high) and hands it a callback to this controller's SaveSearchAjax action.
        // Model-based arguments such as pageNumber and orderParam are turned into strings once,
        // here, so later model changes do not reach them. Form-element arguments use lambdas, so
        // the text boxes and state select are read when the arguments are used and may be
        // initialized after this method. displayAdvancedParams is a literal jQuery expression that
        // is evaluated in the browser and marked not to be encoded.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal",
  DialogHeight = 175, 
  DialogWidth = 500,
  ScrollBar = true, 
  EscClose = true, 
  ModalClose = true, 
  ShowTitle = false ,
  IframeScrollBar = true, 
  AreaName = "Common",
  ControllerName = "FolderEdit", 
  ActionName = "Create", 
   CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyTypeManagement", "SaveSearchAjax", false),
   CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper((Model.PageNumber).ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper((Model.StartIndex).ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper((Model.EndIndex).ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper((Model.SearchExecuted).ToString()) }, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReference } }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName } }, new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDescription } }, new MVCViewArgument() { Name = "companyTypeProfile", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtCompanyTypeProfile } }, new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selState } }})
});
        // The service action name given here matches the FolderEdit controller and Create action
        // that the dialog opens.
        this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }

    /// <summary>
    /// The InitializeMainTableRowMiddleCell1FormGridRowElement
    /// </summary>
    [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Never), ExcludeFromCodeCoverage]
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
    {
      // Same lazy pattern: the row, its cell collection and its cell are built only on the first
      // call.
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() { Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", 
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
          };
        // The collection has to exist before the cell initializer runs, and the row field must
        // already be set because the cell takes it as its ParentElement.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
        // The cell is added only while the row is being created, so later calls never add it a
        // second time.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
      }
    }

    /// <summary>
    /// The InitializeMainTableRowMiddleCell1FormGridRowCell1Element
    /// </summary>
    [DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Never), ExcludeFromCodeCoverage]
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
    {
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
      {
        // A row holding one cell uses the SingleTD CSS class.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() { Controller = this, 
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
          CssClass = "SingleTD", 
          ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
          };
        // Children are added in this order: the result list first, then the custom query grid.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
        // The custom query grid field is not named under this cell's path, unlike the result list.
        // It is still attached here as this cell's second child.
        this.InitializeCustomQueryResultGridElement();
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
      }
    }

    #endregion
  }
}
