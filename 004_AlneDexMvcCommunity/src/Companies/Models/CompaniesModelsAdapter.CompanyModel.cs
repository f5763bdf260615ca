/*
 * Fills a CompanyModel, a web model whose fields each hold a current Value and an OriginalValue,
 * from a company contract returned by the service layer. The same model object is changed in place
 * and returned, so a model already on screen can be refilled from a new contract. Plain fields are
 * copied into both slots. Nested contracts go to other Transform overloads in this partial class,
 * to CommonModelsAdapter or to TenderingModelsAdapter. Identifier lists become node collections
 * that are then marked as saved. Audit data is added last through ModelAdapterHelper, after every
 * field has been set.
 */
using System.Web;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using StarterSTSLib;
using AlneDex.Mvc.Community.Common.Models;
#region using LibraryData using 


using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



using Fenlalio.CommonLibrary.MvcLib.SOA;

#endregion using


#region using ServiceContracts


using AlneDex.Services.Community.Contracts.Companies.Generated;

using AlneDex.Services.Community.Contracts.Common.Generated;

using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Services.Community.Contracts.Companies;

using AlneDex.Services.Community.Contracts.Tendering;

#endregion using


using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Tendering.Models;

#region CompanyModel

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    { 
        #region CompanyModel

        /// <summary>
        /// Copies a company contract from the back-end service into the editable web model and
        /// returns that model. Each field's Value and OriginalValue are set to the same value, so a
        /// freshly loaded field counts as unchanged until the user edits it. If dc is null, the
        /// model passed in is returned untouched, and that can be null. If dc is present and model
        /// is null, a new CompanyModel is created. This method never throws for a null contract.
        /// </summary>
        public static CompanyModel Transform(CompanyModel model, AlneDex.Services.Community.Contracts.Companies.CompanyDataContract dc)
        {
            // A null contract skips the whole body, including the audit step at the end. The
            // caller gets back exactly the model it passed in, which may itself be null.
            if (dc != null)
            {
                // Every later line reads a field object such as model.Id or model.Name before
                // setting its Value, so a new or passed-in model must already hold non-null field
                // objects for every property used below.
                if (model == null)
                    model = new CompanyModel();

                // The fields from here to CommercialName are copied without a null check, so a
                // null in the contract overwrites whatever the model held. InternalUID has no
                // OriginalValue because it is not a tracked field.
                model.InternalUID = dc.InternalUID;

                // Id is set without a guard even when an existing model is reused. If a contract
                // for another company is passed in, the identity changes while guarded fields
                // further down can still keep values from the earlier company.
                model.Id.Value = dc.Id;
                // Plain fields read both slots straight from the contract, so the order of these
                // two lines makes no difference here. Nested fields further down depend on order,
                // because their OriginalValue is read back from the model.
                model.Id.OriginalValue = dc.Id;

                // MembershipOption is overwritten on every call, so a contract without a
                // membership option clears any value the model held before.
                model.MembershipOption.Value = dc.MembershipOption;
                model.MembershipOption.OriginalValue = dc.MembershipOption;

                // ActivationStateName is always replaced, like the other fields above
                // PaymentAccount, even when the contract sends null.
                model.ActivationStateName.Value = dc.ActivationStateName;
                model.ActivationStateName.OriginalValue = dc.ActivationStateName;

                // Name, LegalName and CommercialName are three independent copies. If a contract
                // sends Name but a null LegalName, LegalName is cleared while Name takes the new
                // value, and no name is derived from another.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = dc.Name;

                // LegalName is cleared when the contract carries null, even if an earlier load had
                // filled it.
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = dc.LegalName;

                // CommercialName follows the same unguarded rule as Name and LegalName.
                model.CommercialName.Value = dc.CommercialName;
                model.CommercialName.OriginalValue = dc.CommercialName;

                // Most fields below are copied only when the contract value is non-null. When an
                // existing model is passed in, a null in the contract leaves that field's previous
                // Value and OriginalValue in place instead of clearing it. Repeated calls
                // therefore merge data, and a value removed on the service side can still show in
                // the model.
                if (dc.PaymentAccount != null)
                {
                    // Value is set before OriginalValue, and both come from the same contract
                    // property, so straight after loading the field counts as unchanged.
                    model.PaymentAccount.Value = dc.PaymentAccount;
                    model.PaymentAccount.OriginalValue = dc.PaymentAccount;
                }

                // Worked trace of the guard: a first call with MainMarketId 5 sets Value and
                // OriginalValue to 5. A second call on the same model with MainMarketId null skips
                // this block, so the model still shows 5.
                if (dc.MainMarketId != null)
                {
                    model.MainMarketId.Value = dc.MainMarketId;
                    model.MainMarketId.OriginalValue = dc.MainMarketId;
                }

                // SkinId keeps its earlier value when the contract sends null, following the same
                // merge rule as MainMarketId.
                if (dc.SkinId != null)
                {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = dc.SkinId;
                }

                // IsActive is copied without a null check, as are CompanyTypeId, SuggestedCompany,
                // FenlalioTrust, IsAccredited, IndependentWorker, AllowFenlalioConnect, the Teams
                // access flags, BannerIsActive and Inability. Each of these is always replaced by
                // the contract value.
                model.IsActive.Value = dc.IsActive;
                // Since OriginalValue is set to the same contract value as Value, any
                // change-tracking comparison between the two reports IsActive as untouched until
                // the user edits it.
                model.IsActive.OriginalValue = dc.IsActive;

                // IsGroup has a null check, so a missing value keeps the previous state of the
                // model. This differs from IsActive above, which is always overwritten.
                if (dc.IsGroup != null)
                {
                    model.IsGroup.Value = dc.IsGroup;
                    // Both slots of IsGroup are set only inside the guard, so they are always
                    // updated together.
                    model.IsGroup.OriginalValue = dc.IsGroup;
                }

                if (dc.GroupCompanies != null)
                {
                    // Nested contracts are converted by the Transform overload that matches the
                    // contract type, and the model's current nested value is passed in. This lets
                    // the existing nested model be refilled rather than replaced. OriginalValue is
                    // read back from Value after the transform, so both hold the converted result
                    // and not the raw contract.
                    model.GroupCompanies.Value = Transform(model.GroupCompanies.Value, dc.GroupCompanies);
                    // Swapping these two lines would leave OriginalValue holding the nested model
                    // as it was before the transform, and the pair would no longer start out
                    // equal.
                    model.GroupCompanies.OriginalValue = model.GroupCompanies.Value;
                }

                // MainCategorizationSystem is a plain copy, unlike the nested category fields that
                // go through an adapter.
                if (dc.MainCategorizationSystem != null)
                {
                    model.MainCategorizationSystem.Value = dc.MainCategorizationSystem;
                    model.MainCategorizationSystem.OriginalValue = dc.MainCategorizationSystem;
                }

                // DefaultLanguageCode and CultureCode are guarded separately. A contract carrying
                // only a CultureCode updates that field and leaves the earlier language code in
                // place.
                if (dc.DefaultLanguageCode != null)
                {
                    model.DefaultLanguageCode.Value = dc.DefaultLanguageCode;
                    model.DefaultLanguageCode.OriginalValue = dc.DefaultLanguageCode;
                }

                // Nothing here checks that CultureCode agrees with DefaultLanguageCode. Each is
                // stored as received.
                if (dc.CultureCode != null)
                {
                    model.CultureCode.Value = dc.CultureCode;
                    model.CultureCode.OriginalValue = dc.CultureCode;
                }

                if (dc.Contact != null)
                {
                    // Contact conversion goes to the shared common adapter, which also handles
                    // ResizedLogoImages, AdditionalContacts and Disabilities. OriginalValue is
                    // read from the model after conversion so it matches the converted object.
                    model.Contact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    // This assignment must stay after the adapter call above it, so that
                    // OriginalValue points at the converted contact rather than at the one that
                    // was replaced.
                    model.Contact.OriginalValue = model.Contact.Value;
                }

                // WebAddress and the social profile URLs further down are stored as received.
                // Nothing in this method checks their format.
                if (dc.WebAddress != null)
                {
                    model.WebAddress.Value = dc.WebAddress;
                    model.WebAddress.OriginalValue = dc.WebAddress;
                }

                // VAT is copied only when present, so an existing VAT value is not cleared by a
                // contract that leaves it out.
                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = dc.VAT;
                }

                // The logo key and the logo name are guarded separately. A contract with a new key
                // but a null name leaves the earlier name beside the new key.
                if (dc.LogoImageKey != null)
                {
                    model.LogoImageKey.Value = dc.LogoImageKey;
                    model.LogoImageKey.OriginalValue = dc.LogoImageKey;
                }

                // LogoImageName keeps its previous value when the contract omits it, regardless of
                // whether the key was just replaced.
                if (dc.LogoImageName != null)
                {
                    model.LogoImageName.Value = dc.LogoImageName;
                    model.LogoImageName.OriginalValue = dc.LogoImageName;
                }

                // Resized logo images are converted whether or not LogoImageKey was present in
                // this contract, so the resized list can be refreshed on its own.
                if (dc.ResizedLogoImages != null)
                {
                    model.ResizedLogoImages.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.ResizedLogoImages.Value, dc.ResizedLogoImages);
                    model.ResizedLogoImages.OriginalValue = model.ResizedLogoImages.Value;
                }

                // DUNS is copied as received, and nothing here checks its format.
                if (dc.DUNS != null)
                {
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = dc.DUNS;
                }

                // Each of the four social URLs has its own guard, so any one of them can be
                // updated while the others keep earlier values.
                if (dc.FacebookUrl != null)
                {
                    model.FacebookUrl.Value = dc.FacebookUrl;
                    model.FacebookUrl.OriginalValue = dc.FacebookUrl;
                }

                // LinkedinUrl follows the same keep-on-null rule as FacebookUrl.
                if (dc.LinkedinUrl != null)
                {
                    model.LinkedinUrl.Value = dc.LinkedinUrl;
                    model.LinkedinUrl.OriginalValue = dc.LinkedinUrl;
                }

                // YouTubeUrl is updated only when the contract supplies it.
                if (dc.YouTubeUrl != null)
                {
                    model.YouTubeUrl.Value = dc.YouTubeUrl;
                    model.YouTubeUrl.OriginalValue = dc.YouTubeUrl;
                }

                // TwitterUrl is the last of the separately guarded social URLs.
                if (dc.TwitterUrl != null)
                {
                    model.TwitterUrl.Value = dc.TwitterUrl;
                    model.TwitterUrl.OriginalValue = dc.TwitterUrl;
                }

                // The notification address and its confirmation are stored independently. Nothing
                // here compares them, so they can differ after a load.
                if (dc.NotificationsEmailAddress != null)
                {
                    model.NotificationsEmailAddress.Value = dc.NotificationsEmailAddress;
                    model.NotificationsEmailAddress.OriginalValue = dc.NotificationsEmailAddress;
                }

                // A contract carrying only the confirmation updates that field and leaves the
                // previous notification address unchanged.
                if (dc.NotificationsEmailAddressConfirmation != null)
                {
                    model.NotificationsEmailAddressConfirmation.Value = dc.NotificationsEmailAddressConfirmation;
                    model.NotificationsEmailAddressConfirmation.OriginalValue = dc.NotificationsEmailAddressConfirmation;
                }

                
                // PrimaryContactId is copied even when Contact was null and skipped above. The two
                // fields are not linked in this method.
                if (dc.PrimaryContactId != null)
                {
                    model.PrimaryContactId.Value = dc.PrimaryContactId;
                    model.PrimaryContactId.OriginalValue = dc.PrimaryContactId;
                }

                // Incorporation is a plain copy, guarded like the other optional fields.
                if (dc.Incorporation != null)
                {
                    model.Incorporation.Value = dc.Incorporation;
                    model.Incorporation.OriginalValue = dc.Incorporation;
                }

                if (dc.CALVALIOMainCategory != null)
                {
                    // The tendering main category uses the tendering adapter, and the current
                    // model value is passed in so it can be refilled in place.
                    model.CALVALIOMainCategory.Value = TenderingModelsAdapter.Transform(model.CALVALIOMainCategory.Value, dc.CALVALIOMainCategory);
                    // OriginalValue reads the converted category back from the model, so it must
                    // come after the adapter call.
                    model.CALVALIOMainCategory.OriginalValue = model.CALVALIOMainCategory.Value;
                }

                if (dc.FinancialRecords != null)
                {
                    // Financial records, extra attributes, industrial classifications, partner
                    // companies and details are converted by overloads of Transform in this class,
                    // chosen by the contract type.
                    model.FinancialRecords.Value = Transform(model.FinancialRecords.Value, dc.FinancialRecords);
                    // Keeping this line after the transform makes both slots hold the converted
                    // financial records.
                    model.FinancialRecords.OriginalValue = model.FinancialRecords.Value;
                }

                // The description, start and end of the contract order are each guarded separately
                // and stored as received.
                if (dc.DescriptionContractOrder != null)
                {
                    model.DescriptionContractOrder.Value = dc.DescriptionContractOrder;
                    model.DescriptionContractOrder.OriginalValue = dc.DescriptionContractOrder;
                }

                // Worked trace: an earlier load with start A and end B, followed by a contract
                // with start C and end null, leaves start C and end B. Nothing here checks that
                // the start comes before the end.
                if (dc.StartDateContractOrder != null)
                {
                    model.StartDateContractOrder.Value = dc.StartDateContractOrder;
                    model.StartDateContractOrder.OriginalValue = dc.StartDateContractOrder;
                }

                // EndDateContractOrder keeps its earlier value when the contract omits it.
                if (dc.EndDateContractOrder != null)
                {
                    model.EndDateContractOrder.Value = dc.EndDateContractOrder;
                    model.EndDateContractOrder.OriginalValue = dc.EndDateContractOrder;
                }

                // WantToDO is a plain guarded copy.
                if (dc.WantToDO != null)
                {
                    model.WantToDO.Value = dc.WantToDO;
                    model.WantToDO.OriginalValue = dc.WantToDO;
                }

                // Payment condition, method and frequency are guarded one by one, so a partial
                // contract updates only the parts it carries.
                if (dc.PaymentCondition != null)
                {
                    model.PaymentCondition.Value = dc.PaymentCondition;
                    model.PaymentCondition.OriginalValue = dc.PaymentCondition;
                }

                if (dc.PaymentMethod != null)
                {
                    model.PaymentMethod.Value = dc.PaymentMethod;
                    model.PaymentMethod.OriginalValue = dc.PaymentMethod;
                }

                // PaymentFrequency follows the same keep-on-null rule as the other two payment
                // fields.
                if (dc.PaymentFrequency != null)
                {
                    model.PaymentFrequency.Value = dc.PaymentFrequency;
                    model.PaymentFrequency.OriginalValue = dc.PaymentFrequency;
                }

                // IBAN here and AccountIBAN further down are separate fields filled from separate
                // contract properties. This method does not keep them in step.
                if (dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = dc.IBAN;
                }

                if (dc.PortalsIds != null)
                {
                    // Identifier lists are turned into a node collection before they are stored.
                    // MarkAsSaved comes after both Value and OriginalValue are assigned, so the
                    // collection starts in its saved state. Moving that call above the assignments
                    // would apply it to the collection being replaced.
                    model.PortalsIds.Value = dc.PortalsIds.TransformToNodeCollectionBase();
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    // Marking as saved happens only when the contract supplied a list. With a null
                    // list, the earlier collection and its saved state stay as they were.
                    model.PortalsIds.MarkAsSaved();
                }

                if (dc.AdditionalContacts != null)
                {
                    // Additional contacts are converted by the common adapter, with the model's
                    // current list passed in so it can be refilled.
                    model.AdditionalContacts.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.AdditionalContacts.Value, dc.AdditionalContacts);
                    // This line must stay after the adapter call, so that both slots hold the
                    // converted list.
                    model.AdditionalContacts.OriginalValue = model.AdditionalContacts.Value;
                }

                // CompanyTypeId is overwritten on every call, even with null, as stated for the
                // unguarded group.
                model.CompanyTypeId.Value = dc.CompanyTypeId;
                model.CompanyTypeId.OriginalValue = dc.CompanyTypeId;

                model.SuggestedCompany.Value = dc.SuggestedCompany;
                model.SuggestedCompany.OriginalValue = dc.SuggestedCompany;

                // FenlalioTrust is always overwritten, while its start date, end date and document
                // id below are guarded, so the flag can change while older dates remain.
                model.FenlalioTrust.Value = dc.FenlalioTrust;
                model.FenlalioTrust.OriginalValue = dc.FenlalioTrust;

                // The trust start and end dates are copied separately, each only when present. A
                // model can end up holding a start date from this call and an end date from an
                // earlier one.
                if (dc.FenlalioTrustStartDate != null)
                {
                    model.FenlalioTrustStartDate.Value = dc.FenlalioTrustStartDate;
                    model.FenlalioTrustStartDate.OriginalValue = dc.FenlalioTrustStartDate;
                }

                if (dc.FenlalioTrustEndDate != null)
                {
                    model.FenlalioTrustEndDate.Value = dc.FenlalioTrustEndDate;
                    model.FenlalioTrustEndDate.OriginalValue = dc.FenlalioTrustEndDate;
                }

                // The trust document id has its own guard, separate from the flag and the dates.
                if (dc.FenlalioTrustDocumentId != null)
                {
                    model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
                    model.FenlalioTrustDocumentId.OriginalValue = dc.FenlalioTrustDocumentId;
                }

                // IsAccredited is always replaced by the contract value.
                model.IsAccredited.Value = dc.IsAccredited;
                model.IsAccredited.OriginalValue = dc.IsAccredited;

                // RepresentativeCertificate is copied only when present, and is not tied to
                // IsAccredited.
                if (dc.RepresentativeCertificate != null)
                {
                    model.RepresentativeCertificate.Value = dc.RepresentativeCertificate;
                    model.RepresentativeCertificate.OriginalValue = dc.RepresentativeCertificate;
                }

                // LogicalId and ExternalId keep earlier values on null, unlike Id at the top,
                // which is always overwritten.
                if (dc.LogicalId != null)
                {
                    model.LogicalId.Value = dc.LogicalId;
                    model.LogicalId.OriginalValue = dc.LogicalId;
                }

                // ExternalId is stored as received, with no check against the other identifiers.
                if (dc.ExternalId != null)
                {
                    model.ExternalId.Value = dc.ExternalId;
                    model.ExternalId.OriginalValue = dc.ExternalId;
                }

                // InvitationCode keeps its previous value when the contract omits it.
                if (dc.InvitationCode != null)
                {
                    model.InvitationCode.Value = dc.InvitationCode;
                    model.InvitationCode.OriginalValue = dc.InvitationCode;
                }

                // IndependentWorker and AllowFenlalioConnect are always overwritten.
                model.IndependentWorker.Value = dc.IndependentWorker;
                model.IndependentWorker.OriginalValue = dc.IndependentWorker;

                model.AllowFenlalioConnect.Value = dc.AllowFenlalioConnect;
                model.AllowFenlalioConnect.OriginalValue = dc.AllowFenlalioConnect;

                // IsSupplier and IsBuyer are guarded separately. A contract with only IsBuyer
                // leaves the earlier IsSupplier as it was, and nothing here makes them exclusive.
                if (dc.IsSupplier != null)
                {
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = dc.IsSupplier;
                }

                // IsBuyer follows the same keep-on-null rule as IsSupplier.
                if (dc.IsBuyer != null)
                {
                    model.IsBuyer.Value = dc.IsBuyer;
                    model.IsBuyer.OriginalValue = dc.IsBuyer;
                }

                // The creator codes are copied only when present, so a later partial contract does
                // not clear them.
                if (dc.CreatedByCompanyCode != null)
                {
                    model.CreatedByCompanyCode.Value = dc.CreatedByCompanyCode;
                    model.CreatedByCompanyCode.OriginalValue = dc.CreatedByCompanyCode;
                }

                if (dc.CreatedByUserCode != null)
                {
                    model.CreatedByUserCode.Value = dc.CreatedByUserCode;
                    model.CreatedByUserCode.OriginalValue = dc.CreatedByUserCode;
                }

                // Catalog key and name, and curriculum key and name below, form pairs whose halves
                // are guarded separately and can come from different calls.
                if (dc.CatalogKey != null)
                {
                    model.CatalogKey.Value = dc.CatalogKey;
                    model.CatalogKey.OriginalValue = dc.CatalogKey;
                }

                if (dc.CatalogName != null)
                {
                    model.CatalogName.Value = dc.CatalogName;
                    model.CatalogName.OriginalValue = dc.CatalogName;
                }

                // CurriculumKey can be updated while CurriculumName keeps a value from an earlier
                // call.
                if (dc.CurriculumKey != null)
                {
                    model.CurriculumKey.Value = dc.CurriculumKey;
                    model.CurriculumKey.OriginalValue = dc.CurriculumKey;
                }

                if (dc.CurriculumName != null)
                {
                    model.CurriculumName.Value = dc.CurriculumName;
                    model.CurriculumName.OriginalValue = dc.CurriculumName;
                }

                // This dashboard setting keeps its earlier value when the contract sends null.
                if (dc.CanUsersConfigurateTheirDashboard != null)
                {
                    model.CanUsersConfigurateTheirDashboard.Value = dc.CanUsersConfigurateTheirDashboard;
                    model.CanUsersConfigurateTheirDashboard.OriginalValue = dc.CanUsersConfigurateTheirDashboard;
                }

                // DefineSeveralPurchasingBodies is a guarded copy, not linked to
                // CentralPurchasingBodiesIds further down.
                if (dc.DefineSeveralPurchasingBodies != null)
                {
                    model.DefineSeveralPurchasingBodies.Value = dc.DefineSeveralPurchasingBodies;
                    model.DefineSeveralPurchasingBodies.OriginalValue = dc.DefineSeveralPurchasingBodies;
                }

                // Each Teams setting has its own guard, so the web and APP variants can be updated
                // independently.
                if (dc.TeamsManagementSettingsTeams != null)
                {
                    model.TeamsManagementSettingsTeams.Value = dc.TeamsManagementSettingsTeams;
                    model.TeamsManagementSettingsTeams.OriginalValue = dc.TeamsManagementSettingsTeams;
                }

                if (dc.TeamsManagementSettingsTeamsForAPP != null)
                {
                    model.TeamsManagementSettingsTeamsForAPP.Value = dc.TeamsManagementSettingsTeamsForAPP;
                    model.TeamsManagementSettingsTeamsForAPP.OriginalValue = dc.TeamsManagementSettingsTeamsForAPP;
                }

                // Both limited-access flags are always overwritten, while the Teams settings just
                // above keep their previous values when the contract sends null.
                model.TeamsLimitedUsersAccess.Value = dc.TeamsLimitedUsersAccess;
                // OriginalValue repeats the contract value, so the limited-access flag starts out
                // unchanged.
                model.TeamsLimitedUsersAccess.OriginalValue = dc.TeamsLimitedUsersAccess;

                model.TeamsLimitedUsersAccessForAPP.Value = dc.TeamsLimitedUsersAccessForAPP;
                model.TeamsLimitedUsersAccessForAPP.OriginalValue = dc.TeamsLimitedUsersAccessForAPP;

                // DefaultMarketplaceConfiguration is a plain guarded copy.
                if (dc.DefaultMarketplaceConfiguration != null)
                {
                    model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                    model.DefaultMarketplaceConfiguration.OriginalValue = dc.DefaultMarketplaceConfiguration;
                }

                // AccountName heads the bank account fields, each of which is guarded on its own.
                if (dc.AccountName != null)
                {
                    model.AccountName.Value = dc.AccountName;
                    model.AccountName.OriginalValue = dc.AccountName;
                }

                // Each bank account part is copied on its own null check. A partial contract can
                // leave the model with a mix of new and earlier account details.
                if (dc.AccountNumberPrefix != null)
                {
                    model.AccountNumberPrefix.Value = dc.AccountNumberPrefix;
                    model.AccountNumberPrefix.OriginalValue = dc.AccountNumberPrefix;
                }

                if (dc.AccountNumber != null)
                {
                    model.AccountNumber.Value = dc.AccountNumber;
                    model.AccountNumber.OriginalValue = dc.AccountNumber;
                }

                if (dc.AccountBankCode != null)
                {
                    model.AccountBankCode.Value = dc.AccountBankCode;
                    model.AccountBankCode.OriginalValue = dc.AccountBankCode;
                }

                if (dc.AccountBankName != null)
                {
                    model.AccountBankName.Value = dc.AccountBankName;
                    model.AccountBankName.OriginalValue = dc.AccountBankName;
                }

                // AccountIBAN is separate from the IBAN field above and is updated only when this
                // contract property is present.
                if (dc.AccountIBAN != null)
                {
                    model.AccountIBAN.Value = dc.AccountIBAN;
                    model.AccountIBAN.OriginalValue = dc.AccountIBAN;
                }

                if (dc.AccountSWIFT != null)
                {
                    model.AccountSWIFT.Value = dc.AccountSWIFT;
                    model.AccountSWIFT.OriginalValue = dc.AccountSWIFT;
                }

                if (dc.AccountType != null)
                {
                    model.AccountType.Value = dc.AccountType;
                    model.AccountType.OriginalValue = dc.AccountType;
                }

                // The contact person's employee number and working position are guarded
                // separately.
                if (dc.ContactPersonEmployeeNumber != null)
                {
                    model.ContactPersonEmployeeNumber.Value = dc.ContactPersonEmployeeNumber;
                    model.ContactPersonEmployeeNumber.OriginalValue = dc.ContactPersonEmployeeNumber;
                }

                if (dc.ContactPersonWorkingPosition != null)
                {
                    model.ContactPersonWorkingPosition.Value = dc.ContactPersonWorkingPosition;
                    model.ContactPersonWorkingPosition.OriginalValue = dc.ContactPersonWorkingPosition;
                }

                if (dc.MainSubjectOfActivityIds != null)
                {
                    // Main subject-of-activity identifiers follow the same node-collection and
                    // MarkAsSaved order as PortalsIds.
                    model.MainSubjectOfActivityIds.Value = dc.MainSubjectOfActivityIds.TransformToNodeCollectionBase();
                    model.MainSubjectOfActivityIds.OriginalValue = model.MainSubjectOfActivityIds.Value;
                    // Marking as saved after both assignments lets the new collection start in its
                    // saved state, as for PortalsIds.
                    model.MainSubjectOfActivityIds.MarkAsSaved();
                }

                // OtherMainSubjectsOfActivity is a plain copy with no node-collection conversion
                // and no MarkAsSaved, unlike the identifier list just above.
                if (dc.OtherMainSubjectsOfActivity != null)
                {
                    model.OtherMainSubjectsOfActivity.Value = dc.OtherMainSubjectsOfActivity;
                    model.OtherMainSubjectsOfActivity.OriginalValue = dc.OtherMainSubjectsOfActivity;
                }

                // RegisterNumber, SocialSecurityNumber and IsNotRegistered are guarded separately.
                // Nothing here checks that a number is present when IsNotRegistered is false.
                if (dc.RegisterNumber != null)
                {
                    model.RegisterNumber.Value = dc.RegisterNumber;
                    model.RegisterNumber.OriginalValue = dc.RegisterNumber;
                }

                if (dc.SocialSecurityNumber != null)
                {
                    model.SocialSecurityNumber.Value = dc.SocialSecurityNumber;
                    model.SocialSecurityNumber.OriginalValue = dc.SocialSecurityNumber;
                }

                // IsNotRegistered keeps its earlier value when the contract omits it.
                if (dc.IsNotRegistered != null)
                {
                    model.IsNotRegistered.Value = dc.IsNotRegistered;
                    model.IsNotRegistered.OriginalValue = dc.IsNotRegistered;
                }

                // BannerIsActive is always overwritten, while the banner image key and name below
                // are guarded, so the banner can be switched off while earlier image details
                // remain.
                model.BannerIsActive.Value = dc.BannerIsActive;
                model.BannerIsActive.OriginalValue = dc.BannerIsActive;

                if (dc.BannerImageKey != null)
                {
                    model.BannerImageKey.Value = dc.BannerImageKey;
                    model.BannerImageKey.OriginalValue = dc.BannerImageKey;
                }

                // BannerImageName is guarded separately from BannerImageKey.
                if (dc.BannerImageName != null)
                {
                    model.BannerImageName.Value = dc.BannerImageName;
                    model.BannerImageName.OriginalValue = dc.BannerImageName;
                }

                // SecretKey is copied into both Value and OriginalValue just like any other field.
                if (dc.SecretKey != null)
                {
                    model.SecretKey.Value = dc.SecretKey;
                    model.SecretKey.OriginalValue = dc.SecretKey;
                }

                // Inability is always replaced by the contract value, with no null guard.
                model.Inability.Value = dc.Inability;
                model.Inability.OriginalValue = dc.Inability;

                // IsSmallCompany, SMECompany and CompanySize are three independent fields. None is
                // derived from another here.
                if (dc.IsSmallCompany != null)
                {
                    model.IsSmallCompany.Value = dc.IsSmallCompany;
                    model.IsSmallCompany.OriginalValue = dc.IsSmallCompany;
                }

                if (dc.ExtraAttributes != null)
                {
                    // The model's current extra attributes are passed in so the overload in this
                    // class can refill them.
                    model.ExtraAttributes.Value = Transform(model.ExtraAttributes.Value, dc.ExtraAttributes);
                    // OriginalValue is taken from the converted model value, not from the
                    // contract.
                    model.ExtraAttributes.OriginalValue = model.ExtraAttributes.Value;
                }

                // PCICode and SGRPCICode further down are separate fields, each with its own
                // guard.
                if (dc.PCICode != null)
                {
                    model.PCICode.Value = dc.PCICode;
                    model.PCICode.OriginalValue = dc.PCICode;
                }

                // The sector, branch, scope-of-influence and tax-system codes are each copied only
                // when present.
                if (dc.CompanySectorCode != null)
                {
                    model.CompanySectorCode.Value = dc.CompanySectorCode;
                    model.CompanySectorCode.OriginalValue = dc.CompanySectorCode;
                }

                if (dc.CompanyBranchCode != null)
                {
                    model.CompanyBranchCode.Value = dc.CompanyBranchCode;
                    model.CompanyBranchCode.OriginalValue = dc.CompanyBranchCode;
                }

                if (dc.ScopeOfInfluenceCode != null)
                {
                    model.ScopeOfInfluenceCode.Value = dc.ScopeOfInfluenceCode;
                    model.ScopeOfInfluenceCode.OriginalValue = dc.ScopeOfInfluenceCode;
                }

                if (dc.TaxSystemCode != null)
                {
                    model.TaxSystemCode.Value = dc.TaxSystemCode;
                    model.TaxSystemCode.OriginalValue = dc.TaxSystemCode;
                }

                // ParentCompanyId is stored independently of IsGroup and GroupCompanies. Nothing
                // here checks how they relate.
                if (dc.ParentCompanyId != null)
                {
                    model.ParentCompanyId.Value = dc.ParentCompanyId;
                    model.ParentCompanyId.OriginalValue = dc.ParentCompanyId;
                }

                if (dc.IndustrialClassifications != null)
                {
                    model.IndustrialClassifications.Value = Transform(model.IndustrialClassifications.Value, dc.IndustrialClassifications);
                    // OriginalValue reads the converted classifications back from the model, so
                    // this line must follow the transform.
                    model.IndustrialClassifications.OriginalValue = model.IndustrialClassifications.Value;
                }

                if (dc.PartnerCompanies != null)
                {
                    model.PartnerCompanies.Value = Transform(model.PartnerCompanies.Value, dc.PartnerCompanies);
                    // Partner companies follow the same transform-then-read-back order as the
                    // other nested fields.
                    model.PartnerCompanies.OriginalValue = model.PartnerCompanies.Value;
                }

                // CreationType is a plain guarded copy.
                if (dc.CreationType != null)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = dc.CreationType;
                }

                if (dc.RelatedDocumentsIds != null)
                {
                    // Related document identifiers follow the same node-collection and MarkAsSaved
                    // order as PortalsIds.
                    model.RelatedDocumentsIds.Value = dc.RelatedDocumentsIds.TransformToNodeCollectionBase();
                    model.RelatedDocumentsIds.OriginalValue = model.RelatedDocumentsIds.Value;
                    // This list is marked as saved only when the contract supplied one.
                    model.RelatedDocumentsIds.MarkAsSaved();
                }

                // ExportFormat keeps its earlier value when the contract omits it.
                if (dc.ExportFormat != null)
                {
                    model.ExportFormat.Value = dc.ExportFormat;
                    model.ExportFormat.OriginalValue = dc.ExportFormat;
                }

                // MainActivity and OtherMainActivity are guarded separately and stored as
                // received.
                if (dc.MainActivity != null)
                {
                    model.MainActivity.Value = dc.MainActivity;
                    model.MainActivity.OriginalValue = dc.MainActivity;
                }

                if (dc.OtherMainActivity != null)
                {
                    model.OtherMainActivity.Value = dc.OtherMainActivity;
                    model.OtherMainActivity.OriginalValue = dc.OtherMainActivity;
                }

                // BuyerProfileAddress is copied as received, and is not tied to IsBuyer.
                if (dc.BuyerProfileAddress != null)
                {
                    model.BuyerProfileAddress.Value = dc.BuyerProfileAddress;
                    model.BuyerProfileAddress.OriginalValue = dc.BuyerProfileAddress;
                }

                if (dc.SMECompany != null)
                {
                    model.SMECompany.Value = dc.SMECompany;
                    model.SMECompany.OriginalValue = dc.SMECompany;
                }

                // IdentifierTypeCode is a plain guarded copy, not checked against the identifiers
                // it may describe.
                if (dc.IdentifierTypeCode != null)
                {
                    model.IdentifierTypeCode.Value = dc.IdentifierTypeCode;
                    model.IdentifierTypeCode.OriginalValue = dc.IdentifierTypeCode;
                }

                // VKZType is copied as it stands when present.
                if (dc.VKZType != null)
                {
                    model.VKZType.Value = dc.VKZType;
                    model.VKZType.OriginalValue = dc.VKZType;
                }

                // ERPID1 and ERPID2 are guarded independently, so one can be refreshed while the
                // other keeps an earlier value.
                if (dc.ERPID1 != null)
                {
                    model.ERPID1.Value = dc.ERPID1;
                    model.ERPID1.OriginalValue = dc.ERPID1;
                }

                if (dc.ERPID2 != null)
                {
                    model.ERPID2.Value = dc.ERPID2;
                    model.ERPID2.OriginalValue = dc.ERPID2;
                }

                // LGUNumber keeps its previous value when the contract sends null.
                if (dc.LGUNumber != null)
                {
                    model.LGUNumber.Value = dc.LGUNumber;
                    model.LGUNumber.OriginalValue = dc.LGUNumber;
                }

                if (dc.CentralPurchasingBodiesIds != null)
                {
                    // Central purchasing body identifiers follow the same node-collection and
                    // MarkAsSaved order as PortalsIds.
                    model.CentralPurchasingBodiesIds.Value = dc.CentralPurchasingBodiesIds.TransformToNodeCollectionBase();
                    model.CentralPurchasingBodiesIds.OriginalValue = model.CentralPurchasingBodiesIds.Value;
                    // Marking as saved follows both assignments, so the new collection starts in
                    // its saved state.
                    model.CentralPurchasingBodiesIds.MarkAsSaved();
                }

                // Origin is a separate field from the country-of-origin code, version and norm
                // further down.
                if (dc.Origin != null)
                {
                    model.Origin.Value = dc.Origin;
                    model.Origin.OriginalValue = dc.Origin;
                }

                // TypeOfDocumentId is a plain guarded copy.
                if (dc.TypeOfDocumentId != null)
                {
                    model.TypeOfDocumentId.Value = dc.TypeOfDocumentId;
                    model.TypeOfDocumentId.OriginalValue = dc.TypeOfDocumentId;
                }

                if (dc.CompanySize != null)
                {
                    model.CompanySize.Value = dc.CompanySize;
                    model.CompanySize.OriginalValue = dc.CompanySize;
                }

                if (dc.Details != null)
                {
                    model.Details.Value = Transform(model.Details.Value, dc.Details);
                    // Details is converted by an overload in this class, and OriginalValue is read
                    // back after the transform.
                    model.Details.OriginalValue = model.Details.Value;
                }

                // The group-membership flags that follow are guarded one by one. A partial
                // contract updates only those it carries.
                if (dc.BelongsToEthnicGroup != null)
                {
                    model.BelongsToEthnicGroup.Value = dc.BelongsToEthnicGroup;
                    model.BelongsToEthnicGroup.OriginalValue = dc.BelongsToEthnicGroup;
                }

                if (dc.NARP != null)
                {
                    model.NARP.Value = dc.NARP;
                    model.NARP.OriginalValue = dc.NARP;
                }

                if (dc.IndigenousPeople != null)
                {
                    model.IndigenousPeople.Value = dc.IndigenousPeople;
                    model.IndigenousPeople.OriginalValue = dc.IndigenousPeople;
                }

                if (dc.RromPeople != null)
                {
                    model.RromPeople.Value = dc.RromPeople;
                    model.RromPeople.OriginalValue = dc.RromPeople;
                }

                // SpecialConditions keeps its earlier value when omitted.
                if (dc.SpecialConditions != null)
                {
                    model.SpecialConditions.Value = dc.SpecialConditions;
                    model.SpecialConditions.OriginalValue = dc.SpecialConditions;
                }

                // RegisteredInSGR and SGRPCICode are guarded separately, so the flag and the code
                // can come from different calls.
                if (dc.RegisteredInSGR != null)
                {
                    model.RegisteredInSGR.Value = dc.RegisteredInSGR;
                    model.RegisteredInSGR.OriginalValue = dc.RegisteredInSGR;
                }

                if (dc.SGRPCICode != null)
                {
                    model.SGRPCICode.Value = dc.SGRPCICode;
                    model.SGRPCICode.OriginalValue = dc.SGRPCICode;
                }

                // HasDisabilities is copied as sent and is not derived from the Disabilities list
                // below, so the two can disagree.
                if (dc.HasDisabilities != null)
                {
                    model.HasDisabilities.Value = dc.HasDisabilities;
                    model.HasDisabilities.OriginalValue = dc.HasDisabilities;
                }

                if (dc.Disabilities != null)
                {
                    model.Disabilities.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
                    // OriginalValue takes the converted disabilities from the model, after the
                    // common adapter has run.
                    model.Disabilities.OriginalValue = model.Disabilities.Value;
                }

                // DefaultCurrencyCode is a plain guarded copy.
                if (dc.DefaultCurrencyCode != null)
                {
                    model.DefaultCurrencyCode.Value = dc.DefaultCurrencyCode;
                    model.DefaultCurrencyCode.OriginalValue = dc.DefaultCurrencyCode;
                }

                
                    // The three country-of-origin fields have no null guard, unlike the
                    // country-of-tender and country-division fields below. A null code, version or
                    // norm from the service always clears the matching model field.
                    model.CountryOriginCode.Value = dc.CountryOriginCode;
                    model.CountryOriginCode.OriginalValue = dc.CountryOriginCode;
                
                    // Worked trace: if an earlier load set the origin code, version and norm, and
                    // a new contract sends only a code, the version and norm become null, because
                    // none of the three has a guard.
                    model.CountryOriginVersion.Value = dc.CountryOriginVersion;
                    model.CountryOriginVersion.OriginalValue = dc.CountryOriginVersion;
                
                    model.CountryOriginNorm.Value = dc.CountryOriginNorm;
                    model.CountryOriginNorm.OriginalValue = dc.CountryOriginNorm;
                

                // Tender country code, version and norm are each copied only when present, unlike
                // the origin country fields above.
                if (dc.CountryTenderCode != null)
                {
                    // Worked trace: a contract carrying a tender code but null version and norm
                    // updates only the code, leaving the earlier version and norm beside it.
                    model.CountryTenderCode.Value = dc.CountryTenderCode;
                    model.CountryTenderCode.OriginalValue = dc.CountryTenderCode;
                }

                if (dc.CountryTenderVersion != null)
                {
                    model.CountryTenderVersion.Value = dc.CountryTenderVersion;
                    model.CountryTenderVersion.OriginalValue = dc.CountryTenderVersion;
                }

                if (dc.CountryTenderNorm != null)
                {
                    model.CountryTenderNorm.Value = dc.CountryTenderNorm;
                    model.CountryTenderNorm.OriginalValue = dc.CountryTenderNorm;
                }

                // The country-division fields are guarded one by one, like the tender country
                // fields.
                if (dc.CountryDivisionTenderCode != null)
                {
                    model.CountryDivisionTenderCode.Value = dc.CountryDivisionTenderCode;
                    model.CountryDivisionTenderCode.OriginalValue = dc.CountryDivisionTenderCode;
                }

                if (dc.CountryDivisionTenderVersion != null)
                {
                    model.CountryDivisionTenderVersion.Value = dc.CountryDivisionTenderVersion;
                    model.CountryDivisionTenderVersion.OriginalValue = dc.CountryDivisionTenderVersion;
                }

                if (dc.CountryDivisionTenderNorm != null)
                {
                    model.CountryDivisionTenderNorm.Value = dc.CountryDivisionTenderNorm;
                    model.CountryDivisionTenderNorm.OriginalValue = dc.CountryDivisionTenderNorm;
                }

                // The main category code, version, norm and default category are each guarded on
                // their own, so a partial contract can mix new and earlier values.
                if (dc.MainCategoryCode != null)
                {
                    model.MainCategoryCode.Value = dc.MainCategoryCode;
                    model.MainCategoryCode.OriginalValue = dc.MainCategoryCode;
                }

                if (dc.MainCategoryVersion != null)
                {
                    model.MainCategoryVersion.Value = dc.MainCategoryVersion;
                    model.MainCategoryVersion.OriginalValue = dc.MainCategoryVersion;
                }

                if (dc.MainCategoryNorm != null)
                {
                    model.MainCategoryNorm.Value = dc.MainCategoryNorm;
                    model.MainCategoryNorm.OriginalValue = dc.MainCategoryNorm;
                }

                if (dc.MainCategoryDefaultCategoryCode != null)
                {
                    model.MainCategoryDefaultCategoryCode.Value = dc.MainCategoryDefaultCategoryCode;
                    model.MainCategoryDefaultCategoryCode.OriginalValue = dc.MainCategoryDefaultCategoryCode;
                }

                // TimeZoneRefDataCode keeps its earlier value when the contract omits it.
                if (dc.TimeZoneRefDataCode != null)
                {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = dc.TimeZoneRefDataCode;
                }

                // Code is copied only when present, while Id at the top is always overwritten.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = dc.Code;
                }

                // Audit information is filled last and only when a contract was supplied. Because
                // every field assignment is already done, the audit step sees the fully populated
                // model.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // When a model was passed in, the same instance comes back with its changes already
            // applied, so callers holding the old reference see them. Only when both model and
            // contract are null is null returned.
            return model;
        }
        #endregion
    }
   #endregion CompanyModel
}
