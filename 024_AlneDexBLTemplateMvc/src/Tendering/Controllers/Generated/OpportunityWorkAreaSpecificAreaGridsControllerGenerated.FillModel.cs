/*
 * Copies the result of a service call that initialises the model into this controller's view
 * model, one field at a time, and then runs an after-fill hook. FillModel casts the response to
 * its generated base type and fills each model node in two steps: it first writes Value, then
 * copies that Value into OriginalValue, so the two match once the fill is done. It skips a field
 * that is null, has no value, or is an empty collection, and that node keeps whatever it held
 * before the call. It passes structured values and lists to adapter Transform methods, which get
 * both the model's current value and the response value. OnAfterFillModel runs only after every
 * field has been handled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.CommonBusiness.Mvc.Common.Models;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.Mvc.Marketplace.Companies.Models;
	using Fenlalio.ReferenceData.Mvc.Models;
	using AlneDex.Mvc.Marketplace.Businessunits.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Filters;
	using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
	using AlneDex.Mvc.Marketplace.Common.Models;
	using AlneDex.Mvc.Marketplace.References.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    public abstract partial class OpportunityWorkAreaSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaSpecificAreaGridsModel>
    {
    	/// <summary>
    	/// Fills base.Model from resp and leaves the model's own defaults wherever the response
    	/// sends nothing. resp must be an
    	/// InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessageGenerated or a type derived
    	/// from it. If it is not, the as cast gives null and the first property read throws a
    	/// NullReferenceException before any field is written. Calling the method again with a
    	/// second response overwrites only the fields that response carries. Every other field
    	/// keeps its value from the earlier fill.
    	/// </summary>
    	protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage resp)
		{
        	// An as cast returns null on a type mismatch instead of throwing, so the type check
        	// described above is the only guard here. Every field below is read through
        	// respGenerated, not through resp.
        	AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessageGenerated respGenerated = resp as AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessageGenerated;
            // Reference-typed scalar fields use a null check. A null here means the field was not
            // supplied, so both Value and OriginalValue stay as they were. They are not cleared to
            // null.
            if(respGenerated.OpportunityDossierUniqueIdentifier != null)
			{
				base.Model.OpportunityDossierUniqueIdentifier.Value = respGenerated.OpportunityDossierUniqueIdentifier;
				// OriginalValue is read back from Value after the assignment, so it records the
				// new value. Putting these two lines in the other order would leave OriginalValue
				// holding the previous value.
				base.Model.OpportunityDossierUniqueIdentifier.OriginalValue = base.Model.OpportunityDossierUniqueIdentifier.Value;
			}
			if(respGenerated.ContractNoticeUniqueIdentifier != null)
			{
				base.Model.ContractNoticeUniqueIdentifier.Value = respGenerated.ContractNoticeUniqueIdentifier;
				base.Model.ContractNoticeUniqueIdentifier.OriginalValue = base.Model.ContractNoticeUniqueIdentifier.Value;
			}
			if(respGenerated.PPI != null)
			{
				base.Model.PPI.Value = respGenerated.PPI;
				base.Model.PPI.OriginalValue = base.Model.PPI.Value;
			}
			if(respGenerated.PrevCtxUrl != null)
			{
				base.Model.PrevCtxUrl.Value = respGenerated.PrevCtxUrl;
				base.Model.PrevCtxUrl.OriginalValue = base.Model.PrevCtxUrl.Value;
			}
			if(respGenerated.CurrentContractNotice != null)
			{
				// Structured values go through an adapter rather than a plain assignment.
				// Transform gets the model's existing CurrentContractNotice value together with
				// the response object, and its return value becomes the new Value.
				base.Model.CurrentContractNotice.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.CurrentContractNotice.Value, respGenerated.CurrentContractNotice);
				base.Model.CurrentContractNotice.OriginalValue = base.Model.CurrentContractNotice.Value;
			}
			if(respGenerated.CurrentDossierUniqueIdentifier != null)
			{
				base.Model.CurrentDossierUniqueIdentifier.Value = respGenerated.CurrentDossierUniqueIdentifier;
				base.Model.CurrentDossierUniqueIdentifier.OriginalValue = base.Model.CurrentDossierUniqueIdentifier.Value;
			}
			if(respGenerated.CurrentContractNoticeUniqueIdentifier != null)
			{
				base.Model.CurrentContractNoticeUniqueIdentifier.Value = respGenerated.CurrentContractNoticeUniqueIdentifier;
				base.Model.CurrentContractNoticeUniqueIdentifier.OriginalValue = base.Model.CurrentContractNoticeUniqueIdentifier.Value;
			}
			if(respGenerated.CurrentStep != null)
			{
				// CurrentStep and CurrentPPI both use the ProcedureProfile adapter. The adapter is
				// chosen to match the model namespace that each target type lives in.
				base.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.CurrentStep.Value, respGenerated.CurrentStep);
				base.Model.CurrentStep.OriginalValue = base.Model.CurrentStep.Value;
			}
			if(respGenerated.CurrentDossier != null)
			{
				// CurrentDossier goes through the Tendering adapter. The same adapter is used
				// later for TaskStates.
				base.Model.CurrentDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.CurrentDossier.Value, respGenerated.CurrentDossier);
				base.Model.CurrentDossier.OriginalValue = base.Model.CurrentDossier.Value;
			}
			if(respGenerated.BuyerDossierUniqueIdentifier != null)
			{
				base.Model.BuyerDossierUniqueIdentifier.Value = respGenerated.BuyerDossierUniqueIdentifier;
				base.Model.BuyerDossierUniqueIdentifier.OriginalValue = base.Model.BuyerDossierUniqueIdentifier.Value;
			}
			if(respGenerated.SelectedContractNotice != null)
			{
				// SelectedContractNotice is assigned directly, with no adapter, unlike
				// CurrentContractNotice above. So its type must match the model node's Value type
				// as it is.
				base.Model.SelectedContractNotice.Value = respGenerated.SelectedContractNotice;
				base.Model.SelectedContractNotice.OriginalValue = base.Model.SelectedContractNotice.Value;
			}
			if(respGenerated.CurrentPPI != null)
			{
				base.Model.CurrentPPI.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.CurrentPPI.Value, respGenerated.CurrentPPI);
				base.Model.CurrentPPI.OriginalValue = base.Model.CurrentPPI.Value;
			}
			if(respGenerated.TimeZoneCode != null)
			{
				base.Model.TimeZoneCode.Value = respGenerated.TimeZoneCode;
				base.Model.TimeZoneCode.OriginalValue = base.Model.TimeZoneCode.Value;
			}
			if(respGenerated.Market != null)
			{
				base.Model.Market.Value = respGenerated.Market;
				base.Model.Market.OriginalValue = base.Model.Market.Value;
			}
			// Nullable value-type fields use HasValue in place of a null check. For example, when
			// RepliesDueDate is null the block is skipped and the model keeps its earlier date.
			// When it holds a date, the nullable itself is stored in Value.
			if(respGenerated.RepliesDueDate.HasValue)
			{
				base.Model.RepliesDueDate.Value = respGenerated.RepliesDueDate;
				base.Model.RepliesDueDate.OriginalValue = base.Model.RepliesDueDate.Value;
			}
			if(respGenerated.RequestPublishingDate.HasValue)
			{
				base.Model.RequestPublishingDate.Value = respGenerated.RequestPublishingDate;
				base.Model.RequestPublishingDate.OriginalValue = base.Model.RequestPublishingDate.Value;
			}
			if(respGenerated.OpeningDate.HasValue)
			{
				base.Model.OpeningDate.Value = respGenerated.OpeningDate;
				base.Model.OpeningDate.OriginalValue = base.Model.OpeningDate.Value;
			}
			// Nullable flags follow the same rule: a false value is still written, and only a
			// missing value is skipped. This means a flag that is true from an earlier fill stays
			// true when the response omits it.
			if(respGenerated.HasNegotiationNotice.HasValue)
			{
				base.Model.HasNegotiationNotice.Value = respGenerated.HasNegotiationNotice;
				base.Model.HasNegotiationNotice.OriginalValue = base.Model.HasNegotiationNotice.Value;
			}
			if(respGenerated.HasNegotiationAuction.HasValue)
			{
				base.Model.HasNegotiationAuction.Value = respGenerated.HasNegotiationAuction;
				base.Model.HasNegotiationAuction.OriginalValue = base.Model.HasNegotiationAuction.Value;
			}
			if(respGenerated.IsCreateClarificationAvailable.HasValue)
			{
				base.Model.IsCreateClarificationAvailable.Value = respGenerated.IsCreateClarificationAvailable;
				base.Model.IsCreateClarificationAvailable.OriginalValue = base.Model.IsCreateClarificationAvailable.Value;
			}
			if(respGenerated.IsCreateErrorsAndOmissionsAvailable.HasValue)
			{
				base.Model.IsCreateErrorsAndOmissionsAvailable.Value = respGenerated.IsCreateErrorsAndOmissionsAvailable;
				base.Model.IsCreateErrorsAndOmissionsAvailable.OriginalValue = base.Model.IsCreateErrorsAndOmissionsAvailable.Value;
			}
			if(respGenerated.HasAccessToContractNotice.HasValue)
			{
				base.Model.HasAccessToContractNotice.Value = respGenerated.HasAccessToContractNotice;
				base.Model.HasAccessToContractNotice.OriginalValue = base.Model.HasAccessToContractNotice.Value;
			}
			if(respGenerated.ClarificationsDueDate.HasValue)
			{
				base.Model.ClarificationsDueDate.Value = respGenerated.ClarificationsDueDate;
				base.Model.ClarificationsDueDate.OriginalValue = base.Model.ClarificationsDueDate.Value;
			}
			if(respGenerated.ErrorsAndOmissionsDueDate.HasValue)
			{
				base.Model.ErrorsAndOmissionsDueDate.Value = respGenerated.ErrorsAndOmissionsDueDate;
				base.Model.ErrorsAndOmissionsDueDate.OriginalValue = base.Model.ErrorsAndOmissionsDueDate.Value;
			}
			if(respGenerated.ObjectionsDueDate.HasValue)
			{
				base.Model.ObjectionsDueDate.Value = respGenerated.ObjectionsDueDate;
				base.Model.ObjectionsDueDate.OriginalValue = base.Model.ObjectionsDueDate.Value;
			}
			if(respGenerated.HasAccessToManageTeam.HasValue)
			{
				base.Model.HasAccessToManageTeam.Value = respGenerated.HasAccessToManageTeam;
				base.Model.HasAccessToManageTeam.OriginalValue = base.Model.HasAccessToManageTeam.Value;
			}
			if(respGenerated.CanChangeTeam.HasValue)
			{
				base.Model.CanChangeTeam.Value = respGenerated.CanChangeTeam;
				base.Model.CanChangeTeam.OriginalValue = base.Model.CanChangeTeam.Value;
			}
			if(respGenerated.IsDeliveryPanelAvailable.HasValue)
			{
				base.Model.IsDeliveryPanelAvailable.Value = respGenerated.IsDeliveryPanelAvailable;
				base.Model.IsDeliveryPanelAvailable.OriginalValue = base.Model.IsDeliveryPanelAvailable.Value;
			}
			if(respGenerated.IsCreateReplyActionAvailable.HasValue)
			{
				base.Model.IsCreateReplyActionAvailable.Value = respGenerated.IsCreateReplyActionAvailable;
				base.Model.IsCreateReplyActionAvailable.OriginalValue = base.Model.IsCreateReplyActionAvailable.Value;
			}
			if(respGenerated.OriginatorCompany != null)
			{
				base.Model.OriginatorCompany.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.OriginatorCompany.Value, respGenerated.OriginatorCompany);
				base.Model.OriginatorCompany.OriginalValue = base.Model.OriginatorCompany.Value;
			}
			// Collections need to be non-null and also hold at least one item. For example,
			// AvailableCompanies with Count 0 leaves the model's current list as it is. So an
			// empty list from the service cannot clear entries that were filled earlier.
			if(respGenerated.AvailableCompanies != null && respGenerated.AvailableCompanies.Count > 0 )
			{
				base.Model.AvailableCompanies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.AvailableCompanies.Value, respGenerated.AvailableCompanies);
				base.Model.AvailableCompanies.OriginalValue = base.Model.AvailableCompanies.Value;
			}
			if(respGenerated.FilteredCompanies != null && respGenerated.FilteredCompanies.Count > 0 )
			{
				base.Model.FilteredCompanies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.FilteredCompanies.Value, respGenerated.FilteredCompanies);
				base.Model.FilteredCompanies.OriginalValue = base.Model.FilteredCompanies.Value;
			}
			// This field has no guard and is written on every call. Whatever the response holds,
			// including its default, replaces the model's value.
			base.Model.HasOtherReplyManagingAuthorities.Value = respGenerated.HasOtherReplyManagingAuthorities;
			base.Model.HasOtherReplyManagingAuthorities.OriginalValue = base.Model.HasOtherReplyManagingAuthorities.Value;
			if(respGenerated.BuyerCompanyName != null)
			{
				base.Model.BuyerCompanyName.Value = respGenerated.BuyerCompanyName;
				base.Model.BuyerCompanyName.OriginalValue = base.Model.BuyerCompanyName.Value;
			}
			// BuyerCompanyLogo is checked with HasValue, so it is a nullable value type. That sets
			// it apart from the string-like buyer fields around it, which use null checks.
			if(respGenerated.BuyerCompanyLogo.HasValue)
			{
				base.Model.BuyerCompanyLogo.Value = respGenerated.BuyerCompanyLogo;
				base.Model.BuyerCompanyLogo.OriginalValue = base.Model.BuyerCompanyLogo.Value;
			}
			if(respGenerated.BuyerCompanyCode != null)
			{
				base.Model.BuyerCompanyCode.Value = respGenerated.BuyerCompanyCode;
				base.Model.BuyerCompanyCode.OriginalValue = base.Model.BuyerCompanyCode.Value;
			}
			if(respGenerated.BusinessOperationName != null)
			{
				base.Model.BusinessOperationName.Value = respGenerated.BusinessOperationName;
				base.Model.BusinessOperationName.OriginalValue = base.Model.BusinessOperationName.Value;
			}
			if(respGenerated.OperationAddress != null)
			{
				base.Model.OperationAddress.Value = respGenerated.OperationAddress;
				base.Model.OperationAddress.OriginalValue = base.Model.OperationAddress.Value;
			}
			if(respGenerated.OperationCountryCode != null)
			{
				base.Model.OperationCountryCode.Value = respGenerated.OperationCountryCode;
				base.Model.OperationCountryCode.OriginalValue = base.Model.OperationCountryCode.Value;
			}
			if(respGenerated.MainCategory != null)
			{
				base.Model.MainCategory.Value = respGenerated.MainCategory;
				base.Model.MainCategory.OriginalValue = base.Model.MainCategory.Value;
			}
			if(respGenerated.TaskApprovalModelKey != null)
			{
				base.Model.TaskApprovalModelKey.Value = respGenerated.TaskApprovalModelKey;
				base.Model.TaskApprovalModelKey.OriginalValue = base.Model.TaskApprovalModelKey.Value;
			}
			if(respGenerated.CurrentHorizontalTimeline != null)
			{
				// The timeline is converted by CommonModelsAdapter from the Fenlalio common
				// library, not by one of the marketplace adapters. The model's existing timeline
				// value is passed in as well.
				base.Model.CurrentHorizontalTimeline.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.CurrentHorizontalTimeline.Value, respGenerated.CurrentHorizontalTimeline);
				base.Model.CurrentHorizontalTimeline.OriginalValue = base.Model.CurrentHorizontalTimeline.Value;
			}
			if(respGenerated.IsFullTimelineAvailable.HasValue)
			{
				base.Model.IsFullTimelineAvailable.Value = respGenerated.IsFullTimelineAvailable;
				base.Model.IsFullTimelineAvailable.OriginalValue = base.Model.IsFullTimelineAvailable.Value;
			}
			if(respGenerated.SelectedAmendmentUniqueIdentifier != null)
			{
				base.Model.SelectedAmendmentUniqueIdentifier.Value = respGenerated.SelectedAmendmentUniqueIdentifier;
				base.Model.SelectedAmendmentUniqueIdentifier.OriginalValue = base.Model.SelectedAmendmentUniqueIdentifier.Value;
			}
			if(respGenerated.SelectedAmendmentDate.HasValue)
			{
				base.Model.SelectedAmendmentDate.Value = respGenerated.SelectedAmendmentDate;
				base.Model.SelectedAmendmentDate.OriginalValue = base.Model.SelectedAmendmentDate.Value;
			}
			if(respGenerated.IsCountdownAvailable.HasValue)
			{
				base.Model.IsCountdownAvailable.Value = respGenerated.IsCountdownAvailable;
				base.Model.IsCountdownAvailable.OriginalValue = base.Model.IsCountdownAvailable.Value;
			}
			// NoAccessToOpportunityDossier is copied like the other flags. Nothing in this method
			// reads it back or gates other fields on it.
			if(respGenerated.NoAccessToOpportunityDossier.HasValue)
			{
				base.Model.NoAccessToOpportunityDossier.Value = respGenerated.NoAccessToOpportunityDossier;
				base.Model.NoAccessToOpportunityDossier.OriginalValue = base.Model.NoAccessToOpportunityDossier.Value;
			}
			if(respGenerated.CertificateRequired.HasValue)
			{
				base.Model.CertificateRequired.Value = respGenerated.CertificateRequired;
				base.Model.CertificateRequired.OriginalValue = base.Model.CertificateRequired.Value;
			}
			// TaskStates follows the collection rule: it is converted by the Tendering adapter
			// only when the list has items.
			if(respGenerated.TaskStates != null && respGenerated.TaskStates.Count > 0 )
			{
				base.Model.TaskStates.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.TaskStates.Value, respGenerated.TaskStates);
				base.Model.TaskStates.OriginalValue = base.Model.TaskStates.Value;
			}
			if(respGenerated.ShowTeamAlert.HasValue)
			{
				base.Model.ShowTeamAlert.Value = respGenerated.ShowTeamAlert;
				base.Model.ShowTeamAlert.OriginalValue = base.Model.ShowTeamAlert.Value;
			}
			if(respGenerated.UsingTeams.HasValue)
			{
				base.Model.UsingTeams.Value = respGenerated.UsingTeams;
				base.Model.UsingTeams.OriginalValue = base.Model.UsingTeams.Value;
			}
			// AvaiableTeams and AvaiableUsersGroups keep those spellings because they must match
			// the response and model member names. Both are converted by the ProcedureTeams
			// adapter.
			if(respGenerated.AvaiableTeams != null && respGenerated.AvaiableTeams.Count > 0 )
			{
				base.Model.AvaiableTeams.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(base.Model.AvaiableTeams.Value, respGenerated.AvaiableTeams);
				base.Model.AvaiableTeams.OriginalValue = base.Model.AvaiableTeams.Value;
			}
			if(respGenerated.Users != null && respGenerated.Users.Count > 0 )
			{
				// Users and Companies both go through the References adapter, and each is skipped
				// when empty.
				base.Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.Users.Value, respGenerated.Users);
				base.Model.Users.OriginalValue = base.Model.Users.Value;
			}
			if(respGenerated.Companies != null && respGenerated.Companies.Count > 0 )
			{
				base.Model.Companies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(base.Model.Companies.Value, respGenerated.Companies);
				base.Model.Companies.OriginalValue = base.Model.Companies.Value;
			}
			// CompanyUserCodes is the only collection that is not passed to an adapter. It is
			// rebuilt here as a tree of string nodes.
			if(respGenerated.CompanyUserCodes != null && respGenerated.CompanyUserCodes.Count > 0 )
			{
				// A fresh node replaces the old Value, so children from an earlier fill are
				// dropped rather than merged. This differs from the adapter fields, which receive
				// the previous value.
				base.Model.CompanyUserCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
				// OriginalValue is assigned the new node before any child is added. The loop below
				// then adds children through Value.
				base.Model.CompanyUserCodes.OriginalValue = base.Model.CompanyUserCodes.Value;
				// Items are visited in order and each string gets its own StringValueNode,
				// including duplicates. For example, Items A, B, A produces three children in that
				// order.
				foreach (string k in respGenerated.CompanyUserCodes.Items)
				{
					base.Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(k));
				}
			}
			// BUs are converted by the Businessunits adapter, and only when the list is non-empty.
			if(respGenerated.BUs != null && respGenerated.BUs.Count > 0 )
			{
				base.Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(base.Model.BUs.Value, respGenerated.BUs);
				base.Model.BUs.OriginalValue = base.Model.BUs.Value;
			}
			if(respGenerated.AvaiableUsersGroups != null && respGenerated.AvaiableUsersGroups.Count > 0 )
			{
				base.Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(base.Model.AvaiableUsersGroups.Value, respGenerated.AvaiableUsersGroups);
				base.Model.AvaiableUsersGroups.OriginalValue = base.Model.AvaiableUsersGroups.Value;
			}
			if(respGenerated.CurrentContextUrl != null)
			{
				base.Model.CurrentContextUrl.Value = respGenerated.CurrentContextUrl;
				base.Model.CurrentContextUrl.OriginalValue = base.Model.CurrentContextUrl.Value;
			}
			if(respGenerated.CurrentCompanyCode != null)
			{
				base.Model.CurrentCompanyCode.Value = respGenerated.CurrentCompanyCode;
				base.Model.CurrentCompanyCode.OriginalValue = base.Model.CurrentCompanyCode.Value;
			}
			if(respGenerated.DetailBoxTitle != null)
			{
				base.Model.DetailBoxTitle.Value = respGenerated.DetailBoxTitle;
				base.Model.DetailBoxTitle.OriginalValue = base.Model.DetailBoxTitle.Value;
			}
			if(respGenerated.ShowInterestedModalTitle != null)
			{
				base.Model.ShowInterestedModalTitle.Value = respGenerated.ShowInterestedModalTitle;
				base.Model.ShowInterestedModalTitle.OriginalValue = base.Model.ShowInterestedModalTitle.Value;
			}
			if(respGenerated.RequestAmendmentModalTitle != null)
			{
				base.Model.RequestAmendmentModalTitle.Value = respGenerated.RequestAmendmentModalTitle;
				base.Model.RequestAmendmentModalTitle.OriginalValue = base.Model.RequestAmendmentModalTitle.Value;
			}
			// IsRegisterToReplyAvailable has no guard, so every call overwrites it.
			base.Model.IsRegisterToReplyAvailable.Value = respGenerated.IsRegisterToReplyAvailable;
			base.Model.IsRegisterToReplyAvailable.OriginalValue = base.Model.IsRegisterToReplyAvailable.Value;
			if(respGenerated.InterestedStateLabelTitle != null)
			{
				base.Model.InterestedStateLabelTitle.Value = respGenerated.InterestedStateLabelTitle;
				base.Model.InterestedStateLabelTitle.OriginalValue = base.Model.InterestedStateLabelTitle.Value;
			}
			// LimitRepliesToSmallCompanies and IsSmallCompany are both written with no guard.
			// After every fill they reflect this response.
			base.Model.LimitRepliesToSmallCompanies.Value = respGenerated.LimitRepliesToSmallCompanies;
			base.Model.LimitRepliesToSmallCompanies.OriginalValue = base.Model.LimitRepliesToSmallCompanies.Value;
			base.Model.IsSmallCompany.Value = respGenerated.IsSmallCompany;
			base.Model.IsSmallCompany.OriginalValue = base.Model.IsSmallCompany.Value;
			// The alternate text is guarded separately from the flag above. So the flag can be
			// updated while the earlier text is kept.
			if(respGenerated.LimitRepliesToSmallCompaniesAltText != null)
			{
				base.Model.LimitRepliesToSmallCompaniesAltText.Value = respGenerated.LimitRepliesToSmallCompaniesAltText;
				base.Model.LimitRepliesToSmallCompaniesAltText.OriginalValue = base.Model.LimitRepliesToSmallCompaniesAltText.Value;
			}
			if(respGenerated.BuyAccessToOpportunity.HasValue)
			{
				base.Model.BuyAccessToOpportunity.Value = respGenerated.BuyAccessToOpportunity;
				base.Model.BuyAccessToOpportunity.OriginalValue = base.Model.BuyAccessToOpportunity.Value;
			}
			// The two point counts are nullable and guarded separately, so either one can arrive
			// without the other.
			if(respGenerated.OpportunityAvailablePoints.HasValue)
			{
				base.Model.OpportunityAvailablePoints.Value = respGenerated.OpportunityAvailablePoints;
				base.Model.OpportunityAvailablePoints.OriginalValue = base.Model.OpportunityAvailablePoints.Value;
			}
			if(respGenerated.OpportunityPointPerUse.HasValue)
			{
				base.Model.OpportunityPointPerUse.Value = respGenerated.OpportunityPointPerUse;
				base.Model.OpportunityPointPerUse.OriginalValue = base.Model.OpportunityPointPerUse.Value;
			}
			if(respGenerated.CanOnlyReadContractNotice.HasValue)
			{
				base.Model.CanOnlyReadContractNotice.Value = respGenerated.CanOnlyReadContractNotice;
				base.Model.CanOnlyReadContractNotice.OriginalValue = base.Model.CanOnlyReadContractNotice.Value;
			}
			// CountDownDate is filled on its own HasValue check, separately from the
			// IsCountdownAvailable flag set earlier.
			if(respGenerated.CountDownDate.HasValue)
			{
				base.Model.CountDownDate.Value = respGenerated.CountDownDate;
				base.Model.CountDownDate.OriginalValue = base.Model.CountDownDate.Value;
			}
			if(respGenerated.IsEAuctionInvitationsWidgetAvailable.HasValue)
			{
				base.Model.IsEAuctionInvitationsWidgetAvailable.Value = respGenerated.IsEAuctionInvitationsWidgetAvailable;
				base.Model.IsEAuctionInvitationsWidgetAvailable.OriginalValue = base.Model.IsEAuctionInvitationsWidgetAvailable.Value;
			}
			// EncryptUploadedFiles is written with no guard on every call, like the other fields
			// that have no condition.
			base.Model.EncryptUploadedFiles.Value = respGenerated.EncryptUploadedFiles;
			base.Model.EncryptUploadedFiles.OriginalValue = base.Model.EncryptUploadedFiles.Value;
			if(respGenerated.AllowCreateReply.HasValue)
			{
				base.Model.AllowCreateReply.Value = respGenerated.AllowCreateReply;
				base.Model.AllowCreateReply.OriginalValue = base.Model.AllowCreateReply.Value;
			}
			if(respGenerated.ReportsBySupplier.HasValue)
			{
				base.Model.ReportsBySupplier.Value = respGenerated.ReportsBySupplier;
				base.Model.ReportsBySupplier.OriginalValue = base.Model.ReportsBySupplier.Value;
			}
			// The hook runs last, so an override sees the fully filled model and can adjust values
			// after they were copied in. If an adapter call above throws, this hook is not
			// reached.
			this.OnAfterFillModel();
        }
    }
}
