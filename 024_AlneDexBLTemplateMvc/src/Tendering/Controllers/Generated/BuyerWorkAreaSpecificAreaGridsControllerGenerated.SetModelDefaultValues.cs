/*
 * Fills in a BuyerWorkAreaSpecificAreaGridsModel for the buyer work area controller through three
 * overrides of its base class. SetModelDefaultValues assigns a fallback only to values that are
 * still unset, so anything already present is kept. InitializeModelAttributes unconditionally puts
 * fresh containers and sub-models into the model's collection and detail slots. CreateModel builds
 * the model from the controller's _currentInitAction and _currentPerspective fields. Each method
 * works on the same Model instance.
 */
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel> {
        
        #region Set Model Default Values
        /// <summary>
        /// Each value is checked on its own, so a partly filled model only gets defaults for the
        /// gaps and the order of the checks does not matter.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Most flags fall back to false, which leaves an action or state off unless something
            // else has switched it on.
            if (!Model.IsRequestSimple.HasValue)
                Model.IsRequestSimple.Value = false;
            if (!Model.IsCreateExternalProposalActionAvailable.HasValue)
                Model.IsCreateExternalProposalActionAvailable.Value = false;
            // Only four flags fall back to true: this one, RequestCreationFinished,
            // IsPrintPdfActionAvailable and IsCopyBuyerDossierActionAvailable.
            if (!Model.IsCreateBuyerDossierActionAvailable.HasValue)
                Model.IsCreateBuyerDossierActionAvailable.Value = true;
            if (!Model.IsOpened.HasValue)
                Model.IsOpened.Value = false;
            if (!Model.IsCreateRequestActionAvailable.HasValue)
                Model.IsCreateRequestActionAvailable.Value = false;
            // The default title is a fixed literal that appears in no resource lookup.
            if (!Model.PhasesModalTitle.HasValue)
                Model.PhasesModalTitle.Value = "Phases";
            // The page number starts at 0, while the start index further down starts at 1. Code
            // that reads these values must keep the two counting bases apart.
            if (!Model.InterestedListToPublishPageNumber.HasValue)
                Model.InterestedListToPublishPageNumber.Value = 0;
            if (!Model.IsSendToELAKAvailable.HasValue)
                Model.IsSendToELAKAvailable.Value = false;
            if (!Model.IsCreateClarificationActionAvailable.HasValue)
                Model.IsCreateClarificationActionAvailable.Value = false;
            if (!Model.IsCreateEvaluationSheetActionAvailable.HasValue)
                Model.IsCreateEvaluationSheetActionAvailable.Value = false;
            if (!Model.RequestCreationFinished.HasValue)
                Model.RequestCreationFinished.Value = true;
            if (!Model.IsExportAllDocumentsAvailable.HasValue)
                Model.IsExportAllDocumentsAvailable.Value = false;
            if (!Model.CreateTeamAutomatically.HasValue)
                Model.CreateTeamAutomatically.Value = false;
            if (!Model.IsCreateMessageActionAvailable.HasValue)
                Model.IsCreateMessageActionAvailable.Value = false;
            if (!Model.IsPrintPdfActionAvailable.HasValue)
                Model.IsPrintPdfActionAvailable.Value = true;
            if (!Model.IsFullTimelineAvailable.HasValue)
                Model.IsFullTimelineAvailable.Value = false;
            if (!Model.IsCopyBuyerDossierActionAvailable.HasValue)
                Model.IsCopyBuyerDossierActionAvailable.Value = true;
            if (!Model.IsCopyRequestActionAvailable.HasValue)
                Model.IsCopyRequestActionAvailable.Value = false;
            if (!Model.IsViewDocumentsSentToELAKAvailable.HasValue)
                Model.IsViewDocumentsSentToELAKAvailable.Value = false;
            if (!Model.HasAsynchronousDocuments.HasValue)
                Model.HasAsynchronousDocuments.Value = false;
            if (!Model.IsOpening.HasValue)
                Model.IsOpening.Value = false;
            if (!Model.HasOpenProtocol.HasValue)
                Model.HasOpenProtocol.Value = false;
            if (!Model.IsCreateTaskActionAvailable.HasValue)
                Model.IsCreateTaskActionAvailable.Value = false;
            if (!Model.IsOpeningPhase.HasValue)
                Model.IsOpeningPhase.Value = false;
            if (!Model.IsCreateNegotiationRequestActionAvailable.HasValue)
                Model.IsCreateNegotiationRequestActionAvailable.Value = false;
            if (!Model.IsCreateComparativeMapActionAvailable.HasValue)
                Model.IsCreateComparativeMapActionAvailable.Value = false;
            if (!Model.IsChangeProcedureTeamAvailable.HasValue)
                Model.IsChangeProcedureTeamAvailable.Value = false;
            if (!Model.IsExternalProposal.HasValue)
                Model.IsExternalProposal.Value = false;
            if (!Model.IsCreateSecondFaseRequestActionAvailable.HasValue)
                Model.IsCreateSecondFaseRequestActionAvailable.Value = false;
            if (!Model.IsAwarded.HasValue)
                Model.IsAwarded.Value = false;
            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
                Model.IsCreateAmendmentActionAvailable.Value = false;
            if (!Model.IsCreateAwardActionAvailable.HasValue)
                Model.IsCreateAwardActionAvailable.Value = false;
            // The start and end indices give the first window of the interested list to publish.
            // If DefaultGridDatasourceSize is "20", the window becomes 1 to 20.
            if (!Model.InterestedListToPublishStartIdx.HasValue)
                Model.InterestedListToPublishStartIdx.Value = 1;
            // The end index is read from configuration each time it is unset. If the appSettings
            // key is missing, int.Parse receives null and throws ArgumentNullException. A value
            // that is not an integer throws FormatException. Either exception escapes the method.
            if (!Model.InterestedListToPublishEndIdx.HasValue)
                Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
        }
        #endregion Set Model Default Values
        
        #region Initialize Model Attributes
        /// <summary>
        /// Unlike the defaults above, these assignments do not check for an existing value. Every
        /// call replaces each listed slot with a new empty object.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // Only some of the new NodeBase containers get InitializeChildNodes right after
            // creation: SelectedDocsIds, CompaniesExternalProposal, InboxItems,
            // AdditionalLocationsList and EventsWidgetSource.
            Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            Model.CompanySearchCategory.Value = new CategoryRefDataModel();
            Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
            Model.CompaniesExternalProposal.Value.InitializeChildNodes();
            Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.InboxItems.Value.InitializeChildNodes();
            // ErrorsAndOmissions and Clarifications share one node type, but each gets its own
            // instance, so filling one never changes the other.
            Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            // CurrentDetails and CompanySearchCategory hold plain model objects rather than node
            // containers, so no child-node setup follows them.
            Model.CurrentDetails.Value = new WallDetailsModel();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.SuppliersInterestedInReplyingListAll.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            Model.EventsWidgetSource.Value = new NodeBase<BusinessEventModelValueNode>();
            Model.EventsWidgetSource.Value.InitializeChildNodes();
            Model.SuppliersInterestedSource.Value = new NodeBase<GetRequestInterestedSuppliersQueryResultSetModelValueNode>();
            Model.ContractWidgetContractsGrid.Value = new NodeBase<ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode>();
        }
        #endregion Initialize Model Attributes
        
        #region Create Model
        /// <summary>
        /// The model takes the init action and perspective currently stored on the controller, so
        /// those fields must be set before this runs.
        /// </summary>
        protected override BuyerWorkAreaSpecificAreaGridsModel CreateModel() {
            return new BuyerWorkAreaSpecificAreaGridsModel(_currentInitAction, _currentPerspective);
        }
        #endregion Create Model
    }
}
