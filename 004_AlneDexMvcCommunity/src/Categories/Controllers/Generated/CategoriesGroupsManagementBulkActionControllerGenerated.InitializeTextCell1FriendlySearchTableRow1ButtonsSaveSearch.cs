/*
 * Lazily builds one branch of a view element tree for a category-groups bulk-action page: a "Save
 * your search" link that opens a modal dialog, and a grid row whose single cell holds a "Change
 * paging style" link and a result list. Each initializer first checks its backing field and does
 * nothing if the element already exists, so calling it again keeps the first instance. The row
 * initializer calls the cell initializer, which calls the link and result-list initializers and
 * then adds each new field to its parent's collection. Parents are read from their fields when a
 * child is constructed, so a parent's initializer is expected to run before its children's.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
  using AlneDex.Mvc.Community.Categories.Models;

  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq.Expressions;

  using Fenlalio.CommonLibrary;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Exceptions;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase <CategoriesGroupsManagementBulkActionModel>
  {
     /// <summary>
     /// Builds the save-search link under the buttons cell and attaches an on-click trigger that
     /// opens a modal dialog, passing the current search state as callback arguments.
     /// </summary>
     public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
     {
       // The whole build sits inside this null check, so a second call leaves the existing link,
       // its attributes and its triggers as they are.
       if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
       {
         // A single wrapper instance is shared by HelpText, Title and Text, so all three show the
         // same string.
         StringValueWrapper textWrapper = new StringValueWrapper("Save your search");
         // The constructor receives a dotted name that prefixes the page's element Id with the
         // area, feature and controller path, while Id holds the underscore path alone.
         this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
         {
           Controller = (MVCControllerBase) this,
           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
           ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
           HelpText = (IValueWrapper<string>) textWrapper,
           Title = (IValueWrapper<string>) textWrapper,
           Text = (IValueWrapper<string>) textWrapper,
           OpenInNewWindow = (IValueWrapper<bool>) new DelegateValueWrapper<bool>((Func<bool>) (() => false))
         };
         // The sentence-values attribute is written only when Text is a format wrapper. Each inner
         // value becomes an object with an empty classId and its value, or an empty string when it
         // has none. For example, a set value "a" followed by an unset value gives
         // [{classId:"",value:"a"},{classId:"",value:""}].
         if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
         {
           List<object> objectList = new List<object>();
           foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper) this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text).Values)
             objectList.Add((object) new
             {
               classId = string.Empty,
               value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
             });
           this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
         }
        // The trigger is added to the link's existing OnClick collection, so any triggers already
        // in that collection stay attached.
        MVCViewElementTriggerCollection onClickTriggerCollection = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
        // The dialog targets the "CreateModal" id and is sized 500 wide by 175 high. Escape closes
        // it, the title is hidden, and scroll bars are enabled on both the dialog and its iframe.
        MVCViewElementOpenPageInModalDialogBoxTrigger inModalDialogBoxTrigger1 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
        inModalDialogBoxTrigger1.ModalDialogId = "CreateModal";
        inModalDialogBoxTrigger1.DialogHeight = 175;
        inModalDialogBoxTrigger1.DialogWidth = 500;
        inModalDialogBoxTrigger1.ScrollBar = true;
        inModalDialogBoxTrigger1.EscClose = true;
        inModalDialogBoxTrigger1.ModalClose = true;
        inModalDialogBoxTrigger1.ShowTitle = false;
        inModalDialogBoxTrigger1.IframeScrollBar = true;
        ((MVCViewElementOpenModalDialogCallActionBaseTrigger) inModalDialogBoxTrigger1).AreaName = "Common";
        ((MVCViewElementOpenModalDialogCallActionBaseTrigger) inModalDialogBoxTrigger1).ControllerName = "FolderEdit";
        ((MVCViewElementOpenModalDialogCallActionBaseTrigger) inModalDialogBoxTrigger1).ActionName = "Create";
        // After the dialog's Common/FolderEdit/Create page finishes, the callback goes to this
        // controller's SaveSearchAjax action. The URL is built from the model key, so
        // Model.ModelKey must already hold a value when this runs.
        inModalDialogBoxTrigger1.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "CategoriesGroupsManagementBulkAction", "SaveSearchAjax", false);
        MVCViewElementOpenPageInModalDialogBoxTrigger modalDialogBoxTrigger1 = inModalDialogBoxTrigger1;
        // The array length must equal the number of arguments filled in below (indexes 0 through
        // 10). A larger array would leave null slots in the collection.
        MVCViewArgument[] viewArgumentArray1 = new MVCViewArgument[11];
        int index1 = 0;
        MVCViewArgument viewArgument1 = new MVCViewArgument();
        viewArgument1.Name = "perspective";
        // Model values such as perspective, paging and the search flag are turned into strings
        // here, when the link is initialized. Later changes to the model are not reflected in the
        // callback arguments.
        viewArgument1.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.CurrentPerspective).ToString());
        MVCViewArgument mvcViewArgument1 = viewArgument1;
        viewArgumentArray1[index1] = mvcViewArgument1;
        int index2 = 1;
        MVCViewArgument viewArgument2 = new MVCViewArgument();
        viewArgument2.Name = "initAction";
        viewArgument2.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.InitAction).ToString());
        MVCViewArgument mvcViewArgument2 = viewArgument2;
        viewArgumentArray1[index2] = mvcViewArgument2;
        int index3 = 2;
        MVCViewArgument viewArgument3 = new MVCViewArgument();
        viewArgument3.Name = "allWords2Search";
        MVCViewFormElementArgumentValue elementArgumentValue1 = new MVCViewFormElementArgumentValue();
        // The text box is reached through a lambda, so the field is read only when the argument is
        // evaluated. The text box may therefore be initialized after this link.
        elementArgumentValue1.Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtAllWords2SearchAdvanced);
        MVCViewFormElementArgumentValue elementArgumentValue2 = elementArgumentValue1;
        viewArgument3.Value = (IMVCViewArgumentValue) elementArgumentValue2;
        MVCViewArgument mvcViewArgument3 = viewArgument3;
        viewArgumentArray1[index3] = mvcViewArgument3;
        int index4 = 3;
        MVCViewArgument viewArgument4 = new MVCViewArgument();
        viewArgument4.Name = "pageNumber";
        viewArgument4.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.PageNumber).ToString());
        MVCViewArgument mvcViewArgument4 = viewArgument4;
        viewArgumentArray1[index4] = mvcViewArgument4;
        int index5 = 4;
        MVCViewArgument viewArgument5 = new MVCViewArgument();
        viewArgument5.Name = "startIndex";
        viewArgument5.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.StartIndex).ToString());
        MVCViewArgument mvcViewArgument5 = viewArgument5;
        viewArgumentArray1[index5] = mvcViewArgument5;
        int index6 = 5;
        MVCViewArgument viewArgument6 = new MVCViewArgument();
        viewArgument6.Name = "endIndex";
        viewArgument6.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.EndIndex).ToString());
        MVCViewArgument mvcViewArgument6 = viewArgument6;
        viewArgumentArray1[index6] = mvcViewArgument6;
        int index7 = 6;
        MVCViewArgument viewArgument7 = new MVCViewArgument();
        viewArgument7.Name = "currentPagingStyle";
        viewArgument7.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.CurrentPagingStyle).ToString());
        MVCViewArgument mvcViewArgument7 = viewArgument7;
        viewArgumentArray1[index7] = mvcViewArgument7;
        int index8 = 7;
        MVCViewArgument viewArgument8 = new MVCViewArgument();
        viewArgument8.Name = "displayAdvancedParams";
        // Unlike the other arguments, this value is a literal script expression. It evaluates in
        // the page to whether the advanced-search parameters row is visible, and it is marked
        // AvoidCommas and, on the argument, AvoidEncode.
        MVCViewLiteralArgumentValue literalArgumentValue = new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')");
        literalArgumentValue.AvoidCommas = true;
        viewArgument8.Value = (IMVCViewArgumentValue) literalArgumentValue;
        viewArgument8.AvoidEncode = true;
        MVCViewArgument mvcViewArgument8 = viewArgument8;
        viewArgumentArray1[index8] = mvcViewArgument8;
        int index9 = 8;
        MVCViewArgument viewArgument9 = new MVCViewArgument();
        viewArgument9.Name = "orderParam";
        // This reads OrderParam through SearchCriteria.Value, so the search criteria must already
        // be loaded when the link is built.
        viewArgument9.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.SearchCriteria.Value.OrderParam).ToString());
        MVCViewArgument mvcViewArgument9 = viewArgument9;
        viewArgumentArray1[index9] = mvcViewArgument9;
        int index10 = 9;
        MVCViewArgument viewArgument10 = new MVCViewArgument();
        viewArgument10.Name = "searchExecuted";
        viewArgument10.Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.SearchExecuted).ToString());
        MVCViewArgument mvcViewArgument10 = viewArgument10;
        viewArgumentArray1[index10] = mvcViewArgument10;
        int index11 = 10;
        MVCViewArgument viewArgument11 = new MVCViewArgument();
        viewArgument11.Name = "name";
        MVCViewFormElementArgumentValue elementArgumentValue3 = new MVCViewFormElementArgumentValue();
        // As with the search-words argument, the name box is read lazily through a lambda when the
        // callback arguments are evaluated.
        elementArgumentValue3.Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtName);
        MVCViewFormElementArgumentValue elementArgumentValue4 = elementArgumentValue3;
        viewArgument11.Value = (IMVCViewArgumentValue) elementArgumentValue4;
        MVCViewArgument mvcViewArgument11 = viewArgument11;
        viewArgumentArray1[index11] = mvcViewArgument11;
        // The arguments are wrapped in a collection in array order, from perspective through name.
        modalDialogBoxTrigger1.CallBackArguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) viewArgumentArray1);
        // The trigger is attached only after it is fully configured, including its callback
        // arguments.
        onClickTriggerCollection.Add((MVCViewElementTrigger) inModalDialogBoxTrigger1);
        // This runs last, with the same FolderEdit.Create action key the dialog opens, and with
        // the link that now carries its trigger.
        this.GetServiceActionConfiguration((IList<string>) new string[1]{ "FolderEdit.Create" }, (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }

    /// <summary>
    /// Creates the grid row under the form table, then fills its single cell.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
    {
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
      {
        // The row gets a null constructor name and only an Id. Its parent is the form table field
        // as it stands at this point.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
          ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblForm
        };
        // The cells collection is created before the cell initializer runs, so the Add below has a
        // target. The cell's ParentElement reads the row field, which is assigned just above.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
        // The cell's initializer is called first because the Add that follows reads the cell
        // field, which would still be null if the cell had not been built.
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
        ((CustomList<MVCViewTableCell>) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
      }
    }

    /// <summary>
    /// Creates the row's only cell with the SingleTD class. It holds two children in a fixed order:
    /// the paging-style link first, then the result grid.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
    {
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
      {
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
          CssClass = "SingleTD",
          ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
        };
        ((MVCViewCompositeElement<MVCViewElement>) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Each child initializer runs before its Add, for the same reason as in the row: the Add
        // reads the field the initializer sets.
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
        ((CustomList<MVCViewElement>) ((MVCViewCompositeElement<MVCViewElement>) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements).Add((MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
        // The result grid is added second, so it follows the paging-style link in the cell's child
        // order.
        this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
        ((CustomList<MVCViewElement>) ((MVCViewCompositeElement<MVCViewElement>) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements).Add((MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
      }
    }

    /// <summary>
    /// This uses an early return instead of wrapping the body, but it follows the same rule:
    /// nothing is rebuilt once the link exists.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
    {
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle != null)
        return;
      StringValueWrapper textWrapper = new StringValueWrapper("Change paging style");
      // Its IsVisible delegate always returns false, so the link's click trigger is configured
      // even though the visibility wrapper reports it as hidden.
      this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
      {
        Controller = (MVCControllerBase) this,
        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
        IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() => new bool?(false))),
        ParentElement = (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
        HelpText = (IValueWrapper<string>) textWrapper,
        Title = (IValueWrapper<string>) textWrapper,
        Text = (IValueWrapper<string>) textWrapper,
        OpenInNewWindow = (IValueWrapper<bool>) new DelegateValueWrapper<bool>((Func<bool>) (() => false))
      };
      // This is the same sentence-values handling as on the save-search link. It applies only when
      // Text is a format wrapper.
      if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>();
        foreach (IValueWrapper<string> valueWrapper in ((StringFormatValueWrapper) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text).Values)
          objectList.Add((object) new
          {
            classId = string.Empty,
            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
          });
        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      // Clicking the link posts to this controller's ChangePagingStyle action over AJAX, with
      // BlockForm set on the trigger.
      MVCViewElementTriggerCollection onClickTriggerCollection = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
      MVCViewElementCallActionTrigger viewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
      ((MVCViewActionBaseTrigger) viewElementCallActionTrigger).AreaName = AREA_NAME;
      ((MVCViewActionBaseTrigger) viewElementCallActionTrigger).ControllerName = "CategoriesGroupsManagementBulkAction";
      ((MVCViewActionBaseTrigger) viewElementCallActionTrigger).ActionName = "ChangePagingStyle";
      viewElementCallActionTrigger.UseAjax = true;
      ((MVCViewActionBaseTrigger) viewElementCallActionTrigger).BlockForm = true;
      viewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
      onClickTriggerCollection.Add((MVCViewElementTrigger) viewElementCallActionTrigger);
      // As with the save-search link, this runs after the trigger is attached, here with the
      // ChangePagingStyle action key.
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "CategoriesGroupsManagementBulkAction.ChangePagingStyle"
      }, (MVCViewElement) this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
    }
  }
}
