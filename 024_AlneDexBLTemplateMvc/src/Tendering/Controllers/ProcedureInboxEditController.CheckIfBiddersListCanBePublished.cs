/*
 * Adds phase checks to the procedure inbox edit controller. One method asks the tendering service
 * whether the bidders list and the bidders replies list are published for the selected opening
 * phase, and stores both flags on the model. The other methods are predicates that compare an
 * opening phase with Model.SelectedPhaseId or match a step action by its name. The phase
 * predicates read the selected phase id from the model, so it must be set before they are used.
 * The action-name strings are computed once from enum member names.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.NotificationTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SupportObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GenericElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormsElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DynamicElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalView;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Drawing.Imaging;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated.MessageContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated.RequestTypes;
using Fenlalio.CommonLibrary.EntitiesBase.DbEntities;
using System.Data.SqlClient;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Catalogue;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcCommitteeService;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController
        : Generated.ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Copies the service's two publication flags onto the model; the response built at the
        /// start is replaced by the service reply.
        /// </summary>
        private void CheckIfBiddersListCanBePublished()
        {
            var response = new CheckIfBiddersListCanBePublishedResponseMessage();

            // The selected phase must be among OpeningPhases, since FirstOrDefault gives a default
            // node when none matches and reading through it fails.
            var effectiveOpeningDateTimeRaw = Model.OpeningPhases.Value.FirstOrDefault(op => op.Value.Id.Value == Model.SelectedPhaseId.Value).Value.EffectiveOpeningDateTime.Value;

            using (var serviceClient = new TenderingServiceClient())
            {
                // When the phase has no effective opening time, DateTime.Now is sent instead;
                // PhaseId unwraps the selected id and throws InvalidOperationException if it is
                // unset.
                var request = new CheckIfBiddersListCanBePublishedRequestMessage(CurrentUserContext)
                {
                    PPINumber = Model.CurrentInbox.Value.PPI.Value,
                    EffectiveOpeningDateTime = effectiveOpeningDateTimeRaw == null ? DateTime.Now : effectiveOpeningDateTimeRaw.Value,
                    PhaseId = Model.SelectedPhaseId.Value.Value
                };

                response = serviceClient.CheckIfBiddersListCanBePublished(request);
            }

            Model.BiddersListIsPublished.Value = response.BiddersListIsPublished;
            Model.BiddersRepliesListIsPublished.Value = response.BiddersRepliesListIsPublished;
        }
        private bool showInfoMessage = true;

        /// <summary>
        /// Nullable ids are compared with lifted equality, so two unset ids count as equal; the
        /// phase must also hold at least one envelope.
        /// </summary>
        private bool IsSelectedPhaseWithEnvelopes(AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode phase)
        {
            return phase.Value.Id.Value == Model.SelectedPhaseId.Value
                    && phase.Value.InboxEnvelopes.ChildNodesCount > 0;
        }
        /// <summary>
        /// Both ids are unwrapped, so an unset phase id or an unset selection throws
        /// InvalidOperationException instead of comparing false.
        /// </summary>
        private bool IsSelectedPhase(AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode phase)
        {
            return phase.Value.Id.Value.Value == Model.SelectedPhaseId.Value.Value;
        }
        /// <summary>
        /// Uses the same unwrapped comparison against the selected phase id as IsSelectedPhase.
        /// </summary>
        private bool IsCurrentPhase(AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode phase)
        {
            return phase.Value.Id.Value.Value == Model.SelectedPhaseId.Value.Value;
        }
        /// <summary>
        /// Enum ToString yields the member name, and static readonly evaluates it once for the
        /// type.
        /// </summary>
        private static readonly string OPEN_PHASE_ACTION_NAME = AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.OpenPhase_Document.ToString();
        /// <summary>
        /// The action's Name must equal the OpenPhase member name exactly, using ordinal,
        /// case-sensitive string equality.
        /// </summary>
        private static bool IsOpenPhaseAction(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode action)
        {
            return action.Value.Name.Value == AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.OpenPhase.ToString();
        }
        private static readonly string PREPARE_TO_OPEN_ACTION_NAME = AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.PreparePhaseToOpen_Document.ToString();
        /// <summary>
        /// Matches the same way as IsOpenPhaseAction, this time against the PreparePhaseToOpen
        /// member name.
        /// </summary>
        private static bool IsPreparePhaseToOpenAction(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataActionModelValueNode action)
        {
            return action.Value.Name.Value == AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.PreparePhaseToOpen.ToString();
        }
    }
}
