/*
 * Keeps the model's lists of selected document ids in step with the checkboxes on a reply
 * envelope. The check-all handler walks every envelope item of the chosen type, sets that item's
 * all-selected flag and adds or removes each of its document ids to match the flag. It then
 * renders the documents operations element straight into the response. The questionnaire handlers
 * either rebuild the questionnaire id list or toggle one id in it and in the general list. A
 * translation helper looks up a sentence, falls back to a second language and finally to the code
 * itself.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.XPath;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        protected override ActionResult DocumentCheckChangedAllInternal()
        {

            // The list is created here when absent, so the lookups and additions below always have
            // a list to work on.
            if (!this.Model.SelectedDocumentsList.HasValue)
                this.Model.SelectedDocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();

            Int64ValueNode selectedDocument;


            foreach (ReplyEnvelopeItemModelValueNode contentNode in this.Model.CurrentEnvelope.Value.Items.Value)
            {
                // Only items of the requested type that actually hold documents are touched; all
                // other items keep their flag and their selections.
                if (contentNode.Value.Type.Value == DocumentCheckChangedAllDocType && contentNode.Value.Documents.HasValue)
                {
                    contentNode.Value.AllSelected.Value = DocumentCheckChangedAllDocumentCheckBoxSelected;

                    var docs = contentNode.Value.Documents.Value;

                    foreach (ReplyEnvelopeItemDocModelValueNode docNode in docs)
                    {
                        selectedDocument = this.Model.SelectedDocumentsList.Value.FirstOrDefault(n => n.Value == docNode.Value.Id.Value);
                        // An id that is listed while the flag is not true is removed, and an
                        // unlisted id is added only when the flag is true. Otherwise nothing
                        // changes, so the same id is never added twice. Example: the flag is
                        // false, the documents have ids 5 and 7, and the list holds 5. Then 5 is
                        // removed and 7 stays absent.
                        if (
                            selectedDocument != null
                                &&
                            (!contentNode.Value.AllSelected.HasValue || contentNode.Value.AllSelected.Value != true)
                        )
                        {
                            this.Model.SelectedDocumentsList.Value.RemoveChildNode(selectedDocument);
                        }
                        else if (selectedDocument == null && contentNode.Value.AllSelected.HasValue && contentNode.Value.AllSelected.Value == true)
                        {
                            this.Model.SelectedDocumentsList.Value.AddChildNode(docNode.Value.Id);
                        }
                    }
                }
            }




            // The element is set up before it is rendered. The markup goes out through the writer,
            // which is why the action returns an EmptyResult.
            this.InitializeDocumentsOperationsElement();

            using (HtmlTextWriter writerGridResult = this.CreateHtmlTextWriter())
            {
                this._cmDocumentsOperations.Render(writerGridResult);
                this.WritePopUpInfo(writerGridResult);
            }

            return new EmptyResult();
        }

       protected override ActionResult AllSelectedQuestionnaireChangedInternal()
        {
            // The list is replaced on every call, so switching the flag off leaves no
            // questionnaire ids selected.
            this.Model.SelectedDocumentsQuestionnaireList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();

            // The flag is a nullable bool: null stays null, true becomes false and false becomes
            // true. Ids are added only when the new value is true.
            this.Model.AllSelectedQuestionnaire.Value =
              (!this.Model.AllSelectedQuestionnaire.Value.HasValue) ? (bool?)null : !this.Model.AllSelectedQuestionnaire.Value.Value;

            if (this.Model.AllSelectedQuestionnaire.Value.HasValue && this.Model.AllSelectedQuestionnaire.Value.Value)
                foreach (QuestionnaireDocumentsItemModelValueNode questionnaireContentNode in this.Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value)
                    this.Model.SelectedDocumentsQuestionnaireList.Value.AddChildNode(questionnaireContentNode.Value.Id);

            return new EmptyResult();
        }


        protected override ActionResult DocumentCheckQuestionnaireChangedInternal()
        {
            if (!this.Model.SelectedDocumentsQuestionnaireList.HasValue)
                this.Model.SelectedDocumentsQuestionnaireList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();

            if (!this.Model.SelectedDocumentsList.HasValue)
                this.Model.SelectedDocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();



            Int64ValueNode questionnaireDocument = this.Model.SelectedDocumentsQuestionnaireList.Value.FirstOrDefault(n => n.Value == this.DocumentCheckQuestionnaireChangedDocumentId);

            // If the id is already in the questionnaire list it is removed from both lists. If it
            // is not, a new node with that id is added to both.
            if (questionnaireDocument != null)
            {
                this.Model.SelectedDocumentsQuestionnaireList.Value.RemoveChildNode(questionnaireDocument);

                this.Model.SelectedDocumentsList.Value.RemoveChildNode(questionnaireDocument);
            }
            else
            {
                // Reading Value on the id requires the request to carry one.
                this.Model.SelectedDocumentsQuestionnaireList.Value.AddChildNode(new Int64ValueNode(this.DocumentCheckQuestionnaireChangedDocumentId.Value));

                this.Model.SelectedDocumentsList.Value.AddChildNode(new Int64ValueNode(this.DocumentCheckQuestionnaireChangedDocumentId.Value));
            }

            return new EmptyResult();
        }

        private string GetProcedureProfileTranslation(string sentenceCode, string fallBackLanguageCode)
        {
            // The first lookup uses the non-cached dictionary. The fallback language is tried only
            // when a fallback code is given and the first lookup returns nothing.
            string requestSent = TranslatorManager.GetSentenceValue(sentenceCode, SentenceTypeDataContract.NonCachedDictionary);
            if (string.IsNullOrEmpty(requestSent) && !string.IsNullOrEmpty(fallBackLanguageCode))
            {
                requestSent = TranslatorManager.GetSpecificSentenceValue(sentenceCode, fallBackLanguageCode, SentenceTypeDataContract.NonCachedDictionary, this.CurrentUserContext.CurrentScope);
            }

            if (string.IsNullOrEmpty(requestSent))
            {
                // The sentence code itself is returned when both lookups come back null or empty.
                requestSent = sentenceCode;
            }
            return requestSent;
        }
    }

}
