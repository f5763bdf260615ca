/*
 * Copies the data from the service's DeliveryPanel initialisation response into the controller's
 * DeliveryPanelModel, one field at a time. A scalar field is copied only when the response holds a
 * non-null value. A list is copied only when it is non-null and has at least one item. Missing
 * data therefore leaves the model's current content in place. Each copied field gets its Value set
 * first, then its OriginalValue set from that Value. List fields go through adapter Transform
 * calls that get both the model's current list and the response list, and the OnAfterFillModel
 * hook runs once all fields are done.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.Common.Paging;

using Fenlalio.CommonLibrary.Services.Contracts;



using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Configurations;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides auto-generated base controller with common handling for specified DeliveryPanel model and DeliveryPanel service.
    /// </summary>
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
    {      
         
    

	    /// <summary>
	    /// Copies the member-to-member values from the model.
	    /// </summary>
	    /// <param name="resp">The service data contract model</param>
        protected virtual void FillModel(InitDeliveryPanelModelResponseMessage resp)
        {            
            // resp itself is used without a null check, so callers must pass a non-null response.
            // A null ValidVersion2Submit means the field was not sent, and the model keeps
            // whatever it held before this call instead of being cleared.
            if(resp.ValidVersion2Submit != null)
            {
                //Copy Int32 ValidVersion2Submit            
                base.Model.ValidVersion2Submit.Value = resp.ValidVersion2Submit;
                // OriginalValue is read back from the model's Value rather than from resp, so both
                // hold the stored value once this block ends. The same two-step pattern repeats
                // for every field below.
                base.Model.ValidVersion2Submit.OriginalValue = base.Model.ValidVersion2Submit.Value;
            }
            // Strings are only checked for null, so an empty string from the service is copied and
            // overwrites the model. A null string leaves the model unchanged.
            if(resp.OpportunityDossierUniqueIdentifier != null)
            {
                //Copy String OpportunityDossierUniqueIdentifier            
                base.Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;
                base.Model.OpportunityDossierUniqueIdentifier.OriginalValue = base.Model.OpportunityDossierUniqueIdentifier.Value;
            }
            // Each identifier is copied on its own. A response that has the buyer dossier
            // identifier but not the opportunity dossier identifier updates only this field.
            if(resp.BuyerDossierUniqueIdentifier != null)
            {
                //Copy String BuyerDossierUniqueIdentifier            
                base.Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
                base.Model.BuyerDossierUniqueIdentifier.OriginalValue = base.Model.BuyerDossierUniqueIdentifier.Value;
            }
            // The contract notice identifier follows the same rule: copied as given when present,
            // with no format check here.
            if(resp.ContractNoticeUniqueIdentifier != null)
            {
                //Copy String ContractNoticeUniqueIdentifier            
                base.Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                base.Model.ContractNoticeUniqueIdentifier.OriginalValue = base.Model.ContractNoticeUniqueIdentifier.Value;
            }
            // The modal title text comes from the service and is stored without any formatting or
            // localisation in this method.
            if(resp.TermsAndConditionsModalTitle != null)
            {
                //Copy String TermsAndConditionsModalTitle            
                base.Model.TermsAndConditionsModalTitle.Value = resp.TermsAndConditionsModalTitle;
                base.Model.TermsAndConditionsModalTitle.OriginalValue = base.Model.TermsAndConditionsModalTitle.Value;
            }
            // Lists need both checks, so a null list and a list with Count 0 are each skipped. For
            // example, an empty ProposalsList leaves the model's earlier proposals and their
            // OriginalValue untouched rather than emptying them.
            if((resp.ProposalsList != null) && (resp.ProposalsList.Count > 0))
            {
                //Copy ProposalDeliveryModelValueNode ProposalDeliveryModelValueNode ProposalsList
                base.Model.ProposalsList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.ProposalsList.Value, resp.ProposalsList);
                // OriginalValue is taken after Transform, so it holds the transformed list rather
                // than the raw response list.
                base.Model.ProposalsList.OriginalValue = base.Model.ProposalsList.Value;
            }
            // The ready-to-submit count is copied as sent. This method does not work it out from
            // ProposalsList.
            if(resp.TotalProposalsReadyToSubmit != null)
            {
                //Copy Int32 TotalProposalsReadyToSubmit            
                base.Model.TotalProposalsReadyToSubmit.Value = resp.TotalProposalsReadyToSubmit;
                base.Model.TotalProposalsReadyToSubmit.OriginalValue = base.Model.TotalProposalsReadyToSubmit.Value;
            }
            // Likewise, the count of proposals still in edition is taken directly from the service
            // and not derived from the list.
            if(resp.TotalProposalsInEdition != null)
            {
                //Copy Int32 TotalProposalsInEdition            
                base.Model.TotalProposalsInEdition.Value = resp.TotalProposalsInEdition;
                base.Model.TotalProposalsInEdition.OriginalValue = base.Model.TotalProposalsInEdition.Value;
            }
            // A false Boolean is a real value and is copied; only null is skipped. So this method
            // can never reset a flag back to an unset state.
            if(resp.AllowVariantProposals != null)
            {
                //Copy Boolean AllowVariantProposals            
                base.Model.AllowVariantProposals.Value = resp.AllowVariantProposals;
                base.Model.AllowVariantProposals.OriginalValue = base.Model.AllowVariantProposals.Value;
            }
            // The currency code is stored as a plain string, and no conversion of amounts happens
            // here.
            if(resp.CurrencyCode != null)
            {
                //Copy String CurrencyCode            
                base.Model.CurrencyCode.Value = resp.CurrencyCode;
                base.Model.CurrencyCode.OriginalValue = base.Model.CurrencyCode.Value;
            }
            // The disclaimer agreement flag is copied like the other Booleans: true and false both
            // overwrite the model, and null does not.
            if(resp.DisclaimerAgreement != null)
            {
                //Copy Boolean DisclaimerAgreement            
                base.Model.DisclaimerAgreement.Value = resp.DisclaimerAgreement;
                base.Model.DisclaimerAgreement.OriginalValue = base.Model.DisclaimerAgreement.Value;
            }
            // The legal disclaimer text and the platform disclaimer text below are separate
            // fields, each guarded and copied on its own.
            if(resp.LegalDisclaimerText != null)
            {
                //Copy String LegalDisclaimerText            
                base.Model.LegalDisclaimerText.Value = resp.LegalDisclaimerText;
                base.Model.LegalDisclaimerText.OriginalValue = base.Model.LegalDisclaimerText.Value;
            }
            if(resp.FenlalioDisclaimerText != null)
            {
                //Copy String FenlalioDisclaimerText            
                base.Model.FenlalioDisclaimerText.Value = resp.FenlalioDisclaimerText;
                base.Model.FenlalioDisclaimerText.OriginalValue = base.Model.FenlalioDisclaimerText.Value;
            }
            // The replying authority company code is copied as a string without any lookup.
            if(resp.ReplyingAuthorityCompanyCode != null)
            {
                //Copy String ReplyingAuthorityCompanyCode            
                base.Model.ReplyingAuthorityCompanyCode.Value = resp.ReplyingAuthorityCompanyCode;
                base.Model.ReplyingAuthorityCompanyCode.OriginalValue = base.Model.ReplyingAuthorityCompanyCode.Value;
            }
            // ContractNoticeCanSubmit and the later CanSubmit are separate flags. This method
            // copies both and does not combine them.
            if(resp.ContractNoticeCanSubmit != null)
            {
                //Copy Boolean ContractNoticeCanSubmit            
                base.Model.ContractNoticeCanSubmit.Value = resp.ContractNoticeCanSubmit;
                base.Model.ContractNoticeCanSubmit.OriginalValue = base.Model.ContractNoticeCanSubmit.Value;
            }

            // HasAmendments is stored only as a flag here, and no amendment data is loaded
            // alongside it.
            if(resp.HasAmendments != null)
            {
                //Copy Boolean HasAmendments            
                base.Model.HasAmendments.Value = resp.HasAmendments;
                base.Model.HasAmendments.OriginalValue = base.Model.HasAmendments.Value;
            }
            if(resp.CanSubmit != null)
            {
                //Copy Boolean CanSubmit            
                base.Model.CanSubmit.Value = resp.CanSubmit;
                base.Model.CanSubmit.OriginalValue = base.Model.CanSubmit.Value;
            }
            if(resp.HasExecutionTime != null)
            {
                //Copy Boolean HasExecutionTime            
                base.Model.HasExecutionTime.Value = resp.HasExecutionTime;
                base.Model.HasExecutionTime.OriginalValue = base.Model.HasExecutionTime.Value;
            }
            // ProposalType is a service contract enum assigned straight to the model field with no
            // mapping step, so the model field's type must accept that enum.
            if(resp.ProposalType != null)
            {
                //Copy AlneDex.Services.Marketplace.Contracts.Tendering.ProposalTypeDataContract enum ProposalType            
                base.Model.ProposalType.Value = resp.ProposalType;
                base.Model.ProposalType.OriginalValue = base.Model.ProposalType.Value;
            }
            if(resp.CatalogUniqueName != null)
            {
                //Copy String CatalogUniqueName            
                base.Model.CatalogUniqueName.Value = resp.CatalogUniqueName;
                base.Model.CatalogUniqueName.OriginalValue = base.Model.CatalogUniqueName.Value;
            }
            // The timestamp provider code and its display name are two independent fields, so one
            // can be updated while the other is left as it was.
            if(resp.TSAProvider != null)
            {
                //Copy String TSAProvider            
                base.Model.TSAProvider.Value = resp.TSAProvider;
                base.Model.TSAProvider.OriginalValue = base.Model.TSAProvider.Value;
            }
            if(resp.TSAProviderName != null)
            {
                //Copy String TSAProviderName            
                base.Model.TSAProviderName.Value = resp.TSAProviderName;
                base.Model.TSAProviderName.OriginalValue = base.Model.TSAProviderName.Value;
            }
            // TimestampBalance and TimestampsToUse are copied as given. No comparison between them
            // takes place in this method, even when CheckTimestampBalance is true.
            if(resp.TimestampBalance != null)
            {
                //Copy Int32 TimestampBalance            
                base.Model.TimestampBalance.Value = resp.TimestampBalance;
                base.Model.TimestampBalance.OriginalValue = base.Model.TimestampBalance.Value;
            }
            if(resp.TimestampsToUse != null)
            {
                //Copy Int32 TimestampsToUse            
                base.Model.TimestampsToUse.Value = resp.TimestampsToUse;
                base.Model.TimestampsToUse.OriginalValue = base.Model.TimestampsToUse.Value;
            }
            // CheckTimestampBalance is only stored here, and nothing in this method acts on it.
            if(resp.CheckTimestampBalance != null)
            {
                //Copy Boolean CheckTimestampBalance            
                base.Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
                base.Model.CheckTimestampBalance.OriginalValue = base.Model.CheckTimestampBalance.Value;
            }
            // The external proposal identifier, CanSubmitExternalProposal and IsExternalProposal
            // are copied independently, with no check that they agree.
            if(resp.ExternalProposalUniqueIdentifier != null)
            {
                //Copy String ExternalProposalUniqueIdentifier            
                base.Model.ExternalProposalUniqueIdentifier.Value = resp.ExternalProposalUniqueIdentifier;
                base.Model.ExternalProposalUniqueIdentifier.OriginalValue = base.Model.ExternalProposalUniqueIdentifier.Value;
            }
            // Missing documents are key/value pairs converted by the common adapter, not the
            // tendering adapter used for proposals. An empty list is skipped in the same way as
            // ProposalsList.
            if((resp.MissingDocuments != null) && (resp.MissingDocuments.Count > 0))
            {
                //Copy KeyValuePairModelValueNode KeyValuePairModelValueNode MissingDocuments
                base.Model.MissingDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.MissingDocuments.Value, resp.MissingDocuments);
                base.Model.MissingDocuments.OriginalValue = base.Model.MissingDocuments.Value;
            }
            if(resp.CanSubmitExternalProposal != null)
            {
                //Copy Boolean CanSubmitExternalProposal            
                base.Model.CanSubmitExternalProposal.Value = resp.CanSubmitExternalProposal;
                base.Model.CanSubmitExternalProposal.OriginalValue = base.Model.CanSubmitExternalProposal.Value;
            }
            // ToSubmit is a count copied as sent and is not checked against
            // TotalProposalsReadyToSubmit.
            if(resp.ToSubmit != null)
            {
                //Copy Int32 ToSubmit            
                base.Model.ToSubmit.Value = resp.ToSubmit;
                base.Model.ToSubmit.OriginalValue = base.Model.ToSubmit.Value;
            }
            if(resp.IsExternalProposal != null)
            {
                //Copy Boolean IsExternalProposal            
                base.Model.IsExternalProposal.Value = resp.IsExternalProposal;
                base.Model.IsExternalProposal.OriginalValue = base.Model.IsExternalProposal.Value;
            }
            // LimitRepliesToSmallCompanies and IsSmallCompany are copied separately, and this
            // method enforces no rule that links them.
            if(resp.LimitRepliesToSmallCompanies != null)
            {
                //Copy Boolean LimitRepliesToSmallCompanies            
                base.Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
                base.Model.LimitRepliesToSmallCompanies.OriginalValue = base.Model.LimitRepliesToSmallCompanies.Value;
            }
            if(resp.IsSmallCompany != null)
            {
                //Copy Boolean IsSmallCompany            
                base.Model.IsSmallCompany.Value = resp.IsSmallCompany;
                base.Model.IsSmallCompany.OriginalValue = base.Model.IsSmallCompany.Value;
            }
            // TotalDecimalPlaces is a 16-bit integer in the response. This method only copies it
            // and does no rounding of any amounts.
            if(resp.TotalDecimalPlaces != null)
            {
                //Copy Int16 TotalDecimalPlaces            
                base.Model.TotalDecimalPlaces.Value = resp.TotalDecimalPlaces;
                base.Model.TotalDecimalPlaces.OriginalValue = base.Model.TotalDecimalPlaces.Value;
            }
            // The available and displayed submit actions are two separate select-option lists,
            // each transformed on its own. One can be refreshed while the other is skipped as
            // empty.
            if((resp.SubmitAvailableActions != null) && (resp.SubmitAvailableActions.Count > 0))
            {
                //Copy SelectOptionModelModelValueNode SelectOptionModelModelValueNode SubmitAvailableActions
                base.Model.SubmitAvailableActions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SubmitAvailableActions.Value, resp.SubmitAvailableActions);
                base.Model.SubmitAvailableActions.OriginalValue = base.Model.SubmitAvailableActions.Value;
            }
            if((resp.SubmitDisplayedActions != null) && (resp.SubmitDisplayedActions.Count > 0))
            {
                //Copy SelectOptionModelModelValueNode SelectOptionModelModelValueNode SubmitDisplayedActions
                base.Model.SubmitDisplayedActions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SubmitDisplayedActions.Value, resp.SubmitDisplayedActions);
                base.Model.SubmitDisplayedActions.OriginalValue = base.Model.SubmitDisplayedActions.Value;
            }
            // SelectedAction is copied without checking that it appears in either action list.
            if(resp.SelectedAction != null)
            {
                //Copy Int32 SelectedAction            
                base.Model.SelectedAction.Value = resp.SelectedAction;
                base.Model.SelectedAction.OriginalValue = base.Model.SelectedAction.Value;
            }
            // SelectedActionChanged is an integer copied on its own, and it is not compared with
            // SelectedAction here.
            if(resp.SelectedActionChanged != null)
            {
                //Copy Int32 SelectedActionChanged            
                base.Model.SelectedActionChanged.Value = resp.SelectedActionChanged;
                base.Model.SelectedActionChanged.OriginalValue = base.Model.SelectedActionChanged.Value;
            }
            // RepeaterItemId is a 64-bit integer, the widest numeric field in this method.
            if(resp.RepeaterItemId != null)
            {
                //Copy Int64 RepeaterItemId            
                base.Model.RepeaterItemId.Value = resp.RepeaterItemId;
                base.Model.RepeaterItemId.OriginalValue = base.Model.RepeaterItemId.Value;
            }
            if(resp.Market != null)
            {
                //Copy String Market            
                base.Model.Market.Value = resp.Market;
                base.Model.Market.OriginalValue = base.Model.Market.Value;
            }
            // The time zone is kept as a code string, and no date or time conversion happens here.
            if(resp.TimeZoneCode != null)
            {
                //Copy String TimeZoneCode            
                base.Model.TimeZoneCode.Value = resp.TimeZoneCode;
                base.Model.TimeZoneCode.OriginalValue = base.Model.TimeZoneCode.Value;
            }
            // DisplayVariantProposals is copied separately from AllowVariantProposals, so the two
            // flags can hold different values.
            if(resp.DisplayVariantProposals != null)
            {
                //Copy Boolean DisplayVariantProposals            
                base.Model.DisplayVariantProposals.Value = resp.DisplayVariantProposals;
                base.Model.DisplayVariantProposals.OriginalValue = base.Model.DisplayVariantProposals.Value;
            }
            // EncryptionComplete is only stored, and no encryption work is started from this
            // method.
            if(resp.EncryptionComplete != null)
            {
                //Copy Boolean EncryptionComplete            
                base.Model.EncryptionComplete.Value = resp.EncryptionComplete;
                base.Model.EncryptionComplete.OriginalValue = base.Model.EncryptionComplete.Value;
            }
            if(resp.IsCompanyOrCompanyGroupApproved != null)
            {
                //Copy Boolean IsCompanyOrCompanyGroupApproved            
                base.Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;
                base.Model.IsCompanyOrCompanyGroupApproved.OriginalValue = base.Model.IsCompanyOrCompanyGroupApproved.Value;
            }


            // This small-company flag for replied lots is separate from
            // LimitRepliesToSmallCompanies and IsSmallCompany. All three are copied without being
            // compared.
            if(resp.LotsRepliedAreLimitedToSmallCompanies != null)
            {
                //Copy Boolean LotsRepliedAreLimitedToSmallCompanies            
                base.Model.LotsRepliedAreLimitedToSmallCompanies.Value = resp.LotsRepliedAreLimitedToSmallCompanies;
                base.Model.LotsRepliedAreLimitedToSmallCompanies.OriginalValue = base.Model.LotsRepliedAreLimitedToSmallCompanies.Value;
            }

            // The hook runs after every field has been handled, so an override sees the filled
            // model with matching Value and OriginalValue pairs. It still runs when the response
            // supplied no fields at all, because the method never returns early.
            OnAfterFillModel();
        }
    }
}
