/*
 * Controller state and helpers for editing a negotiation reply: the submit and approve flags are
 * worked out on first read and cached, and lists of created PDF documents and a
 * division-to-documents map are held for other controller code. A helper picks out which selected
 * document ids belong to questionnaire or questionnaire PDF documents. The approve flag comes from
 * the questionnaire lock state of the current reply's negotiation data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Data;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        private List<DocumentModel> _createdPDFDocuments;
        protected List<DocumentModel> CreatedPDFDOcuments
        {
            get { return _createdPDFDocuments; }
            set { _createdPDFDocuments = value; }
        }

        private Dictionary<string, string> _divisionToDocumentsMap;
        protected Dictionary<string, string> DivisionToDocumentsMap
        {
            get { return _divisionToDocumentsMap; }
            set { _divisionToDocumentsMap = value; }
        }

        /// <summary>
        /// Null means not yet computed; after the first read of CanSubmit the cached result is
        /// returned for the rest of this controller instance, even if the model changes.
        /// </summary>
        private bool? _canSubmit;
        protected bool CanSubmit
        {
            get
            {
                if (!_canSubmit.HasValue)
                {
                    _canSubmit = ValidateIfCanSubmit();
                }
                return _canSubmit.Value;
            }
        }

        /// <summary>
        /// Cached the same way as _canSubmit, so QuestionnaireIsLocked runs at most once per
        /// controller instance.
        /// </summary>
        private bool? _canApprove;
        protected bool CanApprove
        {
            get
            {
                if (!_canApprove.HasValue)
                {
                    _canApprove = QuestionnaireIsLocked();
                }
                return _canApprove.Value;
            }
        }

        private bool? _hasSignedAll;

        /// <summary>
        /// Returns the selected id nodes whose value equals the Id of a document flagged as
        /// questionnaire or questionnaire PDF. For example, if selected ids are 5 and 9 and only
        /// document 9 is a questionnaire, the result holds just the node for 9. The same node is
        /// added more than once if several such documents share an id.
        /// </summary>
        private List<Int64ValueNode> GetSelectedIdsToRemove(
            NodeBase<ReplyEnvelopeItemModelValueNode> envelopeItems, NodeBase<Int64ValueNode> selectedIds)
        {
            var idsToRemove = new List<Int64ValueNode>();
            foreach (var envelopeItem in envelopeItems)
            {
                if (envelopeItem.Value.Documents.HasValue)
                {
                    foreach (var docNode in envelopeItem.Value.Documents.Value)
                    {
                        // && binds tighter than ||, so either flag being true qualifies the
                        // document; a flag with no value counts as false.
                        if (docNode.Value.IsQuestionnaire.Value.HasValue && docNode.Value.IsQuestionnaire.Value.Value
                        || docNode.Value.IsQuestionnairePDF.Value.HasValue && docNode.Value.IsQuestionnairePDF.Value.Value)
                        {
                            var removedSelectedId = selectedIds.ChildNodes
                                .FirstOrDefault(item => item.Value.Value == docNode.Value.Id.Value.Value);
                            // FirstOrDefault yields null when no selected id matches; the
                            // null-conditional check skips that case.
                            if (removedSelectedId?.Value != null &&
                                removedSelectedId.Value.Value == docNode.Value.Id.Value.Value)
                            {
                                idsToRemove.Add(removedSelectedId);
                            }
                        }
                    }
                }
            }
            return idsToRemove;
        }

        private bool QuestionnaireIsLocked()
        {
            // 1. ako je negotiationreplydata.questionnairelocked == true, onda true
            if (this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue)
            {
                var questionnaireLocked = this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value;
                if (questionnaireLocked.HasValue)
                {
                    return questionnaireLocked.Value;
                }
            }
            return false;
        }
    }
}
