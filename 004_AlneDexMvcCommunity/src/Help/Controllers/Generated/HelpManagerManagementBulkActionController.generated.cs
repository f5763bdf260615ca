/*
 * Lazily builds view elements for one part of the bulk-action management page: a "Save your
 * search" link that opens a folder-creation dialog, and a grid row whose single cell holds a
 * paging-style link and the result list. Each Initialize method creates its element only while its
 * backing field is null, stores it in that field, then initializes and attaches any children, so
 * repeated calls reuse the same instance. A parent is stored in its field before its children are
 * built, because each child reads that field as its ParentElement. Clicks on both links are wired
 * through triggers added to the link's OnClick collection.
 */
using AlneDex.Mvc.Community.Help.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Help.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Controllers;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
  public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
  {

    
    
    
    /// <summary>
    /// Creates the save-search link under the buttons cell, which it reads from its field as
    /// already set. On click it opens the Common/FolderEdit/Create page in a modal dialog whose
    /// callback posts the current search state to SaveSearchAjax on this controller.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
    {
      // The null check makes the method idempotent: a second call neither rebuilds the link nor
      // adds a second click trigger.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
      {
        // One wrapper instance serves as help text, tooltip and visible text, so all three show
        // the same string.
        var saveSearchText = new StringValueWrapper("Save your search");
        var mVCViewLink = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
        {
          Controller = this,
          Id= "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
          HelpText = saveSearchText,
          Title = saveSearchText,
          Text = saveSearchText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;})
        };
        // The link is stored in its field before the trigger is set up, so the configuration call
        // at the end receives this instance.
        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = mVCViewLink;
        // For format-style text, each format value is serialized as an object with an empty
        // ResourceId and its text into the data-sentencevalues attribute; a value without HasValue
        // becomes an empty string rather than being dropped, so positions are kept.
        if (mVCViewLink.Text is StringFormatValueWrapper)
        {
          var serializedSentenceValues = new List<object>();
          var stringFormatValueWrapper = mVCViewLink.Text as StringFormatValueWrapper;
          foreach (var value in stringFormatValueWrapper.Values)
          {
            serializedSentenceValues.Add(new { ResourceId = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
          }
          mVCViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
        }
        // The OnClick collection is held here, and the dialog trigger is appended only after all
        // of its settings and arguments are filled in.
        var onClick = mVCViewLink.OnClick;
        // The dialog opens in the element with id CreateModal, 500 wide and 175 high, closes on
        // Esc or a click on the modal overlay, shows no title and allows scrolling both in the
        // dialog and in its iframe.
        var mVCViewElementOpenPageInModalDialogBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
        mVCViewElementOpenPageInModalDialogBoxTrigger.ModalDialogId="CreateModal";
        mVCViewElementOpenPageInModalDialogBoxTrigger.DialogHeight=175;
        mVCViewElementOpenPageInModalDialogBoxTrigger.DialogWidth=500;
        mVCViewElementOpenPageInModalDialogBoxTrigger.ScrollBar=true;
        mVCViewElementOpenPageInModalDialogBoxTrigger.EscClose=true;
        mVCViewElementOpenPageInModalDialogBoxTrigger.ModalClose=true;
        mVCViewElementOpenPageInModalDialogBoxTrigger.ShowTitle=false;
        mVCViewElementOpenPageInModalDialogBoxTrigger.IframeScrollBar=true;
        mVCViewElementOpenPageInModalDialogBoxTrigger.AreaName="Common";
        mVCViewElementOpenPageInModalDialogBoxTrigger.ControllerName="FolderEdit";
        mVCViewElementOpenPageInModalDialogBoxTrigger.ActionName="Create";
        // The callback URL targets the SaveSearchAjax action of this controller in this area and
        // is built from the model key, so the dialog reports back to the same model instance.
        mVCViewElementOpenPageInModalDialogBoxTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "HelpManagerManagementBulkAction", "SaveSearchAjax", false);
        var mVCViewElementOpenPageInModalDialogBoxTrigger1 = mVCViewElementOpenPageInModalDialogBoxTrigger;
        // The arguments come in three kinds. Model values such as perspective, paging and ordering
        // are turned into strings now, at initialization, so later changes to the model are not
        // reflected. Form element values are read through lambdas when the link is used.
        // displayAdvancedParams is a jQuery expression evaluated in the browser and sent without
        // encoding.
        mVCViewElementOpenPageInModalDialogBoxTrigger1.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
          new MVCViewArgument()
          {
            Name="perspective",
            Value=new StringValueWrapper(Model.CurrentPerspective.ToString())
          },new MVCViewArgument()
          {
            Name="initAction",
            Value=new StringValueWrapper(Model.InitAction.ToString())
          },new MVCViewArgument()
          {
            Name="allWords2Search",
            Value=new MVCViewFormElementArgumentValue
            {
              Element=() => _txtAllWords2SearchAdvanced
            }
          },new MVCViewArgument()
          {
            Name="pageNumber",
            Value=new StringValueWrapper(Model.PageNumber.ToString())
          },new MVCViewArgument()
          {
            Name="startIndex",
            Value=new StringValueWrapper(Model.StartIndex.ToString())
          },new MVCViewArgument()
          {
            Name="endIndex",
            Value=new StringValueWrapper(Model.EndIndex.ToString())
          },new MVCViewArgument()
          {
            Name="currentPagingStyle",
            Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())
          },new MVCViewArgument()
          {
            Name="displayAdvancedParams",
            Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},
            AvoidEncode=true
          },new MVCViewArgument()
          {
            Name="orderParam",
            Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
          },new MVCViewArgument()
          {
            Name="searchExecuted",
            Value=new StringValueWrapper(Model.SearchExecuted.ToString())
          },new MVCViewArgument()
          {
            Name="pageId",
            Value=new MVCViewFormElementArgumentValue
            {
              Element=() => _txtPageId
            }
          },new MVCViewArgument()
          {
            Name="pageTitle",
            Value=new MVCViewFormElementArgumentValue
            {
              Element=() => _txtPageTitle
            }
          },new MVCViewArgument()
          {
            Name="urlForWiki",
            Value=new MVCViewFormElementArgumentValue
            {
              Element=() => _txtUrlForWiki
            }
          }
        });
        // Adding the trigger last means the click carries the full argument list built above.
        onClick.Add(mVCViewElementOpenPageInModalDialogBoxTrigger);
        // Passes the FolderEdit.Create action key, the action the dialog opens, together with the
        // link, to the base configuration lookup.
        GetServiceActionConfiguration(new string[] { "FolderEdit.Create" },_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
      }
    }
    
    /// <summary>
    /// Builds the row that holds the result grid inside the form table, with one cell.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
      {
        // The row is stored before its cell is built, because the cell reads this field as its
        // ParentElement; calling the cell method first would leave that parent null.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
          Cells = new MVCViewTableCellCollection()
        };
        InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
        // The cell method fills the cell field, which is then added as the row's only cell.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
      }
    }
    
    /// <summary>
    /// Builds the grid cell with the SingleTD class. Its children are added in order, the
    /// paging-style link first and then the result list, each initialized just before it is added.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
        {
          Controller = this,
          Id= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
          CssClass = "SingleTD",
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
      }
    }
    
    /// <summary>
    /// Builds the change-paging-style link. Its IsVisible delegate always returns false, so the
    /// link is created and wired but hidden.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
    {
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
      {
        var changePagingStyleText = new StringValueWrapper("Change paging style");
        // The same string serves as help text, title and text, and the link never opens in a new
        // window.
        var mVCViewLink = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
        {
          Controller = this,
          Id= "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
          IsVisible = new DelegateValueWrapper<bool?>(()=>{return false;}),
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
          HelpText = changePagingStyleText,
          Title = changePagingStyleText,
          Text = changePagingStyleText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;})
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = mVCViewLink;
        // Same sentence-value serialization as the save-search link: format values become entries
        // with an empty ResourceId, and missing values become empty text.
        if (mVCViewLink.Text is StringFormatValueWrapper)
        {
          var serializedSentenceValues = new List<object>();
          var stringFormatValueWrapper = mVCViewLink.Text as StringFormatValueWrapper;
          foreach (var value in stringFormatValueWrapper.Values)
          {
            serializedSentenceValues.Add(new { ResourceId = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
          }
          mVCViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedSentenceValues);
        }
        var onClick = mVCViewLink.OnClick;
        // On click, posts via Ajax to ChangePagingStyle on this controller in this area, with
        // BlockForm set so the form is blocked while the call runs.
        var mVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
        mVCViewElementCallActionTrigger.AreaName=AREA_NAME;
        mVCViewElementCallActionTrigger.ControllerName="HelpManagerManagementBulkAction";
        mVCViewElementCallActionTrigger.ActionName="ChangePagingStyle";
        mVCViewElementCallActionTrigger.UseAjax=true;
        mVCViewElementCallActionTrigger.BlockForm=true;
        mVCViewElementCallActionTrigger.Method=HttpVerbs.Post;
        onClick.Add(mVCViewElementCallActionTrigger);
        // Looks up the configuration for the ChangePagingStyle action, the action this link calls,
        // and applies it to the link.
        GetServiceActionConfiguration(new string[] { "HelpManagerManagementBulkAction.ChangePagingStyle" },_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
      }
    }
  }
}
