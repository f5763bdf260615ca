/*
 * Fills the opportunity work area model from an InitOpportunityWorkAreaModelResponseMessage,
 * inside a virtual method of an abstract partial controller over OpportunityWorkAreaModel. Each
 * response member is mapped onto the matching Model field: plain values are copied, nested objects
 * and lists go through the Transform methods of model adapters, and one string list is rebuilt as
 * a node tree. After each assignment the field's OriginalValue is set to its new Value, so the two
 * start out equal. Most members are skipped when null or empty, which keeps the model's earlier
 * content, while a few are copied unconditionally. OnAfterFillModel runs last, once every field
 * has been handled.
 */
using System.Web.Mvc; 

using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.Factories; 
using Fenlalio.CommonLibrary.MvcBase.Common.Models; 
using Fenlalio.CommonLibrary.MvcLib.Widgets; 
  using Fenlalio.Translator.Services.Contracts; 
  using Fenlalio.ReferenceData.Mvc; 
  using Fenlalio.BI.MvcLib; 
  using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated; 
  using AlneDex.BLTemplate.Services.Contracts.Tendering; 
  using AlneDex.BLTemplate.Mvc.Tendering.Controllers; 
  using AlneDex.BLTemplate.Mvc.Tendering.Models; 
  using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated; 
using Fenlalio.CommonLibrary.MetaModels; 
using Fenlalio.CommonLibrary.MvcLib.Configuration; 
using Fenlalio.CommonLibrary.MvcLib.Mvc; 
using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{ 
	/// <summary> 
	/// Partial Generated Class for OpportunityWorkAreaControllerGenerated
	/// </summary>
public abstract partial class OpportunityWorkAreaControllerGenerated  : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>     
	{

    /// <summary>
    /// Overrides default implementation to fill model.
    /// </summary>
        protected virtual void FillModel(InitOpportunityWorkAreaModelResponseMessage resp)
        {

    // Object-valued members go through an adapter rather than direct assignment; this block runs
    // only when the response carries a step, so a null step leaves Model.CurrentStep as it was
    // instead of clearing it.
    if( resp.CurrentStep != null )
    {
        // Transform receives the model's current value together with the response part, and
        // whatever it returns becomes the new Value; the same ProcedureProfileModelsAdapter also
        // maps CurrentPPI further down.
        Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
        // Setting OriginalValue right after Value makes the pair equal when the fill ends, so any
        // later difference between them comes from changes made after this method; every field
        // below repeats this pairing, and leaving it out would keep OriginalValue at its older
        // content.
        Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
    }

    // Contract notice objects, and the company and user lists further down, map through
    // ReferencesModelsAdapter, which is named by its full namespace.
    if( resp.CurrentContractNotice != null )
    {
        Model.CurrentContractNotice.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
        Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
    }

    // From here on, scalar members are copied as they are when present; for example, a response
    // whose RequestCancelationCompanyName is null keeps the name the model already held, so a
    // partial response does not blank the field.
    if( resp.RequestCancelationCompanyName != null )
    {
        Model.RequestCancelationCompanyName.Value = resp.RequestCancelationCompanyName;
        Model.RequestCancelationCompanyName.OriginalValue = Model.RequestCancelationCompanyName.Value;
    }
    // The cancelation date is guarded on its own, apart from the company name above, so a response
    // can update one of them and leave the other unchanged.
    if( resp.RequestCancelationDate != null )
    {
        Model.RequestCancelationDate.Value = resp.RequestCancelationDate;
        Model.RequestCancelationDate.OriginalValue = Model.RequestCancelationDate.Value;
    }
    if( resp.ContractNoticeClosedForReplies != null )
    {
        Model.ContractNoticeClosedForReplies.Value = resp.ContractNoticeClosedForReplies;
        Model.ContractNoticeClosedForReplies.OriginalValue = Model.ContractNoticeClosedForReplies.Value;
    }
    if( resp.RequestReference != null )
    {
        Model.RequestReference.Value = resp.RequestReference;
        Model.RequestReference.OriginalValue = Model.RequestReference.Value;
    }

    // CurrentDossier uses the Marketplace TenderingModelsAdapter; the full namespace is needed
    // because the Community namespace is imported too and has an adapter of the same name, so a
    // bare TenderingModelsAdapter would be ambiguous and fail to compile.
    if( resp.CurrentDossier != null )
    {
        Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
        Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
    }
    // BuyerDossierUniqueIdentifier is copied independently of CurrentDossier, so one can be
    // refreshed while the other keeps an older value.
    if( resp.BuyerDossierUniqueIdentifier != null )
    {
        Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
        Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
    }
    if( resp.SelectedContractNotice != null )
    {
        Model.SelectedContractNotice.Value = resp.SelectedContractNotice;
        Model.SelectedContractNotice.OriginalValue = Model.SelectedContractNotice.Value;
    }
    // A null AllowCreateReply leaves the model flag as it was rather than setting it to false; the
    // other nullable flags in this method behave the same way.
    if( resp.AllowCreateReply != null )
    {
        Model.AllowCreateReply.Value = resp.AllowCreateReply;
        Model.AllowCreateReply.OriginalValue = Model.AllowCreateReply.Value;
    }

    if( resp.CurrentPPI != null )
    {
        // The same adapter as CurrentStep is used, again given the existing model value, so both
        // procedure profile parts are mapped by one mapping class.
        Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentPPI.Value, resp.CurrentPPI);
        Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
    }
    if( resp.TimeZoneCode != null )
    {
        Model.TimeZoneCode.Value = resp.TimeZoneCode;
        Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
    }

    // Lists need more than a null check: a list with Count 0 is skipped too, so an empty
    // ContractNoticesFull does not replace a list the model already holds; with, say, two notices
    // the adapter runs and its result becomes both Value and OriginalValue.
    if( resp.ContractNoticesFull != null && resp.ContractNoticesFull.Count > 0)
    {
        // This list uses the Community TenderingModelsAdapter, unlike CurrentDossier, ReplyList
        // and TaskStates, which use the Marketplace one; changing the namespace here would select
        // a different mapping.
        Model.ContractNoticesFull.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContractNoticesFull.Value, resp.ContractNoticesFull);
        Model.ContractNoticesFull.OriginalValue = Model.ContractNoticesFull.Value;
    }

    if( resp.ContractNotices != null && resp.ContractNotices.Count > 0)
    {
        // ContractNotices follows the same list rule as ContractNoticesFull but maps through
        // ReferencesModelsAdapter, so the two lists are converted by different adapters.
        Model.ContractNotices.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.ContractNotices.Value, resp.ContractNotices);
        Model.ContractNotices.OriginalValue = Model.ContractNotices.Value;
    }
    if( resp.CurrentContractNoticeByUniqueIdentifier != null )
    {
        Model.CurrentContractNoticeByUniqueIdentifier.Value = resp.CurrentContractNoticeByUniqueIdentifier;
        Model.CurrentContractNoticeByUniqueIdentifier.OriginalValue = Model.CurrentContractNoticeByUniqueIdentifier.Value;
    }
    if( resp.IsStarred != null )
    {
        Model.IsStarred.Value = resp.IsStarred;
        Model.IsStarred.OriginalValue = Model.IsStarred.Value;
    }
    if( resp.NumberOfPhases != null )
    {
        Model.NumberOfPhases.Value = resp.NumberOfPhases;
        Model.NumberOfPhases.OriginalValue = Model.NumberOfPhases.Value;
    }
    if( resp.OpportunityDossierState != null )
    {
        Model.OpportunityDossierState.Value = resp.OpportunityDossierState;
        Model.OpportunityDossierState.OriginalValue = Model.OpportunityDossierState.Value;
    }
    // CanUnConfirmInterest and CanConfirmInterest are copied with no guard, so every call
    // overwrites the model's values with the response's, whatever the model held before.
    Model.CanUnConfirmInterest.Value = resp.CanUnConfirmInterest;
    Model.CanUnConfirmInterest.OriginalValue = Model.CanUnConfirmInterest.Value;
    Model.CanConfirmInterest.Value = resp.CanConfirmInterest;
    Model.CanConfirmInterest.OriginalValue = Model.CanConfirmInterest.Value;
    if( resp.HasSubmittedReplies != null )
    {
        Model.HasSubmittedReplies.Value = resp.HasSubmittedReplies;
        Model.HasSubmittedReplies.OriginalValue = Model.HasSubmittedReplies.Value;
    }
    if( resp.NumberOfContractNotices != null )
    {
        Model.NumberOfContractNotices.Value = resp.NumberOfContractNotices;
        Model.NumberOfContractNotices.OriginalValue = Model.NumberOfContractNotices.Value;
    }
    if( resp.TypeOfOpportunity != null )
    {
        Model.TypeOfOpportunity.Value = resp.TypeOfOpportunity;
        Model.TypeOfOpportunity.OriginalValue = Model.TypeOfOpportunity.Value;
    }
    if( resp.CheckTimestampBalance != null )
    {
        Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
        Model.CheckTimestampBalance.OriginalValue = Model.CheckTimestampBalance.Value;
    }
    if( resp.Market != null )
    {
        Model.Market.Value = resp.Market;
        Model.Market.OriginalValue = Model.Market.Value;
    }

    // ReplyList follows the list rule: a null or empty list leaves the model's reply list
    // untouched, so replies already in the model remain after a response that lists none.
    if( resp.ReplyList != null && resp.ReplyList.Count > 0)
    {
        Model.ReplyList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ReplyList.Value, resp.ReplyList);
        Model.ReplyList.OriginalValue = Model.ReplyList.Value;
    }
    // The dates from RepliesDueDate to DeadlineToShowInterest are stored as received; this method
    // applies no conversion, and TimeZoneCode is kept as a separate field above.
    if( resp.RepliesDueDate != null )
    {
        Model.RepliesDueDate.Value = resp.RepliesDueDate;
        Model.RepliesDueDate.OriginalValue = Model.RepliesDueDate.Value;
    }
    if( resp.RequestPublishingDate != null )
    {
        Model.RequestPublishingDate.Value = resp.RequestPublishingDate;
        Model.RequestPublishingDate.OriginalValue = Model.RequestPublishingDate.Value;
    }
    if( resp.OpeningDate != null )
    {
        Model.OpeningDate.Value = resp.OpeningDate;
        Model.OpeningDate.OriginalValue = Model.OpeningDate.Value;
    }
    if( resp.DeadlineToShowInterest != null )
    {
        Model.DeadlineToShowInterest.Value = resp.DeadlineToShowInterest;
        Model.DeadlineToShowInterest.OriginalValue = Model.DeadlineToShowInterest.Value;
    }
    if( resp.HasNegotiationNotice != null )
    {
        Model.HasNegotiationNotice.Value = resp.HasNegotiationNotice;
        Model.HasNegotiationNotice.OriginalValue = Model.HasNegotiationNotice.Value;
    }
    if( resp.HasNegotiationAuction != null )
    {
        Model.HasNegotiationAuction.Value = resp.HasNegotiationAuction;
        Model.HasNegotiationAuction.OriginalValue = Model.HasNegotiationAuction.Value;
    }
    if( resp.IsCreateClarificationAvailable != null )
    {
        Model.IsCreateClarificationAvailable.Value = resp.IsCreateClarificationAvailable;
        Model.IsCreateClarificationAvailable.OriginalValue = Model.IsCreateClarificationAvailable.Value;
    }
    if( resp.IsCreateErrorsAndOmissionsAvailable != null )
    {
        Model.IsCreateErrorsAndOmissionsAvailable.Value = resp.IsCreateErrorsAndOmissionsAvailable;
        Model.IsCreateErrorsAndOmissionsAvailable.OriginalValue = Model.IsCreateErrorsAndOmissionsAvailable.Value;
    }
    if( resp.HasAccessToContractNotice != null )
    {
        Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;
        Model.HasAccessToContractNotice.OriginalValue = Model.HasAccessToContractNotice.Value;
    }
    if( resp.ClarificationsDueDate != null )
    {
        Model.ClarificationsDueDate.Value = resp.ClarificationsDueDate;
        Model.ClarificationsDueDate.OriginalValue = Model.ClarificationsDueDate.Value;
    }
    if( resp.ErrorsAndOmissionsDueDate != null )
    {
        Model.ErrorsAndOmissionsDueDate.Value = resp.ErrorsAndOmissionsDueDate;
        Model.ErrorsAndOmissionsDueDate.OriginalValue = Model.ErrorsAndOmissionsDueDate.Value;
    }
    if( resp.ObjectionsDueDate != null )
    {
        Model.ObjectionsDueDate.Value = resp.ObjectionsDueDate;
        Model.ObjectionsDueDate.OriginalValue = Model.ObjectionsDueDate.Value;
    }
    if( resp.HasAccessToManageTeam != null )
    {
        Model.HasAccessToManageTeam.Value = resp.HasAccessToManageTeam;
        Model.HasAccessToManageTeam.OriginalValue = Model.HasAccessToManageTeam.Value;
    }
    if( resp.CanChangeTeam != null )
    {
        Model.CanChangeTeam.Value = resp.CanChangeTeam;
        Model.CanChangeTeam.OriginalValue = Model.CanChangeTeam.Value;
    }
    if( resp.IsDeliveryPanelAvailable != null )
    {
        Model.IsDeliveryPanelAvailable.Value = resp.IsDeliveryPanelAvailable;
        Model.IsDeliveryPanelAvailable.OriginalValue = Model.IsDeliveryPanelAvailable.Value;
    }
    if( resp.IsCreateReplyActionAvailable != null )
    {
        Model.IsCreateReplyActionAvailable.Value = resp.IsCreateReplyActionAvailable;
        Model.IsCreateReplyActionAvailable.OriginalValue = Model.IsCreateReplyActionAvailable.Value;
    }

    // OriginatorCompany is a single object and so has only the null check, while
    // AvailableCompanies and FilteredCompanies next are lists and are also skipped when empty.
    if( resp.OriginatorCompany != null )
    {
        Model.OriginatorCompany.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.OriginatorCompany.Value, resp.OriginatorCompany);
        Model.OriginatorCompany.OriginalValue = Model.OriginatorCompany.Value;
    }

    if( resp.AvailableCompanies != null && resp.AvailableCompanies.Count > 0)
    {
        Model.AvailableCompanies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.AvailableCompanies.Value, resp.AvailableCompanies);
        Model.AvailableCompanies.OriginalValue = Model.AvailableCompanies.Value;
    }

    if( resp.FilteredCompanies != null && resp.FilteredCompanies.Count > 0)
    {
        Model.FilteredCompanies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.FilteredCompanies.Value, resp.FilteredCompanies);
        Model.FilteredCompanies.OriginalValue = Model.FilteredCompanies.Value;
    }
    // HasOtherReplyManagingAuthorities is another unguarded copy, assigned on every call whatever
    // the response holds.
    Model.HasOtherReplyManagingAuthorities.Value = resp.HasOtherReplyManagingAuthorities;
    Model.HasOtherReplyManagingAuthorities.OriginalValue = Model.HasOtherReplyManagingAuthorities.Value;
    if( resp.BuyerCompanyName != null )
    {
        Model.BuyerCompanyName.Value = resp.BuyerCompanyName;
        Model.BuyerCompanyName.OriginalValue = Model.BuyerCompanyName.Value;
    }
    if( resp.BuyerCompanyLogo != null )
    {
        Model.BuyerCompanyLogo.Value = resp.BuyerCompanyLogo;
        Model.BuyerCompanyLogo.OriginalValue = Model.BuyerCompanyLogo.Value;
    }
    if( resp.BuyerCompanyCode != null )
    {
        Model.BuyerCompanyCode.Value = resp.BuyerCompanyCode;
        Model.BuyerCompanyCode.OriginalValue = Model.BuyerCompanyCode.Value;
    }
    if( resp.BusinessOperationName != null )
    {
        Model.BusinessOperationName.Value = resp.BusinessOperationName;
        Model.BusinessOperationName.OriginalValue = Model.BusinessOperationName.Value;
    }
    if( resp.OperationAddress != null )
    {
        Model.OperationAddress.Value = resp.OperationAddress;
        Model.OperationAddress.OriginalValue = Model.OperationAddress.Value;
    }
    if( resp.OperationCountryCode != null )
    {
        Model.OperationCountryCode.Value = resp.OperationCountryCode;
        Model.OperationCountryCode.OriginalValue = Model.OperationCountryCode.Value;
    }
    if( resp.MainCategory != null )
    {
        Model.MainCategory.Value = resp.MainCategory;
        Model.MainCategory.OriginalValue = Model.MainCategory.Value;
    }
    if( resp.TaskApprovalModelKey != null )
    {
        Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
        Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
    }

    // CommonModelsAdapter is named without a namespace and resolves through the imported
    // namespaces; a second class of that name in another imported namespace would make this line
    // fail to compile.
    if( resp.CurrentHorizontalTimeline != null )
    {
        Model.CurrentHorizontalTimeline.Value = CommonModelsAdapter.Transform(Model.CurrentHorizontalTimeline.Value, resp.CurrentHorizontalTimeline);
        Model.CurrentHorizontalTimeline.OriginalValue = Model.CurrentHorizontalTimeline.Value;
    }
    if( resp.IsFullTimelineAvailable != null )
    {
        Model.IsFullTimelineAvailable.Value = resp.IsFullTimelineAvailable;
        Model.IsFullTimelineAvailable.OriginalValue = Model.IsFullTimelineAvailable.Value;
    }
    // SelectedAmendmentUniqueIdentifier and SelectedAmendmentDate are guarded separately, so a
    // response may update one and leave the other at its earlier value.
    if( resp.SelectedAmendmentUniqueIdentifier != null )
    {
        Model.SelectedAmendmentUniqueIdentifier.Value = resp.SelectedAmendmentUniqueIdentifier;
        Model.SelectedAmendmentUniqueIdentifier.OriginalValue = Model.SelectedAmendmentUniqueIdentifier.Value;
    }
    if( resp.SelectedAmendmentDate != null )
    {
        Model.SelectedAmendmentDate.Value = resp.SelectedAmendmentDate;
        Model.SelectedAmendmentDate.OriginalValue = Model.SelectedAmendmentDate.Value;
    }
    if( resp.IsCountdownAvailable != null )
    {
        Model.IsCountdownAvailable.Value = resp.IsCountdownAvailable;
        Model.IsCountdownAvailable.OriginalValue = Model.IsCountdownAvailable.Value;
    }
    if( resp.NoAccessToOpportunityDossier != null )
    {
        Model.NoAccessToOpportunityDossier.Value = resp.NoAccessToOpportunityDossier;
        Model.NoAccessToOpportunityDossier.OriginalValue = Model.NoAccessToOpportunityDossier.Value;
    }
    if( resp.CertificateRequired != null )
    {
        Model.CertificateRequired.Value = resp.CertificateRequired;
        Model.CertificateRequired.OriginalValue = Model.CertificateRequired.Value;
    }

    // TaskStates maps through the Marketplace TenderingModelsAdapter under the list rule, so an
    // empty state list keeps the model's previous states.
    if( resp.TaskStates != null && resp.TaskStates.Count > 0)
    {
        Model.TaskStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.TaskStates.Value, resp.TaskStates);
        Model.TaskStates.OriginalValue = Model.TaskStates.Value;
    }
    if( resp.ShowTeamAlert != null )
    {
        Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
        Model.ShowTeamAlert.OriginalValue = Model.ShowTeamAlert.Value;
    }
    if( resp.UsingTeams != null )
    {
        Model.UsingTeams.Value = resp.UsingTeams;
        Model.UsingTeams.OriginalValue = Model.UsingTeams.Value;
    }

    // AvaiableTeams and AvaiableUsersGroups map through ProcedureTeamsModelsAdapter, and Users and
    // Companies through ReferencesModelsAdapter, each only when the response list is non-empty.
    if( resp.AvaiableTeams != null && resp.AvaiableTeams.Count > 0)
    {
        Model.AvaiableTeams.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.AvaiableTeams.Value, resp.AvaiableTeams);
        Model.AvaiableTeams.OriginalValue = Model.AvaiableTeams.Value;
    }

    if( resp.Users != null && resp.Users.Count > 0)
    {
        Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Users.Value, resp.Users);
        Model.Users.OriginalValue = Model.Users.Value;
    }

    if( resp.Companies != null && resp.Companies.Count > 0)
    {
        Model.Companies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
        Model.Companies.OriginalValue = Model.Companies.Value;
    }

    // CompanyUserCodes is handled without an adapter: the Count check is made on the response
    // member itself, while the values come from its Items.
    if( resp.CompanyUserCodes != null && resp.CompanyUserCodes.Count > 0)
    {
        // A new node replaces any earlier CompanyUserCodes value, so previous codes are dropped
        // rather than merged; the adapter calls elsewhere, by contrast, are handed the old value.
        Model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
        // OriginalValue is assigned the new node before the loop adds any children to it.
        Model.CompanyUserCodes.OriginalValue = Model.CompanyUserCodes.Value;

        // Each code becomes a StringValueNode child in the order Items yields them; for example,
        // items A and B give a node with two children, A first and B second.
        foreach(var value in resp.CompanyUserCodes.Items)
        {
            Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(value)); 
        }
    }

    // BUs map through BusinessunitsModelsAdapter, the only use of that adapter in this method,
    // under the same non-empty rule.
    if( resp.BUs != null && resp.BUs.Count > 0)
    {
        Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(Model.BUs.Value, resp.BUs);
        Model.BUs.OriginalValue = Model.BUs.Value;
    }

    if( resp.AvaiableUsersGroups != null && resp.AvaiableUsersGroups.Count > 0)
    {
        Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, resp.AvaiableUsersGroups);
        Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
    }
    // The strings from CurrentContextUrl through RequestAmendmentModalTitle are stored exactly as
    // received; this method does no encoding or trimming.
    if( resp.CurrentContextUrl != null )
    {
        Model.CurrentContextUrl.Value = resp.CurrentContextUrl;
        Model.CurrentContextUrl.OriginalValue = Model.CurrentContextUrl.Value;
    }
    if( resp.CurrentCompanyCode != null )
    {
        Model.CurrentCompanyCode.Value = resp.CurrentCompanyCode;
        Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
    }
    if( resp.DetailBoxTitle != null )
    {
        Model.DetailBoxTitle.Value = resp.DetailBoxTitle;
        Model.DetailBoxTitle.OriginalValue = Model.DetailBoxTitle.Value;
    }
    if( resp.ShowInterestedModalTitle != null )
    {
        Model.ShowInterestedModalTitle.Value = resp.ShowInterestedModalTitle;
        Model.ShowInterestedModalTitle.OriginalValue = Model.ShowInterestedModalTitle.Value;
    }
    if( resp.RequestAmendmentModalTitle != null )
    {
        Model.RequestAmendmentModalTitle.Value = resp.RequestAmendmentModalTitle;
        Model.RequestAmendmentModalTitle.OriginalValue = Model.RequestAmendmentModalTitle.Value;
    }
    // IsRegisterToReplyAvailable has no null check, so it is overwritten on every fill.
    Model.IsRegisterToReplyAvailable.Value = resp.IsRegisterToReplyAvailable;
    Model.IsRegisterToReplyAvailable.OriginalValue = Model.IsRegisterToReplyAvailable.Value;

    if( resp.InterestedStateLabelTitle != null )
    {
        Model.InterestedStateLabelTitle.Value = resp.InterestedStateLabelTitle;
        Model.InterestedStateLabelTitle.OriginalValue = Model.InterestedStateLabelTitle.Value;
    }
    // LimitRepliesToSmallCompanies and IsSmallCompany are both copied unconditionally, so the pair
    // always comes from the same response, while the alt text after them is kept only when
    // present.
    Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
    Model.LimitRepliesToSmallCompanies.OriginalValue = Model.LimitRepliesToSmallCompanies.Value;
    Model.IsSmallCompany.Value = resp.IsSmallCompany;
    Model.IsSmallCompany.OriginalValue = Model.IsSmallCompany.Value;

    if( resp.LimitRepliesToSmallCompaniesAltText != null )
    {
        Model.LimitRepliesToSmallCompaniesAltText.Value = resp.LimitRepliesToSmallCompaniesAltText;
        Model.LimitRepliesToSmallCompaniesAltText.OriginalValue = Model.LimitRepliesToSmallCompaniesAltText.Value;
    }
                    // From here to the end the blocks are plain null-guarded copies; each reads
                    // only its own response member and writes only its own model field, and none
                    // reads another field.
                    if( resp.BuyAccessToOpportunity != null )
                    {
                        Model.BuyAccessToOpportunity.Value = resp.BuyAccessToOpportunity;
                        Model.BuyAccessToOpportunity.OriginalValue = Model.BuyAccessToOpportunity.Value;
                    }
                    if( resp.OpportunityAvailablePoints != null )
                    {
                        Model.OpportunityAvailablePoints.Value = resp.OpportunityAvailablePoints;
                        Model.OpportunityAvailablePoints.OriginalValue = Model.OpportunityAvailablePoints.Value;
                    }
        if( resp.OpportunityPointPerUse != null )
        {
            Model.OpportunityPointPerUse.Value = resp.OpportunityPointPerUse;
            Model.OpportunityPointPerUse.OriginalValue = Model.OpportunityPointPerUse.Value;
        }
                    if( resp.CanOnlyReadContractNotice != null )
                    {
                        Model.CanOnlyReadContractNotice.Value = resp.CanOnlyReadContractNotice;
                        Model.CanOnlyReadContractNotice.OriginalValue = Model.CanOnlyReadContractNotice.Value;
                    }
        // CountDownDate is stored separately from IsCountdownAvailable above; nothing here links
        // the two, so the date can change while the flag keeps its earlier value.
        if( resp.CountDownDate != null )
        {
            Model.CountDownDate.Value = resp.CountDownDate;
            Model.CountDownDate.OriginalValue = Model.CountDownDate.Value;
        }
                    if( resp.IsEAuctionInvitationsWidgetAvailable != null )
                    {
                        Model.IsEAuctionInvitationsWidgetAvailable.Value = resp.IsEAuctionInvitationsWidgetAvailable;
                        Model.IsEAuctionInvitationsWidgetAvailable.OriginalValue = Model.IsEAuctionInvitationsWidgetAvailable.Value;
                    }
                    if( resp.IsPublicContractNoticeLinkAreaVisible != null )
                    {
                        Model.IsPublicContractNoticeLinkAreaVisible.Value = resp.IsPublicContractNoticeLinkAreaVisible;
                        Model.IsPublicContractNoticeLinkAreaVisible.OriginalValue = Model.IsPublicContractNoticeLinkAreaVisible.Value;
                    }
        if( resp.IsPublicContractNoticeLinkVisible != null )
        {
            Model.IsPublicContractNoticeLinkVisible.Value = resp.IsPublicContractNoticeLinkVisible;
            Model.IsPublicContractNoticeLinkVisible.OriginalValue = Model.IsPublicContractNoticeLinkVisible.Value;
        }
        // ContractNoticeUID is copied on its own guard, apart from
        // CurrentContractNoticeByUniqueIdentifier above, so each keeps its previous value when its
        // own member is null.
        if( resp.ContractNoticeUID != null )
        {
            Model.ContractNoticeUID.Value = resp.ContractNoticeUID;
            Model.ContractNoticeUID.OriginalValue = Model.ContractNoticeUID.Value;
        }
        if( resp.IsCompanyOrCompanyGroupApproved != null )
        {
            Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;
            Model.IsCompanyOrCompanyGroupApproved.OriginalValue = Model.IsCompanyOrCompanyGroupApproved.Value;
        }

        // The hook is called last, after every field has been handled, so code in it sees the
        // filled model; it is reached even when every response member was null or empty.
        OnAfterFillModel(); 

    }



    }
}
