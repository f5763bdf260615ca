/*
 * Builds three elements for each row of the result list grid: a span that shows the row's state
 * and two links that open the detail and edit screens for the row's buyer catalog. Each method
 * takes the parent column element, the row's value node and the row index, and appends the index
 * to the element Id so every row's element has its own Id. All three copy the values of a
 * StringFormatValueWrapper text into a data-sentencevalues attribute. The span also writes its
 * per-row name back into the state node, and both links build their Href from the current page
 * plus the catalog id.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Controller for the BuyerCatalogManagement
  /// </summary>
  public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
  {
    // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement Span
    #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement Span
    /// <summary>
    /// Factory method for initializing the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement instance. 
    ///            <para>Code that execute after the element has been initialized should be changed in the @InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement .cs class, preferably in the OnInitializeInstanceMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement() method.</para>
    ///            <para>This will ensure that the code will not be overwritten when the T4 template regenerates this file.</para>
    /// </summary>
    /// <returns>The new _BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_@Span.</returns>
    public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // Runs on every row and registers the BaseState screen code, which the span's key below is
      // built from.
      IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
      
      // The key is the BaseState prefix plus the state's text, so a state printing as X gives
      // "CommonLibrary.Common.BaseState.X". The Id for row 3 ends in "_3". ValueNode is a lambda,
      // so the state is read when it is called, not now.
      var __result = new MVCViewSpan($"CommonLibrary.Common.BaseState.{item.Value.State}")
      {
        Controller = this,
        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}",
        ValueNode = () => item.Value.State,
        ParentElement = stateColColumn,
      };
      // Text is the state only when the row has a value and that state has a value; otherwise it
      // is null.
      __result.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
      {
        // This block runs only when Text is a StringFormatValueWrapper; for a null Text or any
        // other wrapper type no attribute is written.
        if(__result.Text is StringFormatValueWrapper)
        {
          var __resultSentenceVals = new System.Collections.Generic.List<object>();
          var __resultAsSFVW = __result.Text as StringFormatValueWrapper;
          foreach(var __resultSentenceVal in __resultAsSFVW.Values)
          {
            // Each format value becomes an object with an empty PluralKey, and a value that is not
            // set becomes an empty string. For example, values [5, unset] give [{PluralKey:"",
            // Value:5}, {PluralKey:"", Value:""}].
            __resultSentenceVals.Add(new { PluralKey = String.Empty, Value = __resultSentenceVal.HasValue ? __resultSentenceVal.Value : String.Empty, });
          }
          
          // The list is stored as an HTML attribute through JsonHelper.SerializeToHtmlAttribute,
          // so the page gets the values next to the element.
          __result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__resultSentenceVals);
        }
      }
      // The node is linked only when the row has a value and its state is present and enabled.
      // Rows whose state is missing or disabled keep their existing NodeId.
      if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
      {
        var __resultFullNodeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);

        // The name is the same per-row string used for the span's Id, so the identifier and the
        // element match.
        __resultFullNodeName.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
        // This changes the model's state node itself, not a copy, so any later reader of NodeId
        // sees this row's element name.
        item.Value.State.NodeId = __resultFullNodeName;
      }
      
      return __result;
    }
    #endregion InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement Span

    // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement Link
    #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement Link
    /// <summary>
    /// Factory method for initializing the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement instance. 
    ///            <para>Code that execute after the element has been initialized should be changed in the @InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement .cs class, preferably in the OnInitializeInstanceMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement() method.</para>
    ///            <para>This will ensure that the code will not be overwritten when the T4 template regenerates this file.</para>
    /// </summary>
    /// <returns>The new _BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@Link.</returns>
    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // One wrapper is used for HelpText, Title and Text, so all three show the same "Detail"
      // value.
      var detailTranslation = new StringValueWrapper("Detail");
      
      // The key ends in "@" and carries no row index, so every row shares it; only the Id differs
      // per row.
      var __result = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
      {
        Controller = this,
        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}",
        ParentElement = detailColColumn,
        HelpText = detailTranslation,
        Title = detailTranslation,
      };
      __result.Text = detailTranslation;
      // The delegate always returns false, so the link never opens in a new window.
      __result.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; } );
      {
        // Same serialization as in the span. Here Text is the wrapper created above, so whether
        // this branch runs depends on that wrapper's runtime type.
        if(__result.Text is StringFormatValueWrapper)
        {
          var __resultSentenceVals = new System.Collections.Generic.List<object>();
          var __resultAsSFVW = __result.Text as StringFormatValueWrapper;
          foreach(var __resultSentenceVal in __resultAsSFVW.Values)
          {
            __resultSentenceVals.Add(new { PluralKey = String.Empty, Value = __resultSentenceVal.HasValue ? __resultSentenceVal.Value : String.Empty, });
          }
          
          __result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__resultSentenceVals);
        }
      }
      {
        // The query arguments are the current page name and URL, the row's catalog id, and its
        // IsOwner flag, in that order.
        var __actionUrlParameters_BuyerCatalogSummary_Index = new MVCViewArgumentCollection(
          new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
          new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
          new MVCViewArgument() {Name = "bCatId", Value = item.Value.Id}, 
          new MVCViewArgument() {Name = "bCatIsOwner", Value = item.Value.IsOwner}
        );
        // The URL targets the Index action of BuyerCatalogSummary in this controller's area and is
        // wrapped so it can be assigned as the link's Href.
        __result.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BuyerCatalogSummary", "Index", __actionUrlParameters_BuyerCatalogSummary_Index));
        

        // The action key "BuyerCatalogSummary.Index" names the same controller and action as the
        // URL above, and is passed with the link.
        GetServiceActionConfiguration(new string[]{ "BuyerCatalogSummary.Index", }, __result);
      }
      
      return __result;
    }
    #endregion InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement Link

    // InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement Link
    #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement Link
    /// <summary>
    /// Factory method for initializing the InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement instance. 
    ///            <para>Code that execute after the element has been initialized should be changed in the @InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement .cs class, preferably in the OnInitializeInstanceMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement() method.</para>
    ///            <para>This will ensure that the code will not be overwritten when the T4 template regenerates this file.</para>
    /// </summary>
    /// <returns>The new _BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@Link.</returns>
    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // The same "Edit" wrapper is used for the help text, title and text.
      var editTranslation = new StringValueWrapper("Edit");
      
      // IsVisible is a delegate that reads IsOwner each time it is evaluated, so the link shows
      // only for rows whose owner flag is true.
      var __result = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
      {
        Controller = this,
        Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
        IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.IsOwner.Value.Value; } ),
        ParentElement = editColColumn,
        HelpText = editTranslation,
        Title = editTranslation,
      };
      __result.Text = editTranslation;
      // As for the detail link, the delegate always returns false, so the link stays in the same
      // window.
      __result.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; } );
      {
        // Same format-value serialization as the other two elements, applied to the Edit text.
        if(__result.Text is StringFormatValueWrapper)
        {
          var __resultSentenceVals = new System.Collections.Generic.List<object>();
          var __resultAsSFVW = __result.Text as StringFormatValueWrapper;
          foreach(var __resultSentenceVal in __resultAsSFVW.Values)
          {
            __resultSentenceVals.Add(new { PluralKey = String.Empty, Value = __resultSentenceVal.HasValue ? __resultSentenceVal.Value : String.Empty, });
          }
          
          __result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__resultSentenceVals);
        }
      }
      {
        // Unlike the detail link, only the page context and the catalog id are passed, with no
        // owner flag.
        var __actionUrlParameters_BuyerCatalogEdit_Update = new MVCViewArgumentCollection(
          new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
          new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
          new MVCViewArgument() {Name = "bCatId", Value = item.Value.Id}
        );
        // The URL targets the Update action of BuyerCatalogEdit in this controller's area.
        __result.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BuyerCatalogEdit", "Update", __actionUrlParameters_BuyerCatalogEdit_Update));
        

        // The key "BuyerCatalogEdit.Update" matches the controller and action in the URL above.
        GetServiceActionConfiguration(new string[]{ "BuyerCatalogEdit.Update", }, __result);
      }
      
      // The link is returned with its Href, visibility delegate and texts set.
      return __result;
    }
    #endregion InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement Link
  }
}
#pragma warning restore 1591
