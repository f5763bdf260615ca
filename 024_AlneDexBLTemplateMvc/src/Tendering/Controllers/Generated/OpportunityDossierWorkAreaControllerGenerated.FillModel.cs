#region U50
// WARNING
//
// This file is auto generated
// Any changes you make to this file WILL BE OVER - WRITTEN during next code generation
#endregion

using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.ReferenceData.Entities;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.DataSheetManager;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.User;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class representing the controller for {@link OpportunityDossierWorkAreaModel opportunityDossierWorkAreaModel}
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {

        /// <summary>
        /// Fills the controlled model using received response message
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitOpportunityDossierWorkAreaModelResponseMessage resp)
        {
            // resp must not be null, because reading its first part would throw a
            // NullReferenceException before any field is filled. Each block below reads one part
            // of the response and checks that it is present. Only then does it write both Value
            // and OriginalValue of the matching model field. When a part is absent, the model
            // field keeps what it held before this call, so a partial response updates only the
            // fields it carries. Nullable value parts such as this flag are tested with HasValue.
            if (resp.HasAccessToManageTeam.HasValue)
            {
                // The nullable itself is assigned, not its unwrapped value, so the model field's
                // Value accepts a nullable of the same type as the response part.
                Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
                // OriginalValue is read back from the model's Value, not from resp, so the two are
                // equal once the block ends. Every block below sets OriginalValue from the model's
                // Value in the same way.
                Model.HasAccessToManageTeam.OriginalValue = Model.HasAccessToManageTeam.Value;
            }
            // Each permission flag is guarded on its own, so a response may carry CanChangeTeam
            // without HasAccessToManageTeam, and only the present one is overwritten.
            if (resp.CanChangeTeam.HasValue)
            {
                Model.CanChangeTeam.Value = resp.CanChangeTeam;
                Model.CanChangeTeam.OriginalValue = Model.CanChangeTeam.Value;
            }
            // When the response leaves ShowEAuctionWidget without a value, the model keeps its
            // earlier setting rather than falling back to a default.
            if (resp.ShowEAuctionWidget.HasValue)
            {
                Model.ShowEAuctionWidget.Value = resp.ShowEAuctionWidget;
                Model.ShowEAuctionWidget.OriginalValue = Model.ShowEAuctionWidget.Value;
            }
            if (resp.AuctionState.HasValue)
            {
                // AuctionState is the single nullable state, while AuctionStates below is a
                // collection handled through an adapter. The two are filled independently of each
                // other.
                Model.AuctionState.Value = resp.AuctionState;
                Model.AuctionState.OriginalValue = Model.AuctionState.Value;
            }
            // Collection parts need both a null check and Count > 0, so an empty list counts as
            // absent. For example, a response with zero auction states skips this block entirely.
            // No Transform call is made, and the model keeps the AuctionStates it already held
            // instead of being cleared.
            if (resp.AuctionStates != null && resp.AuctionStates.Count > 0)
            {
                // Transform receives the model's current Value as its first argument and the
                // response list as its second. Its return value replaces Value, and OriginalValue
                // then takes that same result.
                Model.AuctionStates.Value = EauctionsModelsAdapter.Transform(Model.AuctionStates.Value, resp.AuctionStates);
                Model.AuctionStates.OriginalValue = Model.AuctionStates.Value;
            }
            // Round number and the two auction dates are separate nullable parts, so the model can
            // end up with a round number from this response and dates from an earlier state.
            if (resp.AuctionRoundNumber.HasValue)
            {
                Model.AuctionRoundNumber.Value = resp.AuctionRoundNumber;
                Model.AuctionRoundNumber.OriginalValue = Model.AuctionRoundNumber.Value;
            }
            if (resp.AuctionStartDate.HasValue)
            {
                Model.AuctionStartDate.Value = resp.AuctionStartDate;
                Model.AuctionStartDate.OriginalValue = Model.AuctionStartDate.Value;
            }
            if (resp.AuctionExpectedEndDate.HasValue)
            {
                Model.AuctionExpectedEndDate.Value = resp.AuctionExpectedEndDate;
                Model.AuctionExpectedEndDate.OriginalValue = Model.AuctionExpectedEndDate.Value;
            }
            // Reference-type parts such as this identifier are guarded by a null check only, so
            // any non-null value from the response overwrites the model field.
            if (resp.AuctionCurrentRequestUniqueIdentifier != null)
            {
                Model.AuctionCurrentRequestUniqueIdentifier.Value = resp.AuctionCurrentRequestUniqueIdentifier;
                Model.AuctionCurrentRequestUniqueIdentifier.OriginalValue = Model.AuctionCurrentRequestUniqueIdentifier.Value;
            }
            // Single nested objects are passed to an adapter after a null check alone, with the
            // model's existing CurrentStep value given as the first argument alongside the
            // response object.
            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (resp.CurrentDossier != null)
            {
                // The namespace is written out in full because both the Marketplace and the
                // Community Tendering model namespaces are imported, and each has a
                // TenderingModelsAdapter. This field uses the Marketplace one.
                Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }
            if (resp.SelectedContractNotice != null)
            {
                // SelectedContractNotice is assigned directly with no adapter, while
                // ContractNotices and CurrentContractNotice below both go through
                // ReferencesModelsAdapter.
                Model.SelectedContractNotice.Value = resp.SelectedContractNotice;
                Model.SelectedContractNotice.OriginalValue = Model.SelectedContractNotice.Value;
            }
            if (resp.ContractNotices != null && resp.ContractNotices.Count > 0)
            {
                Model.ContractNotices.Value = ReferencesModelsAdapter.Transform(Model.ContractNotices.Value, resp.ContractNotices);
                Model.ContractNotices.OriginalValue = Model.ContractNotices.Value;
            }
            if (resp.CurrentContractNotice != null)
            {
                Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
            }
            if (resp.ReplyList != null && resp.ReplyList.Count > 0)
            {
                Model.ReplyList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ReplyList.Value, resp.ReplyList);
                Model.ReplyList.OriginalValue = Model.ReplyList.Value;
            }
            if (resp.NegotiationNoticesList != null && resp.NegotiationNoticesList.Count > 0)
            {
                // This list uses the Community TenderingModelsAdapter, while ReplyList above and
                // NegotiationReplyList below use the Marketplace one. Changing the qualifier would
                // select a different adapter class.
                Model.NegotiationNoticesList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.NegotiationNoticesList.Value, resp.NegotiationNoticesList);
                Model.NegotiationNoticesList.OriginalValue = Model.NegotiationNoticesList.Value;
            }
            if (resp.NegotiationReplyList != null && resp.NegotiationReplyList.Count > 0)
            {
                Model.NegotiationReplyList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.NegotiationReplyList.Value, resp.NegotiationReplyList);
                Model.NegotiationReplyList.OriginalValue = Model.NegotiationReplyList.Value;
            }
            if (resp.CurrentPPI != null)
            {
                // CurrentPPI goes through ProcedureProfileModelsAdapter, the same adapter class
                // used for CurrentStep and OpportunityDocumentsRegionMetaData.
                Model.CurrentPPI.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentPPI.Value, resp.CurrentPPI);
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }
            // SelectedDocsIds is not given to an adapter. The block builds a fresh NodeBase of
            // StringValueNode children, so ids the model held before are replaced rather than
            // merged. For example, a response holding three items yields a new node with three
            // children, in the order Items returns them. Duplicate items become separate children.
            if (resp.SelectedDocsIds != null && resp.SelectedDocsIds.Count > 0)
            {
                Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned before the loop adds any children, whereas the adapter
                // blocks set it only after Value is final. It receives the same new node object
                // that Value holds.
                Model.SelectedDocsIds.OriginalValue = Model.SelectedDocsIds.Value;
                // Items is enumerated rather than the response collection itself, and each element
                // is passed unchanged to the StringValueNode constructor.
                foreach (var item in resp.SelectedDocsIds.Items)
                {
                    Model.SelectedDocsIds.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.BudgetList != null && resp.BudgetList.Count > 0)
            {
                // BudgetList follows the usual list rule: an empty response list leaves the
                // model's budgets as they were.
                Model.BudgetList.Value = OpportunityBudgetModelsAdapter.Transform(Model.BudgetList.Value, resp.BudgetList);
                Model.BudgetList.OriginalValue = Model.BudgetList.Value;
            }
            if (resp.TimeZoneCode != null)
            {
                Model.TimeZoneCode.Value = resp.TimeZoneCode;
                Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
            }
            // Only a null check guards this part, not the null-and-Count pair used for the list
            // fields around it. It is therefore passed to the adapter whenever it is present at
            // all.
            if (resp.CurrentBiddersRepliesList != null)
            {
                Model.CurrentBiddersRepliesList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesList.Value, resp.CurrentBiddersRepliesList);
                Model.CurrentBiddersRepliesList.OriginalValue = Model.CurrentBiddersRepliesList.Value;
            }
            // IsInBiddersRepliesList is filled separately from CurrentBiddersRepliesList above.
            // Nothing here derives one from the other.
            if (resp.IsInBiddersRepliesList.HasValue)
            {
                Model.IsInBiddersRepliesList.Value = resp.IsInBiddersRepliesList;
                Model.IsInBiddersRepliesList.OriginalValue = Model.IsInBiddersRepliesList.Value;
            }
            if (resp.Clarifications != null && resp.Clarifications.Count > 0)
            {
                // Clarifications, Announcements, ErrorsAndOmissions, Objections and
                // GeneralMessages all go through MessagesModelsAdapter from the common library.
                // Each keeps its previous model value when its response list is empty.
                Model.Clarifications.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Clarifications.Value, resp.Clarifications);
                Model.Clarifications.OriginalValue = Model.Clarifications.Value;
            }
            // The three due dates are each filled on their own. A response may therefore carry one
            // deadline and leave the others as the model had them.
            if (resp.RepliesDueDate.HasValue)
            {
                Model.RepliesDueDate.Value = resp.RepliesDueDate;
                Model.RepliesDueDate.OriginalValue = Model.RepliesDueDate.Value;
            }
            if (resp.ErrorsAndOmissionsDueDate.HasValue)
            {
                Model.ErrorsAndOmissionsDueDate.Value = resp.ErrorsAndOmissionsDueDate;
                Model.ErrorsAndOmissionsDueDate.OriginalValue = Model.ErrorsAndOmissionsDueDate.Value;
            }
            if (resp.ObjectionsDueDate.HasValue)
            {
                Model.ObjectionsDueDate.Value = resp.ObjectionsDueDate;
                Model.ObjectionsDueDate.OriginalValue = Model.ObjectionsDueDate.Value;
            }
            if (resp.Announcements != null && resp.Announcements.Count > 0)
            {
                Model.Announcements.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Announcements.Value, resp.Announcements);
                Model.Announcements.OriginalValue = Model.Announcements.Value;
            }
            if (resp.ErrorsAndOmissions != null && resp.ErrorsAndOmissions.Count > 0)
            {
                Model.ErrorsAndOmissions.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.ErrorsAndOmissions.Value, resp.ErrorsAndOmissions);
                Model.ErrorsAndOmissions.OriginalValue = Model.ErrorsAndOmissions.Value;
            }
            if (resp.Objections != null && resp.Objections.Count > 0)
            {
                Model.Objections.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Objections.Value, resp.Objections);
                Model.Objections.OriginalValue = Model.Objections.Value;
            }
            if (resp.AwardContracts != null && resp.AwardContracts.Count > 0)
            {
                // AwardContracts, TasksList, SalesContractList and TaskStates all use the
                // Marketplace TenderingModelsAdapter. Each call passes only its own field's
                // current value.
                Model.AwardContracts.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AwardContracts.Value, resp.AwardContracts);
                Model.AwardContracts.OriginalValue = Model.AwardContracts.Value;
            }
            if (resp.TasksList != null && resp.TasksList.Count > 0)
            {
                Model.TasksList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.TasksList.Value, resp.TasksList);
                Model.TasksList.OriginalValue = Model.TasksList.Value;
            }
            if (resp.SalesContractList != null && resp.SalesContractList.Count > 0)
            {
                Model.SalesContractList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SalesContractList.Value, resp.SalesContractList);
                Model.SalesContractList.OriginalValue = Model.SalesContractList.Value;
            }
            if (resp.TaskStates != null && resp.TaskStates.Count > 0)
            {
                Model.TaskStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.TaskStates.Value, resp.TaskStates);
                Model.TaskStates.OriginalValue = Model.TaskStates.Value;
            }
            if (resp.Receipts != null && resp.Receipts.Count > 0)
            {
                // Receipts are converted by FenlalioreceiverModelsAdapter, the only use of that
                // adapter in this method.
                Model.Receipts.Value = FenlalioreceiverModelsAdapter.Transform(Model.Receipts.Value, resp.Receipts);
                Model.Receipts.OriginalValue = Model.Receipts.Value;
            }
            // The action-availability flags are copied one by one. A flag missing from the
            // response keeps whatever the model held before this call, so it is not reset to
            // unavailable.
            if (resp.IsRedirectToCreateObjectionsActionAvailable.HasValue)
            {
                Model.IsRedirectToCreateObjectionsActionAvailable.Value = resp.IsRedirectToCreateObjectionsActionAvailable;
                Model.IsRedirectToCreateObjectionsActionAvailable.OriginalValue = Model.IsRedirectToCreateObjectionsActionAvailable.Value;
            }
            if (resp.IsCreateClarificationAvailable.HasValue)
            {
                Model.IsCreateClarificationAvailable.Value = resp.IsCreateClarificationAvailable;
                Model.IsCreateClarificationAvailable.OriginalValue = Model.IsCreateClarificationAvailable.Value;
            }
            if (resp.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
                Model.IsCreateErrorsAndOmissionsAvailable.Value = resp.IsCreateErrorsAndOmissionsAvailable;
                Model.IsCreateErrorsAndOmissionsAvailable.OriginalValue = Model.IsCreateErrorsAndOmissionsAvailable.Value;
            }
            if (resp.IsCopyProposalActionAvailable.HasValue)
            {
                Model.IsCopyProposalActionAvailable.Value = resp.IsCopyProposalActionAvailable;
                Model.IsCopyProposalActionAvailable.OriginalValue = Model.IsCopyProposalActionAvailable.Value;
            }
            // TaskApprovalModelKey is a reference-type part and is guarded by a null check, unlike
            // the HasValue checks on the flags just above.
            if (resp.TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            // Each message box id is a separate nullable part, so the five ids can be updated
            // independently.
            if (resp.OpportunityDossierMsgBoxId.HasValue)
            {
                Model.OpportunityDossierMsgBoxId.Value = resp.OpportunityDossierMsgBoxId;
                Model.OpportunityDossierMsgBoxId.OriginalValue = Model.OpportunityDossierMsgBoxId.Value;
            }
            if (resp.ClarificationsMsgBoxId.HasValue)
            {
                Model.ClarificationsMsgBoxId.Value = resp.ClarificationsMsgBoxId;
                Model.ClarificationsMsgBoxId.OriginalValue = Model.ClarificationsMsgBoxId.Value;
            }
            if (resp.ErrorsAndOmissionsMsgBoxId.HasValue)
            {
                Model.ErrorsAndOmissionsMsgBoxId.Value = resp.ErrorsAndOmissionsMsgBoxId;
                Model.ErrorsAndOmissionsMsgBoxId.OriginalValue = Model.ErrorsAndOmissionsMsgBoxId.Value;
            }
            if (resp.ObjectionsMsgBoxId.HasValue)
            {
                Model.ObjectionsMsgBoxId.Value = resp.ObjectionsMsgBoxId;
                Model.ObjectionsMsgBoxId.OriginalValue = Model.ObjectionsMsgBoxId.Value;
            }
            if (resp.AnnouncementsMsgBoxId.HasValue)
            {
                Model.AnnouncementsMsgBoxId.Value = resp.AnnouncementsMsgBoxId;
                Model.AnnouncementsMsgBoxId.OriginalValue = Model.AnnouncementsMsgBoxId.Value;
            }
            if (resp.GeneralMessages != null && resp.GeneralMessages.Count > 0)
            {
                Model.GeneralMessages.Value = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.GeneralMessages.Value, resp.GeneralMessages);
                Model.GeneralMessages.OriginalValue = Model.GeneralMessages.Value;
            }
            // NewProcTeamId is guarded by a null check and NewUsersGroupId below by HasValue. The
            // first is therefore a reference type and the second a nullable value type.
            if (resp.NewProcTeamId != null)
            {
                Model.NewProcTeamId.Value = resp.NewProcTeamId;
                Model.NewProcTeamId.OriginalValue = Model.NewProcTeamId.Value;
            }
            if (resp.NewUsersGroupId.HasValue)
            {
                Model.NewUsersGroupId.Value = resp.NewUsersGroupId;
                Model.NewUsersGroupId.OriginalValue = Model.NewUsersGroupId.Value;
            }
            if (resp.HasAccessToContractNotice.HasValue)
            {
                Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;
                Model.HasAccessToContractNotice.OriginalValue = Model.HasAccessToContractNotice.Value;
            }
            if (resp.ContractNotice != null)
            {
                // ContractNotice uses the Community TenderingModelsAdapter, while
                // CurrentContractNotice above uses ReferencesModelsAdapter. These are separate
                // model fields filled by different adapters.
                Model.ContractNotice.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractNotice.Value, resp.ContractNotice);
                Model.ContractNotice.OriginalValue = Model.ContractNotice.Value;
            }
            if (resp.OpportunityDocuments != null && resp.OpportunityDocuments.Count > 0)
            {
                Model.OpportunityDocuments.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OpportunityDocuments.Value, resp.OpportunityDocuments);
                Model.OpportunityDocuments.OriginalValue = Model.OpportunityDocuments.Value;
            }
            // OpportunityDocumentWidgetIndex is copied as a nullable value, and nothing here
            // checks it against the size of OpportunityDocuments.
            if (resp.OpportunityDocumentWidgetIndex.HasValue)
            {
                Model.OpportunityDocumentWidgetIndex.Value = resp.OpportunityDocumentWidgetIndex;
                Model.OpportunityDocumentWidgetIndex.OriginalValue = Model.OpportunityDocumentWidgetIndex.Value;
            }
            if (resp.OpportunityDocumentsRegionMetaData != null)
            {
                Model.OpportunityDocumentsRegionMetaData.Value = ProcedureProfileModelsAdapter.Transform(Model.OpportunityDocumentsRegionMetaData.Value, resp.OpportunityDocumentsRegionMetaData);
                Model.OpportunityDocumentsRegionMetaData.OriginalValue = Model.OpportunityDocumentsRegionMetaData.Value;
            }
            // CheckTimestampBalance and the delivery and reply flags below follow the same
            // HasValue rule as the earlier flags.
            if (resp.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
                Model.CheckTimestampBalance.OriginalValue = Model.CheckTimestampBalance.Value;
            }
            if (resp.Market != null)
            {
                Model.Market.Value = resp.Market;
                Model.Market.OriginalValue = Model.Market.Value;
            }
            if (resp.IsDeliveryPanelAvailable.HasValue)
            {
                Model.IsDeliveryPanelAvailable.Value = resp.IsDeliveryPanelAvailable;
                Model.IsDeliveryPanelAvailable.OriginalValue = Model.IsDeliveryPanelAvailable.Value;
            }
            if (resp.IsCreateReplyActionAvailable.HasValue)
            {
                Model.IsCreateReplyActionAvailable.Value = resp.IsCreateReplyActionAvailable;
                Model.IsCreateReplyActionAvailable.OriginalValue = Model.IsCreateReplyActionAvailable.Value;
            }
            if (resp.ContractNoticeClosedForReplies.HasValue)
            {
                Model.ContractNoticeClosedForReplies.Value = resp.ContractNoticeClosedForReplies;
                Model.ContractNoticeClosedForReplies.OriginalValue = Model.ContractNoticeClosedForReplies.Value;
            }
            if (resp.Events != null && resp.Events.Count > 0)
            {
                // Events and EventsGrid both go through EventsModelsAdapter. Each passes its own
                // model value as the first argument, so they are filled independently.
                Model.Events.Value = EventsModelsAdapter.Transform(Model.Events.Value, resp.Events);
                Model.Events.OriginalValue = Model.Events.Value;
            }
            if (resp.EventsGrid != null && resp.EventsGrid.Count > 0)
            {
                Model.EventsGrid.Value = EventsModelsAdapter.Transform(Model.EventsGrid.Value, resp.EventsGrid);
                Model.EventsGrid.OriginalValue = Model.EventsGrid.Value;
            }
            if (resp.CurrentDetails != null)
            {
                Model.CurrentDetails.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDetails.Value, resp.CurrentDetails);
                Model.CurrentDetails.OriginalValue = Model.CurrentDetails.Value;
            }
            if (resp.WallFilters != null && resp.WallFilters.Count > 0)
            {
                // WallFilters is a list converted through the Marketplace adapter, while
                // SelectedFilter below is a nullable value copied as it stands. Nothing here
                // checks that the selected filter appears in the list.
                Model.WallFilters.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.WallFilters.Value, resp.WallFilters);
                Model.WallFilters.OriginalValue = Model.WallFilters.Value;
            }
            if (resp.SelectedFilter.HasValue)
            {
                Model.SelectedFilter.Value = resp.SelectedFilter;
                Model.SelectedFilter.OriginalValue = Model.SelectedFilter.Value;
            }
            if (resp.AvaiableTeams != null && resp.AvaiableTeams.Count > 0)
            {
                // AvaiableTeams and AvaiableUsersGroups below both use ProcedureTeamsModelsAdapter
                // and keep their old model values when the response lists are empty.
                Model.AvaiableTeams.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableTeams.Value, resp.AvaiableTeams);
                Model.AvaiableTeams.OriginalValue = Model.AvaiableTeams.Value;
            }
            if (resp.ShowTeamAlert.HasValue)
            {
                Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
                Model.ShowTeamAlert.OriginalValue = Model.ShowTeamAlert.Value;
            }
            if (resp.UsingTeams.HasValue)
            {
                Model.UsingTeams.Value = resp.UsingTeams;
                Model.UsingTeams.OriginalValue = Model.UsingTeams.Value;
            }
            if (resp.Users != null && resp.Users.Count > 0)
            {
                Model.Users.Value = ReferencesModelsAdapter.Transform(Model.Users.Value, resp.Users);
                Model.Users.OriginalValue = Model.Users.Value;
            }
            if (resp.Companies != null && resp.Companies.Count > 0)
            {
                Model.Companies.Value = ReferencesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;
            }
            if (resp.CompanyUserCodes != null && resp.CompanyUserCodes.Count > 0)
            {
                // CompanyUserCodes is rebuilt the same way as SelectedDocsIds. A new node replaces
                // the old value, OriginalValue takes that node before the loop, and each item
                // becomes one StringValueNode child.
                Model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
                Model.CompanyUserCodes.OriginalValue = Model.CompanyUserCodes.Value;
                foreach (var item in resp.CompanyUserCodes.Items)
                {
                    Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.BUs != null && resp.BUs.Count > 0)
            {
                // BUs is converted by BusinessunitsModelsAdapter, the only use of that adapter in
                // this method.
                Model.BUs.Value = BusinessunitsModelsAdapter.Transform(Model.BUs.Value, resp.BUs);
                Model.BUs.OriginalValue = Model.BUs.Value;
            }
            if (resp.AvaiableUsersGroups != null && resp.AvaiableUsersGroups.Count > 0)
            {
                Model.AvaiableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, resp.AvaiableUsersGroups);
                Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
            }
            if (resp.CreateTeamAutomatically.HasValue)
            {
                Model.CreateTeamAutomatically.Value = resp.CreateTeamAutomatically;
                Model.CreateTeamAutomatically.OriginalValue = Model.CreateTeamAutomatically.Value;
            }
            if (resp.OriginatorCompany != null)
            {
                // OriginatorCompany is a single object guarded by a null check, while the two
                // company lists around it also require a non-zero Count.
                Model.OriginatorCompany.Value = ReferencesModelsAdapter.Transform(Model.OriginatorCompany.Value, resp.OriginatorCompany);
                Model.OriginatorCompany.OriginalValue = Model.OriginatorCompany.Value;
            }
            if (resp.AvailableCompanies != null && resp.AvailableCompanies.Count > 0)
            {
                Model.AvailableCompanies.Value = ReferencesModelsAdapter.Transform(Model.AvailableCompanies.Value, resp.AvailableCompanies);
                Model.AvailableCompanies.OriginalValue = Model.AvailableCompanies.Value;
            }
            if (resp.FilteredCompanies != null && resp.FilteredCompanies.Count > 0)
            {
                Model.FilteredCompanies.Value = ReferencesModelsAdapter.Transform(Model.FilteredCompanies.Value, resp.FilteredCompanies);
                Model.FilteredCompanies.OriginalValue = Model.FilteredCompanies.Value;
            }
            // There is no guard, so every call overwrites HasOtherReplyManagingAuthorities with
            // whatever the response holds, even when the response leaves it at its default.
            // CanConfirmInterest, CanUnConfirmInterest and IsRegisterToReplyAvailable below are
            // also written on every call.
            Model.HasOtherReplyManagingAuthorities.Value = resp.HasOtherReplyManagingAuthorities;
            Model.HasOtherReplyManagingAuthorities.OriginalValue = Model.HasOtherReplyManagingAuthorities.Value;
            if (resp.HasNegotiationNotice.HasValue)
            {
                Model.HasNegotiationNotice.Value = resp.HasNegotiationNotice;
                Model.HasNegotiationNotice.OriginalValue = Model.HasNegotiationNotice.Value;
            }
            if (resp.HasNegotiationAuction.HasValue)
            {
                Model.HasNegotiationAuction.Value = resp.HasNegotiationAuction;
                Model.HasNegotiationAuction.OriginalValue = Model.HasNegotiationAuction.Value;
            }
            // CanConfirmInterest and CanUnConfirmInterest are both written on every call, so after
            // the fill each reflects this response alone.
            Model.CanConfirmInterest.Value = resp.CanConfirmInterest;
            Model.CanConfirmInterest.OriginalValue = Model.CanConfirmInterest.Value;
            Model.CanUnConfirmInterest.Value = resp.CanUnConfirmInterest;
            Model.CanUnConfirmInterest.OriginalValue = Model.CanUnConfirmInterest.Value;
            // LeadTitle and the two process codes are reference-type parts. Each is copied only
            // when non-null and leaves the model value alone otherwise.
            if (resp.LeadTitle != null)
            {
                Model.LeadTitle.Value = resp.LeadTitle;
                Model.LeadTitle.OriginalValue = Model.LeadTitle.Value;
            }
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
            }
            // The five filter identifiers are each guarded separately, so filling one does not
            // touch the others.
            if (resp.FilterMessagesUniqueIdentifier != null)
            {
                Model.FilterMessagesUniqueIdentifier.Value = resp.FilterMessagesUniqueIdentifier;
                Model.FilterMessagesUniqueIdentifier.OriginalValue = Model.FilterMessagesUniqueIdentifier.Value;
            }
            if (resp.FilterClarificationsUniqueIdentifier != null)
            {
                Model.FilterClarificationsUniqueIdentifier.Value = resp.FilterClarificationsUniqueIdentifier;
                Model.FilterClarificationsUniqueIdentifier.OriginalValue = Model.FilterClarificationsUniqueIdentifier.Value;
            }
            if (resp.FilterAnnouncementsUniqueIdentifier != null)
            {
                Model.FilterAnnouncementsUniqueIdentifier.Value = resp.FilterAnnouncementsUniqueIdentifier;
                Model.FilterAnnouncementsUniqueIdentifier.OriginalValue = Model.FilterAnnouncementsUniqueIdentifier.Value;
            }
            if (resp.FilterErrorsAndOmissionsUniqueIdentifier != null)
            {
                Model.FilterErrorsAndOmissionsUniqueIdentifier.Value = resp.FilterErrorsAndOmissionsUniqueIdentifier;
                Model.FilterErrorsAndOmissionsUniqueIdentifier.OriginalValue = Model.FilterErrorsAndOmissionsUniqueIdentifier.Value;
            }
            if (resp.FilterObjectionsUniqueIdentifier != null)
            {
                Model.FilterObjectionsUniqueIdentifier.Value = resp.FilterObjectionsUniqueIdentifier;
                Model.FilterObjectionsUniqueIdentifier.OriginalValue = Model.FilterObjectionsUniqueIdentifier.Value;
            }
            if (resp.HasSubmittedReplies.HasValue)
            {
                Model.HasSubmittedReplies.Value = resp.HasSubmittedReplies;
                Model.HasSubmittedReplies.OriginalValue = Model.HasSubmittedReplies.Value;
            }
            // BiddersFilterContractNoticeUniqueIdentifier is copied as it stands, and nothing here
            // checks it against the contract notice fields filled above.
            if (resp.BiddersFilterContractNoticeUniqueIdentifier != null)
            {
                Model.BiddersFilterContractNoticeUniqueIdentifier.Value = resp.BiddersFilterContractNoticeUniqueIdentifier;
                Model.BiddersFilterContractNoticeUniqueIdentifier.OriginalValue = Model.BiddersFilterContractNoticeUniqueIdentifier.Value;
            }
            // LimitRepliesToSmallCompanies and IsSmallCompany are filled separately. Nothing here
            // combines them with AllowReplies.
            if (resp.LimitRepliesToSmallCompanies.HasValue)
            {
                Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
                Model.LimitRepliesToSmallCompanies.OriginalValue = Model.LimitRepliesToSmallCompanies.Value;
            }
            if (resp.IsSmallCompany.HasValue)
            {
                Model.IsSmallCompany.Value = resp.IsSmallCompany;
                Model.IsSmallCompany.OriginalValue = Model.IsSmallCompany.Value;
            }
            if (resp.AllowReplies.HasValue)
            {
                Model.AllowReplies.Value = resp.AllowReplies;
                Model.AllowReplies.OriginalValue = Model.AllowReplies.Value;
            }
            // IsRegisterToReplyAvailable is written unconditionally, like the interest flags
            // above, so an earlier value never survives this call.
            Model.IsRegisterToReplyAvailable.Value = resp.IsRegisterToReplyAvailable;
            Model.IsRegisterToReplyAvailable.OriginalValue = Model.IsRegisterToReplyAvailable.Value;
            if (resp.DeadlineToShowInterest.HasValue)
            {
                Model.DeadlineToShowInterest.Value = resp.DeadlineToShowInterest;
                Model.DeadlineToShowInterest.OriginalValue = Model.DeadlineToShowInterest.Value;
            }
            // OnAfterFillModel runs last, after every field above has been written or skipped, so
            // it sees the model as filled from this response. It runs even when the response
            // carried no parts. It does not run if an adapter call above throws.
            OnAfterFillModel();
        }
    }
}
