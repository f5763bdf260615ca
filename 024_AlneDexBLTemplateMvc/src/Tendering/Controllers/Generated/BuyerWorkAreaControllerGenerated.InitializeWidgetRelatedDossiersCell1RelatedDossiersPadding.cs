/*
 * Builds the view-element subtree for the related-dossiers cell of a buyer work area widget row: a
 * padding div holding an empty-list message span and a table whose repeater produces one nested
 * row per related dossier. Each Initialize method creates one element, sets its controller and
 * parent, then calls the next method down and adds the child it returns, so control goes down a
 * fixed chain from the padding div to the innermost cell. The widget row index, and inside the
 * repeater the dossier row index, are formatted into every Id so ids stay distinct across rows.
 * All the data comes from this.Model.RelatedDossiersList.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System;
  using System.Web;
  using System.Web.UI;
  using System.Collections.Generic;

  using AlneDex;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;  // BuyerWorkAreaModel
  using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;  // StepMetaDataRegionModelValueNode
  using AlneDex.Mvc.Marketplace.Tendering.Models;  // GetBuyerDossierChildrenQueryResultSetModelValueNode
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;  // BuyerDossierDocumentControllerBase
  using Fenlalio.CommonLibrary.Collections;

  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Helpers;

  public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
  {

    /// <summary>
    /// Entry point for this subtree; the div gets its parent reference here but is not added to the
    /// parent's children, so the caller must add the returned element itself.
    /// </summary>
    public virtual MVCViewDiv InitializeWidgetRelatedDossiersCell1RelatedDossiersPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // Only the widget row index varies the Id, e.g. rowIdxWidgets 3 gives
      // "trWidgetRelatedDossiers_3_tdCell1_sumRelatedDossiers_divPadding".
      MVCViewDiv result = new MVCViewDiv(null) { Controller = this, Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1_sumRelatedDossiers_divPadding", rowIdxWidgets), CssClass = "PaddingTable OverflowHidden", ParentElement = parent };
      result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
      // The message span and the list table are both always created, and the span is added first
      // so it precedes the table; only the span carries a visibility rule here.
      MVCViewSpan child1 = this.InitializeNoRelatedDossiersListGenElement(result, item, rowIdxWidgets);
      result.ChildElements.Add(child1);
      MVCViewTable child2 = this.InitializeRelatedDossiersListElement(result, item, rowIdxWidgets);
      result.ChildElements.Add(child2);
      return result;
    }

    public virtual MVCViewSpan InitializeNoRelatedDossiersListGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
      // message.
      StringValueWrapper __StringFormatValueWrapper__BLText0 = new StringValueWrapper("You do not have related dossiers");
      // IsVisible is a delegate, so the condition is checked when visibility is read, not now: the
      // span shows when RelatedDossiersList has no value or ChildNodesCount is 0, e.g. 0 dossiers
      // shows it and 2 hides it. The lambda reads RelatedDossiersList.HasValue directly, so the
      // list node itself must exist by then.
      MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnNoRelatedDossiersListGen@") { Controller = this, Id = string.Format("spnNoRelatedDossiersListGen_{0}", rowIdxWidgets), CssClass = "SummaryWidgetNoElementsMessage PaddingTable", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.RelatedDossiersList.HasValue || object.Equals((int?)this.Model.RelatedDossiersList.Value.ChildNodesCount, (int?)0)), ParentElement = parent, HelpText = __StringFormatValueWrapper__BLText0, Title = __StringFormatValueWrapper__BLText0, Text = __StringFormatValueWrapper__BLText0 };
      // This block runs only when Text is a StringFormatValueWrapper; for such a wrapper it copies
      // the format values into an HTML attribute for client-side use.
      if(result.Text is StringFormatValueWrapper)
      {
        List<object> __BLFormatValues = new List<object>();
        StringFormatValueWrapper __BLFormat = (result.Text as StringFormatValueWrapper);
        foreach(IValueWrapper<string> __BLFormatValue in __BLFormat.Values)
        {
          // Each value becomes an object with an empty prefix, and a value that has none is sent
          // as an empty string rather than null, so the serialized array has one entry per format
          // value.
          __BLFormatValues.Add(new {
            @prefix = string.Empty,
            @value = __BLFormatValue.HasValue ? __BLFormatValue.Value : string.Empty
          }
          );
        }
        // The list is serialized with the HTML-attribute helper and stored under
        // data-sentencevalues on the span.
        result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__BLFormatValues);
      }
      return result;
    }

    public virtual MVCViewTable InitializeRelatedDossiersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // The outer list table has a single child, the repeater built below; the row index is again
      // part of its Id.
      MVCViewTable result = new MVCViewTable(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}", rowIdxWidgets), ParentElement = parent };
      result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
      MVCViewRepeater child1 = this.InitializeRelatedDossiersListRelatedDossiersListElement(result, item, rowIdxWidgets);
      result.ChildElements.Add(child1);
      return result;
    }

    public virtual MVCViewRepeater InitializeRelatedDossiersListRelatedDossiersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      MVCViewRepeater result = new MVCViewRepeater(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList", rowIdxWidgets), ValueNode = () => this.Model.RelatedDossiersList, ParentElement = parent };
      // Called once per dossier with its row index and item; it wraps an element item in a
      // repeater element, adds the row built for that dossier, and returns the repeater element.
      // Both the dossier index and the widget index are passed on so nested ids can use both.
      MVCViewRepeaterElementCreator<GetBuyerDossierChildrenQueryResultSetModelValueNode> __ViewElementCreator0 = new MVCViewRepeaterElementCreator<GetBuyerDossierChildrenQueryResultSetModelValueNode>((rowIdxRelatedDossiersList, relatedDossiersListItem) => {
        MVCViewRepeaterElement __element = new MVCViewRepeaterElement(result, rowIdxRelatedDossiersList, null) { Controller = this };
        MVCViewRepeaterElementItem __element1 = new MVCViewRepeaterElementItem(__element, null) { ParentElement = __element };
        __element.Items.Add(__element1);
        MVCViewTableRow __element2 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Element(__element1, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
        __element1.Elements.Add(__element2);
        return __element;
      }
      );
      // The element creator pairs the list node with the per-row delegate above, which turns each
      // child node into a row.
      result.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetBuyerDossierChildrenQueryResultSetModelValueNode, GetBuyerDossierChildrenQueryResultSetModel>(this.Model.RelatedDossiersList, __ViewElementCreator0);
      // A node identifier is attached only when the list node exists and is enabled; otherwise
      // NodeId is left as it was.
      if(!object.ReferenceEquals(this.Model.RelatedDossiersList, null) && this.Model.RelatedDossiersList.IsEnabled)
      {
        MVCViewElementNodeIdentifier __genNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.RelatedDossiersList);
        // The identifier name equals the repeater's Id, so the model node and the view element
        // carry the same name.
        __genNodeIdentifier.Name = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList", rowIdxWidgets);
        this.Model.RelatedDossiersList.NodeId = __genNodeIdentifier;
      }
      return result;
    }

    public virtual MVCViewTableRow InitializeRelatedDossiersListRelatedDossiersListElementsRow1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // Ids from here down hold both indices, e.g. widget 3 and dossier 0 give
      // "tblRelatedDossiersList_3_rptRelatedDossiersList_rpteElements_trRow1_0".
      MVCViewTableRow result = new MVCViewTableRow(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxRelatedDossiersList), ParentElement = parent };
      // A row keeps its children in Cells rather than ChildElements, so the collection is created
      // before the cell is added.
      result.Cells = new MVCViewTableCellCollection();
      MVCViewTableCell child1 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1Element(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.Cells.Add(child1);
      return result;
    }

    public virtual MVCViewTableCell InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // A single cell per dossier row; it holds an inner table that lays out that dossier's
      // content.
      MVCViewTableCell result = new MVCViewTableCell(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxRelatedDossiersList), ParentElement = parent };
      result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
      MVCViewTable child1 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersElement(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.ChildElements.Add(child1);
      return result;
    }

    public virtual MVCViewTable InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersElement(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // The inner table has one row, built by the next method, and its Id extends the cell Id with
      // "_tblTableRelatedDossiers".
      MVCViewTable result = new MVCViewTable(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers", rowIdxWidgets, rowIdxRelatedDossiersList), ParentElement = parent };
      result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
      MVCViewTableRow child1 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Element(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.ChildElements.Add(child1);
      return result;
    }

    public virtual MVCViewTableRow InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // As with the outer row, the inner row's Cells collection must exist before its single cell
      // is added.
      MVCViewTableRow result = new MVCViewTableRow(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1", rowIdxWidgets, rowIdxRelatedDossiersList), ParentElement = parent };
      result.Cells = new MVCViewTableCellCollection();
      MVCViewTableCell child1 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1Element(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.Cells.Add(child1);
      return result;
    }

    public virtual MVCViewTableCell InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
    {
      // The innermost cell has a fixed width of 200 pixels set through a Web Forms Unit.
      MVCViewTableCell result = new MVCViewTableCell(null) { Controller = this, Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1", rowIdxWidgets, rowIdxRelatedDossiersList), Width = new System.Web.UI.WebControls.Unit("200px"), ParentElement = parent };
      result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
      // The reference span is added before the view link, so it comes first within the cell; both
      // receive the same dossier item and indices.
      MVCViewSpan child1 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ReferenceSpanElement(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.ChildElements.Add(child1);
      MVCViewLink child2 = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ViewLinkElement(result, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
      result.ChildElements.Add(child2);
      return result;
    }

  }

}
