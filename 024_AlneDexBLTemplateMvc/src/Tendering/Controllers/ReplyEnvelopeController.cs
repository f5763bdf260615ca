/*
 * Adjusts the generated reply-envelope view so its document tables fit the model's state. Each
 * override first asks the generated base for the element, then changes its enabled or checked
 * state, CSS class or column span. The values come from the shared Model and the current envelope
 * item. The translator helpers build screen-scoped text wrappers under one common code prefix.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        private const string EVIDENCES_INFO_SEPARATOR = "#$";
        /// <summary>
        /// Screen codes are this prefix followed directly by the caller's code, with no separator,
        /// so code "Title" becomes "BusinessLine.Tendering.TenderingMessages.ReplyEnvelopeTitle".
        /// </summary>
        const string TranslatorCode = "BusinessLine.Tendering.TenderingMessages.ReplyEnvelope";
        /// <summary>
        /// Uses the mobile client UI scope. The overload below takes the scope explicitly.
        /// </summary>
        private TranslatorValueWrapper getTranslatorValue(string code, string text)
        {
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = SentenceTypeDataContract.mobile_client_UI,
                DefaultValue = new StringValueWrapper(text)
            };
        }
        private TranslatorValueWrapper getTranslatorValue(string code, string defaultValue, SentenceTypeDataContract scopeCode)
        {
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = scopeCode,
                DefaultValue = new StringValueWrapper(defaultValue)
            };
        }
        private bool HasUnappliedAmendments
        {
            get
            {
                // The flag is wrapped twice: the outer wrapper and the inner nullable must both
                // hold a value, and that value must be true. A missing value at either level reads
                // as false.
                if (Model.HasUnappliedAmendments.HasValue)
                {
                    if (Model.HasUnappliedAmendments.Value.HasValue && Model.HasUnappliedAmendments.Value.Value)
                    {
                        return true;
                    }
                }
                return false;
            }

        }
        /// <summary>
        /// Information about the style of the row.
        /// </summary>
        private string RowStyle
        {
            get { return _rowStyle; }
            set { _rowStyle = value; }
        }
        /// <summary>
        /// Information about whether the last row of table should be visible.
        /// </summary>
        private bool IsLastRowVisible
        {
            get { return _isLastRowVisible; }
            set { _isLastRowVisible = value; }
        }

        public override MVCViewCheckBox InitializeDocumentCheckBoxP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewCheckBox output = base.InitializeDocumentCheckBoxP3GenElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            // For a generated contract, a document stays selectable only if it is flagged as added
            // on contract modification and has an original document id. Lacking either one
            // disables the checkbox.
            if(Model.MainDocumentType.HasValue && Model.MainDocumentType.Value == PlaceDocTypeDataContract.GeneratedContract)
            {
                if ((documentsItem.HasValue && (!documentsItem.Value.AddedOnContractModification.HasValue || !documentsItem.Value.AddedOnContractModification.Value.HasValue || !documentsItem.Value.AddedOnContractModification.Value.Value))
                    || documentsItem.Value.OriginalDocumentId == null || !documentsItem.Value.OriginalDocumentId.HasValue)
                {
                    output.IsEnabled = false;
                }
            }
            // Pre-checks the box when this document's Id appears among the ids in the model's
            // selected-documents list.
            if (Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.ChildNodesCount > 0 && Model.SelectedDocumentsList.Value.ChildNodes.Any(doc => doc.Value.Value == documentsItem.Value.Id.Value.Value)) {
                output.IsChecked = true;
            }
            // The class joins the item's content type and the envelope reference, for example type
            // Data with reference "R1" gives "chk_css_env_Data_R1". This lets all checkboxes of
            // one item type in one envelope be targeted together.
            output.CssClass = "chk_css_env_" + item.Value.Type.Value.Value + "_" + Model.CurrentEnvelope.Value.Reference.Value;
            return output;
        }
        public override MVCViewTableCell InitializeDocumentRowCheckBoxElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell output = base.InitializeDocumentRowCheckBoxElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            // Items whose content type is not Data get a cell spanning two columns. Data items
            // keep the base span.
            if (!object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Data))
            {
                output.ColumnSpan = new IntValueWrapper(2);
            }

            return output;
        }
        public override MVCViewTableCell InitializeHeaderCheckBoxElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var output = base.InitializeHeaderCheckBoxElement(parent, item, rowIdxEnvelopeItemRepeater);
            // Applies the same span rule as the document-row cell, so header and document rows of
            // an item span the same columns.
            if (!object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Data))
            {
                output.ColumnSpan = new IntValueWrapper(2);
            }
            return output;
        }
    }
}
