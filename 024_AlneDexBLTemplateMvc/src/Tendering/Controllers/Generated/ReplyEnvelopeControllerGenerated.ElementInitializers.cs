/*
 * Builds the view elements for one envelope item row of the reply envelope summary: a span that
 * shows the item's translated label, a header table row that gathers seventeen cells, and a header
 * checkbox cell that holds two child elements. Each initializer takes the parent element, the item
 * value node and the repeater row index. The row index is written into every element Id, so each
 * repeated row gets its own Ids. Visibility is stored as a lambda inside a DelegateValueWrapper,
 * so it is worked out from the item and base.Model when the wrapper is read, not when the element
 * is built. The row initializer passes itself as the parent of each cell it creates, and the
 * checkbox cell does the same for its children.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.TransferObjects;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated:BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		#region Element Initializers
		
		#region LabelElements
		
        /// <summary>
        /// Creates the span for the item's translated label. It is visible only when the item has
        /// Documents and either its Type is not 0, or its Type is 0, the row is the first one and
        /// QuestionnaireLocked is true. Because &amp;&amp; binds tighter than ||, the row index and
        /// lock checks apply only to Type 0. Worked case: for Type 0 with the questionnaire locked,
        /// row index 0 gives 0 + 1 &lt;= 1, so the span shows; row index 1 gives 2 &lt;= 1, so it
        /// is hidden.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            // ValueNode is a Func, so TranslatedLabel is read each time the node is requested. The
            // Id puts the row index in the middle of the path, for example
            // "..._trEnvelopeItemRowSpan_3_tdCell2_spnFamilyDescription" for row 3.
            result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2_spnFamilyDescription", rowIdxEnvelopeItemRepeater), ValueNode= new Func<INode>(() => item.Value.TranslatedLabel), IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (item.Value.Documents.HasValue && (item.Value.Type.Value != ( global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract)0 || item.Value.Type.Value == ( global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract)0 && rowIdxEnvelopeItemRepeater + 1 <= 1 && (base.Model.QuestionnaireLocked.HasValue && base.Model.QuestionnaireLocked.Value.Value == true)) ) ), ParentElement = parent};
			// Text stays null when the item has no value or its translated label has no value, so
			// the span has no text in those cases.
			result.Text = (item.HasValue && item.Value.TranslatedLabel.HasValue? item.Value.TranslatedLabel : null);
            // When the label is a format-string wrapper, its argument values are copied into the
            // data-sentencevalues HTML attribute as a JSON list.
            if(result.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper provider = result.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in provider.Values)
                {
                    // Each entry gets an empty id, and a value that falls back to an empty string
                    // when that argument has no value. A null would never be written.
                    sentenceValues.Add(new {id= string.Empty, value=value.HasValue? value.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // An enabled label gets a node identifier whose Name equals this span's Id. This ties
            // the model node to the element. The format string here must stay identical to the one
            // used for Id, or the two will no longer match.
            if(item.HasValue && item.Value.TranslatedLabel!=null && item.Value.TranslatedLabel.IsEnabled)
            {
                var nodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TranslatedLabel);
                nodeId.Name = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2_spnFamilyDescription", rowIdxEnvelopeItemRepeater);
                item.Value.TranslatedLabel.NodeId= nodeId;
            }
            return result;
            }
		
		#endregion
        
		#region RowElements
		
        /// <summary>
        /// Creates the header row for an envelope item, with the WidgetTableHeader CSS class. Its
        /// visibility uses the same Documents, Type, first-row and QuestionnaireLocked test as the
        /// family description span, plus a check that item.Value.IsVisible is true. For example, a
        /// visible Type 0 item on row 1 is still hidden.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
            result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}", rowIdxEnvelopeItemRepeater),CssClass = "WidgetTableHeader", IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (item.Value.IsVisible && item.Value.Documents.HasValue && (item.Value.Type.Value != ( global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract)0 || item.Value.Type.Value == ( global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract)0 && rowIdxEnvelopeItemRepeater + 1 <= 1 && (base.Model.QuestionnaireLocked.HasValue && base.Model.QuestionnaireLocked.Value.Value == true)) ) ), ParentElement = parent};
            // The cell collection is created empty before any cell is added. The cells are then
            // appended in the order of the calls below, from cell0 to cell16. Each call gets this
            // row as its parent and the same item and row index.
            result.Cells = new  global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            // The first cell comes from InitializeHeaderCheckBoxElement. Its visibility depends on
            // CalledByInstanceName, not on the item.
            var cell0 = InitializeHeaderCheckBoxElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell0);

            var cell1 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderOrderNumberElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell1);

            var cell2 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderQElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell2);

            var cell3 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderDElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell3);

            var cell4 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell4);

            var cell5 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderAdditionalInformationElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell5);

            var cell6 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderSubmissionAlsoElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell6);

            var cell7 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4HeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell7);

            var cell8 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4DetailHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell8);

            var cell9 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell5HeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell9);

            var cell10 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyNumberHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell10);

            var cell11 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyValueHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell11);

            var cell12 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellWarrantyValidUntilHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell12);

            var cell13 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellIsConfidentialityAcceptedHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell13);

            var cell14 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellConfidentialHeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell14);

            var cell15 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell6HeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell15);

            var cell16 = InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell9HeaderElement(result, item, rowIdxEnvelopeItemRepeater);
            result.Cells.Add(cell16);

            // The row is returned with all seventeen cells attached. Each cell decides its own
            // visibility through the initializer that built it.
            return result;
		}

        #endregion

        #region CellElements

        /// <summary>
        /// Creates the header checkbox cell. It is visible when CalledByInstanceName has a null
        /// value or equals "ProcedureReplyEdit", and hidden for any other caller name. Its Id is
        /// only "tdHeaderCheckBox_" followed by the row index, without the long path prefix the
        /// other elements use. For example, row 2 gets "tdHeaderCheckBox_2".
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeHeaderCheckBoxElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            result = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = string.Format("tdHeaderCheckBox_{0}", rowIdxEnvelopeItemRepeater), IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ( base.Model.CalledByInstanceName.Value == null || base.Model.CalledByInstanceName.Value == "ProcedureReplyEdit") ), ParentElement = parent};
            // The child collection is created before the two children are added.
            // InitializeDocumentCheckBoxHElement goes first and
            // InitializeHeaderCheckBoxToggleChecksElement second. Both receive this cell as their
            // parent, along with the same item and row index.
            result.ChildElements = new MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var child0 = InitializeDocumentCheckBoxHElement(result,item, rowIdxEnvelopeItemRepeater);
            result.ChildElements.Add(child0);

            var child1 = InitializeHeaderCheckBoxToggleChecksElement(result,item, rowIdxEnvelopeItemRepeater);
            result.ChildElements.Add(child1);

            return result;
		}

		#endregion

		#endregion
    }
}
