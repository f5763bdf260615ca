/*
 * Builds the sign-questionnaire button for one document row of a reply envelope. Before the base
 * builder runs, it fills the row's DocumentIds with the row's own original id. For a questionnaire
 * PDF it also adds the ids of other questionnaire documents that share its division identifier,
 * across the envelope items not hidden on prepare-to-submit. After the base button is created, its
 * visibility is overridden from the first child of the enclosing table cell.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ReplyEnvelopeController : Generated.ReplyEnvelopeControllerGenerated {
        public override MVCViewButton InitializeSignQuestionnaireElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            // The list is reset on each call, so ids from an earlier render are not appended
            // twice; without an original id it stays null.
            documentsItem.Value.DocumentIds.Value = documentsItem.Value.OriginalDocumentId.Value.HasValue ? Convert.ToString(documentsItem.Value.OriginalDocumentId.Value) : null;
            // Grouping happens only for questionnaire PDFs that have an id; other rows keep just
            // their own id.
            if (documentsItem.Value.OriginalDocumentId.Value != null && documentsItem.Value.IsQuestionnairePDF.Value.GetValueOrDefault(false)) {
                foreach (ReplyEnvelopeItemModelValueNode environmentItem in this.Model.CurrentEnvelope.Value.Items.Value) {
                    // Items without a document list or hidden on prepare-to-submit add no ids.
                    if (environmentItem.Value.Documents != null &&
                        environmentItem.Value.IsHiddenOnPrepareToSubmit() == false) {
                        foreach (ReplyEnvelopeItemDocModelValueNode sdItem in environmentItem.Value.Documents.Value) {
                            if (sdItem.Value.IsQuestionnaire.Value.GetValueOrDefault(false) &&
                                sdItem.Value.QuestionnaireDivisionIdentifier.Value == documentsItem.Value.QuestionnaireDivisionIdentifier.Value &&
                                sdItem.Value.OriginalDocumentId.Value != documentsItem.Value.OriginalDocumentId.Value) {
                                // Appends semicolon-separated ids, e.g. "12" becomes "12;40";
                                // the current document's own id is not appended again.
                                documentsItem.Value.DocumentIds.Value += ";" + sdItem.Value.OriginalDocumentId.Value.ToString();
                            }
                        }
                    }
                }
            }
            // The base builder runs after DocumentIds is set, so it sees the combined list.
            MVCViewButton signQuestionnaireElement = base.InitializeSignQuestionnaireElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            
            // The parent must be a table cell; any other element type throws InvalidCastException
            // here.
            MVCViewTableCell tblCell = (MVCViewTableCell)parent;

            if(tblCell.ChildElements != null && tblCell.ChildElements.FirstOrDefault() != null)
            {
                bool? hideOnNoQuestDoc = tblCell.ChildElements.FirstOrDefault().IsVisible.Value;
                
                // When the cell's first child is visible, the button is hidden; a null or false
                // visibility leaves the base button's visibility unchanged.
                if(hideOnNoQuestDoc.GetValueOrDefault() == true && hideOnNoQuestDoc != null)
                {
                    signQuestionnaireElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                }
            }
            return signQuestionnaireElement;
        }
    }
}
