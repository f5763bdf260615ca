/*
 * Extends the generated reply envelope controller with document-selection behaviour. FillModel
 * runs the base fill, then sets ProcedureDocumentUniqueIdentifier from the first source that
 * applies: the parent procedure reply, the parent negotiation reply, the sales contract, or the
 * current envelope. DocumentCheckChangedInternal toggles one document in SelectedDocumentsList,
 * moves a matching questionnaire in or out with its PDF, refreshes the documents to sign and
 * renders the operations element as HTML. The two checkbox initializers add client-side JavaScript
 * click calls to the checkboxes the base builds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Entities;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Common.Enumerations;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.CommonBusiness.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Js;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : Generated.ReplyEnvelopeControllerGenerated
    {
        protected override void FillModel(InitReplyEnvelopeModelResponseMessage resp)
        {
            // The base fill runs first, so the model is populated before the identifier below is
            // chosen.
            base.FillModel(resp);

            // "BLTEMPLATE" Start.............
            if (Model.ParentModel != null && Model.ParentModel is ProcedureReplyEditModel)
            {
                this.Model.ProcedureDocumentUniqueIdentifier.Value = (Model.ParentModel as ProcedureReplyEditModel).CurrentReply.Value.UniqueIdentifier.Value;
            }
            else if (Model.ParentModel != null && Model.ParentModel is NegotiationReplyEditModel)
            {
                this.Model.ProcedureDocumentUniqueIdentifier.Value = (Model.ParentModel as NegotiationReplyEditModel).CurrentNegotiationReply.Value.UniqueIdentifier.Value;
            }
            else if (Model.SalesContractParentModelKey.HasValue)
            {
                // The key only decides the branch; the identifier itself comes from
                // SalesContractUniqueIdentifier.
                Model.ProcedureDocumentUniqueIdentifier.Value = Model.SalesContractUniqueIdentifier.Value;
            }
            else if (Model.CurrentEnvelope.HasValue && Model.CurrentEnvelope.Value.UniqueIdentifier.HasValue)
            {
                // The envelope is used only when both it and its UniqueIdentifier are set, so a
                // new envelope with no identifier leaves the value untouched.
                Model.ProcedureDocumentUniqueIdentifier.Value = Model.CurrentEnvelope.Value.UniqueIdentifier.Value;
            }
            
            // "BLTEMPLATE" End.
        }
        protected override ActionResult DocumentCheckChangedInternal()
        {
            // Stays null unless some item holds both the toggled questionnaire PDF and a
            // questionnaire with the same description. When several items match, the last one
            // scanned wins.
            Int64ValueNode questionnairePdfDocumentOfReplyEnvelopeItem = null;

            foreach (ReplyEnvelopeItemModelValueNode item in Model.CurrentEnvelope.Value.Items.Value)
            {
                // Reset for each item, so a PDF found in one item is never paired with a
                // questionnaire in another.
                ReplyEnvelopeItemDocModelValueNode questionnairePdfNode = null;

                if (item.Value.Documents.HasValue)
                {
                    foreach (ReplyEnvelopeItemDocModelValueNode pdfNode in item.Value.Documents.Value)
                    {
                        // Check to see if it's the PDF document of a Questionnaire.
                        if (pdfNode.Value.Id.Value == DocumentCheckChangedDocumentId &&
                            pdfNode.Value.IsQuestionnairePDF.HasValue && pdfNode.Value.IsQuestionnairePDF.Value.Value
                            )
                        {
                            // If more than one document in the item matches, the last match is
                            // kept.
                            questionnairePdfNode = pdfNode;
                        }
                    }

                    if (questionnairePdfNode != null)
                    {
                        // Try to find the Questionnaire for this PDF document.
                        if (item.Value.Documents.Value.Exists(d => d.Value.Description.Value == questionnairePdfNode.Value.Description.Value && d.Value.IsQuestionnaire.Value.Value))
                        {
                            // This stores the questionnaire's own Id node; the selection list below
                            // gets a copy of its value and is searched by value.
                            questionnairePdfDocumentOfReplyEnvelopeItem = item.Value.Documents.Value.FirstOrDefault(d => d.Value.Description.Value == questionnairePdfNode.Value.Description.Value && d.Value.IsQuestionnaire.Value.Value).Value.Id;
                        }
                    }
                }
            }

            // Init the list of selected documents to sign if not already.
            if (!Model.SelectedDocumentsList.HasValue)
            {
                // Creating an empty list here lets the lookups and adds below run without checking
                // whether the list is set.
                Model.SelectedDocumentsList.Value = new NodeBase<Int64ValueNode>();
            }

            // Finding the toggled id already in the list makes this a deselect; otherwise it is a
            // select.
            Int64ValueNode questionnairePdfNodeSelected = Model.SelectedDocumentsList.Value.FirstOrDefault(n => n.Value == DocumentCheckChangedDocumentId);

            if (questionnairePdfNodeSelected != null)
            {
                // Unselect document
                Model.SelectedDocumentsList.Value.RemoveChildNode(questionnairePdfNodeSelected);

                // If the Questionnaire for this PDF document exists in the list, unselect also from list of documents to sign.
                Int64ValueNode questionnaireNodeSelected = questionnairePdfDocumentOfReplyEnvelopeItem == null ? null : Model.SelectedDocumentsList.Value.FirstOrDefault(n => n.Value == questionnairePdfDocumentOfReplyEnvelopeItem.Value);
                if (questionnaireNodeSelected != null)
                {
                    // Removal passes the list entry whose value matches the questionnaire's Id.
                    Model.SelectedDocumentsList.Value.RemoveChildNode(questionnaireNodeSelected);
                }
            }
            else
            {
                // Select document by default.
                Model.SelectedDocumentsList.Value.AddChildNode(new Int64ValueNode(DocumentCheckChangedDocumentId.Value));

                // If the Questionnaire for this PDF document exists in the list, select it by default.
                if (questionnairePdfDocumentOfReplyEnvelopeItem != null && !Model.SelectedDocumentsList.Value.Any(n => n.Value == questionnairePdfDocumentOfReplyEnvelopeItem.Value))
                {
                    // Adding the questionnaire alongside its PDF keeps the pair signed together.
                    Model.SelectedDocumentsList.Value.AddChildNode(new Int64ValueNode(questionnairePdfDocumentOfReplyEnvelopeItem.Value));
                }
            }

            // Update Documents to sign list.
            this.UpdateDocumentsToSign();

            // The element is rebuilt from the updated model before it is rendered, so the HTML
            // shows the new selection.
            InitializeDocumentsOperationsElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                // The markup is produced by rendering into the writer, and the popup info follows
                // it. That is why the action returns an EmptyResult rather than a view.
                _cmDocumentsOperations.Render(writer);
                WritePopUpInfo(writer);
                return new EmptyResult();
            }
        }
        public override MVCViewCheckBox InitializeDocumentCheckBoxHElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewCheckBox e = base.InitializeDocumentCheckBoxHElement(parent, item, rowIdxEnvelopeItemRepeater);

            // The call name is formatted from the item's Type and the envelope's Reference. For
            // example, Type "Tech" and Reference "E1" give toggleCheckedTechE1(this.checked), so
            // each type and envelope pair calls its own script function.
            MVCViewElementTrigger newTrigger = new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = new StringFormatValueWrapper { FormatString = new StringValueWrapper("toggleChecked{0}{1}(this.checked)"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.Type, this.Model.CurrentEnvelope.Value.Reference }) }.Value.ToString(),
                InsertThisLiteralAsFirstArgument = false
            };

            // The trigger is added to the triggers the base created rather than replacing them.
            e.OnClick.Add(newTrigger);

            return e;
        }
        public override void InitializeDocumentCheckBoxHQuestionnaireElement()
        {
            base.InitializeDocumentCheckBoxHQuestionnaireElement();

            // Unlike the per-item checkboxes, the questionnaire header checkbox calls one fixed
            // function name.
            MVCViewElementTrigger newTrigger = new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "toggleCheckedDocumentsQuestionnaire(this.checked)",
                InsertThisLiteralAsFirstArgument = false
            };

            // The checkbox field is expected to be set by the base initializer called just above.
            _chkDocumentCheckBoxHQuestionnaire.OnClick.Add(newTrigger);
        }
    }
}
