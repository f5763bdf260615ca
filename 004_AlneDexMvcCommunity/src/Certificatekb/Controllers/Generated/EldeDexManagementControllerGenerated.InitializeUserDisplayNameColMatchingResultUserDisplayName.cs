/*
 * Builds the span elements that show one search-result row's user display name, document type,
 * document reference and document unique identifier inside a result grid. Each method takes the
 * grid column element, the row's value node and the row index. It creates a span bound lazily to
 * one field of the row and sets the span's text from that field. When the text is a format
 * wrapper, it serializes the wrapper's parts into a data attribute. For an enabled field, it then
 * gives the field a node identifier whose name matches the span id, which ties the model node to
 * the rendered element. The methods share no state apart from the controller itself, and the row
 * index keeps ids distinct between rows.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// Builds the user display name span for one row. The row index is appended to a fixed id
        /// path, so row 2 gives an id ending in "_2" and every row's span gets its own id.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserDisplayNameColMatchingResultUserDisplayNameElement(MVCViewElement userDisplayNameColColumn, EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result;
            result = new MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserDisplayNameCol_spnMatchingResultUserDisplayName_{0}", rowIdxResultList);
            // ValueNode is a lambda that captures item, so the field is read whenever the element
            // asks for it, not at construction time.
            result.ValueNode = () => item.Value.UserDisplayName;
            result.ParentElement = userDisplayNameColColumn;
            // Text stays null unless the row has a value and the field reports HasValue. The cast
            // on the null branch gives both branches of the conditional the common type
            // IValueWrapper<string>.
            result.Text = item.HasValue && item.Value.UserDisplayName.HasValue ? item.Value.UserDisplayName : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
            // Only a StringFormatValueWrapper carries separate parts. Each part becomes an object
            // with an empty sentenceOrReference and its own text, or an empty string if that part
            // has no value. For example, parts "A" and an empty part give two entries with
            // sentences "A" and "".
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues;
                sentenceValues = new List<object>();
                var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElement in wrapper.Values)
                {
                    sentenceValues.Add(new { sentenceOrReference = String.Empty, sentence = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                // The serialized list goes into the data-sentencevalues HTML attribute, so the
                // client side receives the individual parts rather than only the combined text.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only a present, enabled field is stamped. Its node identifier is named with exactly
            // the same string as the span id, so the model node and the span can be matched by
            // name. A disabled or null field keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.UserDisplayName != null && item.Value.UserDisplayName.IsEnabled)
            {
                var nodeIdentifier1699D8B4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.UserDisplayName);
                nodeIdentifier1699D8B4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserDisplayNameCol_spnMatchingResultUserDisplayName_{0}", rowIdxResultList);
                item.Value.UserDisplayName.NodeId = nodeIdentifier1699D8B4;
            }
            return result;
        }
        /// <summary>
        /// Builds the document type span for one row, using a translated label instead of the plain
        /// value text.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentTypeColMatchingResultDocumentTypeElement(MVCViewElement documentTypeColColumn, EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result;
            // Runs on each row with the same screen code string, and always before the span is
            // constructed with its translation key.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Fenlalioreceiver.DocumentType");
            // The translation key is the fixed prefix plus the document type value's ToString(),
            // so a value of 3 gives "CommonLibrary.Fenlalioreceiver.DocumentType.3". That label only
            // resolves if the screen code registered above is loaded.
            result = new MVCViewSpan("CommonLibrary.Fenlalioreceiver.DocumentType." + item.Value.DocumentType.Value.ToString());
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol_spnMatchingResultDocumentType_{0}", rowIdxResultList);
            result.ValueNode = () => item.Value.DocumentType;
            result.ParentElement = documentTypeColColumn;
            // Here the cast wraps the whole conditional. When the row and field have values, the
            // DocumentType node itself serves as the text wrapper; otherwise Text is null.
            result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.DocumentType.HasValue ? item.Value.DocumentType : null);
            // The same sentence-part serialization as for the display name, applied to the
            // document type text.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues;
                sentenceValues = new List<object>();
                var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElement in wrapper.Values)
                {
                    sentenceValues.Add(new { sentenceOrReference = String.Empty, sentence = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The same enabled-field stamping as in the other methods, with the name built from
            // the document type span id.
            if (item.HasValue && item.Value.DocumentType != null && item.Value.DocumentType.IsEnabled)
            {
                var nodeIdentifier1699D8B4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentType);
                nodeIdentifier1699D8B4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentTypeCol_spnMatchingResultDocumentType_{0}", rowIdxResultList);
                item.Value.DocumentType.NodeId = nodeIdentifier1699D8B4;
            }
            return result;
        }
        /// <summary>
        /// Builds the document reference span for one row, following the same steps as the display
        /// name span: lazy value binding, text only when a value is present, sentence parts for
        /// format wrappers, and a node identifier for an enabled field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentReferenceColMatchingResultDocumentReferenceElement(MVCViewElement documentReferenceColColumn, EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result;
            result = new MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentReferenceCol_spnMatchingResultDocumentReference_{0}", rowIdxResultList);
            result.ValueNode = () => item.Value.DocumentReference;
            result.ParentElement = documentReferenceColColumn;
            // With no row value or no reference value, the span is created with a null Text.
            result.Text = item.HasValue && item.Value.DocumentReference.HasValue ? item.Value.DocumentReference : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues;
                sentenceValues = new List<object>();
                var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElement in wrapper.Values)
                {
                    sentenceValues.Add(new { sentenceOrReference = String.Empty, sentence = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier name repeats the span id format with the same row index, so the two
            // strings are equal for a given row.
            if (item.HasValue && item.Value.DocumentReference != null && item.Value.DocumentReference.IsEnabled)
            {
                var nodeIdentifier1699D8B4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentReference);
                nodeIdentifier1699D8B4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentReferenceCol_spnMatchingResultDocumentReference_{0}", rowIdxResultList);
                item.Value.DocumentReference.NodeId = nodeIdentifier1699D8B4;
            }
            return result;
        }
        /// <summary>
        /// Builds the document unique identifier span for one row. The id and the node identifier
        /// name both use the unique-identifier column path plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocumentUniqueIdentifierColMatchingResultDocumentUniqueIdentifierElement(MVCViewElement documentUniqueIdentifierColColumn, EldeDexLoggingSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result;
            result = new MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList);
            result.ValueNode = () => item.Value.DocumentUniqueIdentifier;
            result.ParentElement = documentUniqueIdentifierColColumn;
            // Text is the identifier field itself when it has a value, otherwise null.
            result.Text = item.HasValue && item.Value.DocumentUniqueIdentifier.HasValue ? item.Value.DocumentUniqueIdentifier : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues;
                sentenceValues = new List<object>();
                var wrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceElement in wrapper.Values)
                {
                    sentenceValues.Add(new { sentenceOrReference = String.Empty, sentence = sentenceElement.HasValue ? sentenceElement.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The NodeId is assigned only when the field exists and is enabled. The span returned
            // below is built the same way in either case.
            if (item.HasValue && item.Value.DocumentUniqueIdentifier != null && item.Value.DocumentUniqueIdentifier.IsEnabled)
            {
                var nodeIdentifier1699D8B4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentUniqueIdentifier);
                nodeIdentifier1699D8B4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocumentUniqueIdentifierCol_spnMatchingResultDocumentUniqueIdentifier_{0}", rowIdxResultList);
                item.Value.DocumentUniqueIdentifier.NodeId = nodeIdentifier1699D8B4;
            }
            return result;
        }
    }
}
