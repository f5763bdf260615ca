/*
 * Builds a copy of a company model by creating a new CompanyModel and assigning each property's
 * Value from this instance, one property after another. Plain properties are assigned directly.
 * List properties held in NodeBase containers are rebuilt node by node. The nested models in those
 * lists, and the single Contact and Disabilities models, go through their own Clone with the same
 * markAsNew flag, so the flag reaches the whole tree. The Int64 id lists are copied as values, and
 * only after every property is set does markAsNew mark the copy as new and replace its Id.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ObjectChange;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.UI.Fluent;
	using Fenlalio.CommonLibrary.MvcLib.UI.JQMVC.Charts;
	using Fenlalio.CommonLibrary.MvcLib.UI.JQMVC.Definitions;
	using Fenlalio.CommonLibrary.MvcLib.UI.JQMVC.Definitions.AUI;
	using Fenlalio.CommonLibrary.MvcLib.UI.JQMVC.Elements;
	using Fenlalio.CommonLibrary.MvcLib.UI.JQMVC.Elements.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using System;
	using System.Linq.Expressions;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Community.Contracts.Companies;
	
	
	/// <summary>
	///  Generated class for the CompanyModel
	/// </summary>
	[Serializable()]
	public abstract partial class CompanyModelGenerated : MVCEntityModelBase
	{
		
        /// <summary>
        ///  Clones this instance of CompanyModel and return fully cloned object
        /// </summary>
        /// <param name="markAsNew">
        ///  Returned cloned value will be marked as 'new'
        /// and no id will be assigned to it (or will be assigned a temp id)
        /// </param>
        public virtual CompanyModel Clone(Boolean markAsNew)
        {
            // The copy starts as a freshly constructed CompanyModel, so any property this method
            // does not assign, including each list skipped below, keeps whatever the constructor
            // gives it.
            CompanyModel tempCompanyModel = new CompanyModel();
            // Plain properties are transferred by assigning Value straight across; unlike the
            // nested models further down, no Clone call is made for them, so markAsNew has no
            // effect on these values.
            tempCompanyModel.MembershipOption.Value = this.MembershipOption.Value;
            tempCompanyModel.ActivationStateName.Value = this.ActivationStateName.Value;
            tempCompanyModel.Name.Value = this.Name.Value;
            tempCompanyModel.LegalName.Value = this.LegalName.Value;
            tempCompanyModel.CommercialName.Value = this.CommercialName.Value;
            tempCompanyModel.PaymentAccount.Value = this.PaymentAccount.Value;
            tempCompanyModel.MainMarketId.Value = this.MainMarketId.Value;
            tempCompanyModel.SkinId.Value = this.SkinId.Value;
            tempCompanyModel.IsActive.Value = this.IsActive.Value;
            tempCompanyModel.IsGroup.Value = this.IsGroup.Value;
            // A list is rebuilt only when the source holds one with at least one node. Example: if
            // the source GroupCompanies has no value or zero child nodes, the block is skipped and
            // the copy's GroupCompanies stays as constructed; with three nodes, the copy gets a
            // new container holding three new nodes.
            if ((this.GroupCompanies.HasValue && (this.GroupCompanies.Value.ChildNodesCount > 0)))
            {
                // A new container is assigned before the loop, so nodes added to the copy never
                // land in the source's container.
                tempCompanyModel.GroupCompanies.Value = new NodeBase<GroupShareModelValueNode>();
                // Nodes are visited in the order the source container enumerates them, and each is
                // added to the copy in that same order.
                foreach (GroupShareModelValueNode listnode in this.GroupCompanies.Value)
                {
                    // Each share model is cloned with the same markAsNew flag and wrapped in a new
                    // node, so with markAsNew true the nested models are marked new in turn, not
                    // only the company itself.
                    tempCompanyModel.GroupCompanies.Value.AddChildNode(new GroupShareModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.MainCategorizationSystem.Value = this.MainCategorizationSystem.Value;
            tempCompanyModel.DefaultLanguageCode.Value = this.DefaultLanguageCode.Value;
            tempCompanyModel.CultureCode.Value = this.CultureCode.Value;
            // Contact is a single nested model rather than a list: when present it is cloned with
            // markAsNew like the list items, and when absent the copy's Contact Value is set to
            // null instead of being left as constructed.
            tempCompanyModel.Contact.Value = (this.Contact.HasValue ? this.Contact.Value.Clone(markAsNew) : null);
            tempCompanyModel.WebAddress.Value = this.WebAddress.Value;
            tempCompanyModel.VAT.Value = this.VAT.Value;
            tempCompanyModel.LogoImageKey.Value = this.LogoImageKey.Value;
            tempCompanyModel.LogoImageName.Value = this.LogoImageName.Value;
            // Same guard as GroupCompanies: a missing or empty source list leaves the copy's
            // ResizedLogoImages untouched.
            if ((this.ResizedLogoImages.HasValue && (this.ResizedLogoImages.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.ResizedLogoImages.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.ResizedImageModelValueNode>();
                foreach (AlneDex.Mvc.Community.Common.Models.ResizedImageModelValueNode listnode in this.ResizedLogoImages.Value)
                {
                    // Each resized image model goes through its own Clone with markAsNew, so the
                    // copy's image entries are new model objects inside new nodes.
                    tempCompanyModel.ResizedLogoImages.Value.AddChildNode(new AlneDex.Mvc.Community.Common.Models.ResizedImageModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.DUNS.Value = this.DUNS.Value;
            tempCompanyModel.FacebookUrl.Value = this.FacebookUrl.Value;
            tempCompanyModel.LinkedinUrl.Value = this.LinkedinUrl.Value;
            tempCompanyModel.YouTubeUrl.Value = this.YouTubeUrl.Value;
            tempCompanyModel.TwitterUrl.Value = this.TwitterUrl.Value;
            tempCompanyModel.NotificationsEmailAddress.Value = this.NotificationsEmailAddress.Value;
            tempCompanyModel.NotificationsEmailAddressConfirmation.Value = this.NotificationsEmailAddressConfirmation.Value;
            tempCompanyModel.PrimaryContactId.Value = this.PrimaryContactId.Value;
            tempCompanyModel.Incorporation.Value = this.Incorporation.Value;
            // The main category nodes are rebuilt the same way, and each category model is cloned
            // with the caller's markAsNew flag.
            if ((this.CALVALIOMainCategory.HasValue && (this.CALVALIOMainCategory.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.CALVALIOMainCategory.Value = new NodeBase<AlneDex.Mvc.Community.Tendering.Models.CalvalioObjectModelValueNode>();
                foreach (AlneDex.Mvc.Community.Tendering.Models.CalvalioObjectModelValueNode listnode in this.CALVALIOMainCategory.Value)
                {
                    tempCompanyModel.CALVALIOMainCategory.Value.AddChildNode(new AlneDex.Mvc.Community.Tendering.Models.CalvalioObjectModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            // Financial records follow the same pattern; with markAsNew true each cloned record
            // receives the flag through its own Clone call.
            if ((this.FinancialRecords.HasValue && (this.FinancialRecords.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.FinancialRecords.Value = new NodeBase<FinancialModelValueNode>();
                foreach (FinancialModelValueNode listnode in this.FinancialRecords.Value)
                {
                    tempCompanyModel.FinancialRecords.Value.AddChildNode(new FinancialModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            // These contract order values are assigned as they are, so the copy carries the same
            // description and dates as the source.
            tempCompanyModel.DescriptionContractOrder.Value = this.DescriptionContractOrder.Value;
            tempCompanyModel.StartDateContractOrder.Value = this.StartDateContractOrder.Value;
            tempCompanyModel.EndDateContractOrder.Value = this.EndDateContractOrder.Value;
            tempCompanyModel.WantToDO.Value = this.WantToDO.Value;
            tempCompanyModel.PaymentCondition.Value = this.PaymentCondition.Value;
            tempCompanyModel.PaymentMethod.Value = this.PaymentMethod.Value;
            tempCompanyModel.PaymentFrequency.Value = this.PaymentFrequency.Value;
            tempCompanyModel.IBAN.Value = this.IBAN.Value;
            // The id lists such as PortalsIds use the same guard as the model lists, so a missing
            // or empty source list is skipped here too.
            if ((this.PortalsIds.HasValue && (this.PortalsIds.Value.ChildNodesCount > 0)))
            {
                // A new container is created here, and the loop fills it with copies of the
                // source's nodes.
                tempCompanyModel.PortalsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode listnode in this.PortalsIds.Value)
                {
                    // A new Int64ValueNode holding each id is added, so the two companies do not
                    // share nodes. Unlike the model lists, the ids are not touched by markAsNew.
                    tempCompanyModel.PortalsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = listnode.Value });
                }
            }
            // Additional contacts are cloned with markAsNew like the single Contact, but an absent
            // or empty list is skipped rather than set to null.
            if ((this.AdditionalContacts.HasValue && (this.AdditionalContacts.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.AdditionalContacts.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.ContactModelValueNode>();
                foreach (AlneDex.Mvc.Community.Common.Models.ContactModelValueNode listnode in this.AdditionalContacts.Value)
                {
                    tempCompanyModel.AdditionalContacts.Value.AddChildNode(new AlneDex.Mvc.Community.Common.Models.ContactModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.CompanyTypeId.Value = this.CompanyTypeId.Value;
            tempCompanyModel.SuggestedCompany.Value = this.SuggestedCompany.Value;
            tempCompanyModel.FenlalioTrust.Value = this.FenlalioTrust.Value;
            tempCompanyModel.FenlalioTrustStartDate.Value = this.FenlalioTrustStartDate.Value;
            tempCompanyModel.FenlalioTrustEndDate.Value = this.FenlalioTrustEndDate.Value;
            tempCompanyModel.FenlalioTrustDocumentId.Value = this.FenlalioTrustDocumentId.Value;
            tempCompanyModel.IsAccredited.Value = this.IsAccredited.Value;
            tempCompanyModel.RepresentativeCertificate.Value = this.RepresentativeCertificate.Value;
            // LogicalId and ExternalId, like Code further down, are copied unchanged; markAsNew at
            // the end replaces only Id, so a copy marked new still carries these source values.
            tempCompanyModel.LogicalId.Value = this.LogicalId.Value;
            tempCompanyModel.ExternalId.Value = this.ExternalId.Value;
            tempCompanyModel.InvitationCode.Value = this.InvitationCode.Value;
            tempCompanyModel.IndependentWorker.Value = this.IndependentWorker.Value;
            tempCompanyModel.AllowFenlalioConnect.Value = this.AllowFenlalioConnect.Value;
            tempCompanyModel.IsSupplier.Value = this.IsSupplier.Value;
            tempCompanyModel.IsBuyer.Value = this.IsBuyer.Value;
            // The creator codes are carried over as well, whatever markAsNew says.
            tempCompanyModel.CreatedByCompanyCode.Value = this.CreatedByCompanyCode.Value;
            tempCompanyModel.CreatedByUserCode.Value = this.CreatedByUserCode.Value;
            tempCompanyModel.CatalogKey.Value = this.CatalogKey.Value;
            tempCompanyModel.CatalogName.Value = this.CatalogName.Value;
            tempCompanyModel.CurriculumKey.Value = this.CurriculumKey.Value;
            tempCompanyModel.CurriculumName.Value = this.CurriculumName.Value;
            tempCompanyModel.CanUsersConfigurateTheirDashboard.Value = this.CanUsersConfigurateTheirDashboard.Value;
            tempCompanyModel.DefineSeveralPurchasingBodies.Value = this.DefineSeveralPurchasingBodies.Value;
            tempCompanyModel.TeamsManagementSettingsTeams.Value = this.TeamsManagementSettingsTeams.Value;
            tempCompanyModel.TeamsManagementSettingsTeamsForAPP.Value = this.TeamsManagementSettingsTeamsForAPP.Value;
            tempCompanyModel.TeamsLimitedUsersAccess.Value = this.TeamsLimitedUsersAccess.Value;
            tempCompanyModel.TeamsLimitedUsersAccessForAPP.Value = this.TeamsLimitedUsersAccessForAPP.Value;
            tempCompanyModel.DefaultMarketplaceConfiguration.Value = this.DefaultMarketplaceConfiguration.Value;
            tempCompanyModel.AccountName.Value = this.AccountName.Value;
            tempCompanyModel.AccountNumberPrefix.Value = this.AccountNumberPrefix.Value;
            tempCompanyModel.AccountNumber.Value = this.AccountNumber.Value;
            tempCompanyModel.AccountBankCode.Value = this.AccountBankCode.Value;
            tempCompanyModel.AccountBankName.Value = this.AccountBankName.Value;
            tempCompanyModel.AccountIBAN.Value = this.AccountIBAN.Value;
            tempCompanyModel.AccountSWIFT.Value = this.AccountSWIFT.Value;
            tempCompanyModel.AccountType.Value = this.AccountType.Value;
            tempCompanyModel.ContactPersonEmployeeNumber.Value = this.ContactPersonEmployeeNumber.Value;
            tempCompanyModel.ContactPersonWorkingPosition.Value = this.ContactPersonWorkingPosition.Value;
            // Activity ids take the Int64 path, wrapping each value in a new node, rather than a
            // Clone call.
            if ((this.MainSubjectOfActivityIds.HasValue && (this.MainSubjectOfActivityIds.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.MainSubjectOfActivityIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode listnode in this.MainSubjectOfActivityIds.Value)
                {
                    // Each node is copied, as for PortalsIds. Each activity id stays as it is
                    // whatever markAsNew says.
                    tempCompanyModel.MainSubjectOfActivityIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = listnode.Value });
                }
            }
            tempCompanyModel.OtherMainSubjectsOfActivity.Value = this.OtherMainSubjectsOfActivity.Value;
            tempCompanyModel.RegisterNumber.Value = this.RegisterNumber.Value;
            tempCompanyModel.SocialSecurityNumber.Value = this.SocialSecurityNumber.Value;
            tempCompanyModel.IsNotRegistered.Value = this.IsNotRegistered.Value;
            tempCompanyModel.BannerIsActive.Value = this.BannerIsActive.Value;
            tempCompanyModel.BannerImageKey.Value = this.BannerImageKey.Value;
            tempCompanyModel.BannerImageName.Value = this.BannerImageName.Value;
            tempCompanyModel.SecretKey.Value = this.SecretKey.Value;
            tempCompanyModel.Inability.Value = this.Inability.Value;
            tempCompanyModel.IsSmallCompany.Value = this.IsSmallCompany.Value;
            // Extra attribute models are rebuilt only when the source list has nodes, and each
            // attribute model is cloned with markAsNew.
            if ((this.ExtraAttributes.HasValue && (this.ExtraAttributes.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.ExtraAttributes.Value = new NodeBase<CompanyAttributeModelValueNode>();
                foreach (CompanyAttributeModelValueNode listnode in this.ExtraAttributes.Value)
                {
                    tempCompanyModel.ExtraAttributes.Value.AddChildNode(new CompanyAttributeModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.PCICode.Value = this.PCICode.Value;
            tempCompanyModel.CompanySectorCode.Value = this.CompanySectorCode.Value;
            tempCompanyModel.CompanyBranchCode.Value = this.CompanyBranchCode.Value;
            tempCompanyModel.ScopeOfInfluenceCode.Value = this.ScopeOfInfluenceCode.Value;
            tempCompanyModel.TaxSystemCode.Value = this.TaxSystemCode.Value;
            tempCompanyModel.ParentCompanyId.Value = this.ParentCompanyId.Value;
            // Industrial classifications are rebuilt with the same guard; each classification
            // model goes through Clone with the caller's flag.
            if ((this.IndustrialClassifications.HasValue && (this.IndustrialClassifications.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.IndustrialClassifications.Value = new NodeBase<CompanyIndustrialClassificationModelValueNode>();
                foreach (CompanyIndustrialClassificationModelValueNode listnode in this.IndustrialClassifications.Value)
                {
                    tempCompanyModel.IndustrialClassifications.Value.AddChildNode(new CompanyIndustrialClassificationModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            // Partner company entries are cloned model by model, so the copy's partner list shares
            // no nodes or model objects with the source.
            if ((this.PartnerCompanies.HasValue && (this.PartnerCompanies.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.PartnerCompanies.Value = new NodeBase<PartnerCompanyModelValueNode>();
                foreach (PartnerCompanyModelValueNode listnode in this.PartnerCompanies.Value)
                {
                    tempCompanyModel.PartnerCompanies.Value.AddChildNode(new PartnerCompanyModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.CreationType.Value = this.CreationType.Value;
            // The related document id list is skipped when the source has no value or no nodes,
            // leaving the copy's list as constructed.
            if ((this.RelatedDocumentsIds.HasValue && (this.RelatedDocumentsIds.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.RelatedDocumentsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode listnode in this.RelatedDocumentsIds.Value)
                {
                    // Copies of the source's nodes are added, so the original and the clone do
                    // not share document id nodes.
                    tempCompanyModel.RelatedDocumentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = listnode.Value });
                }
            }
            tempCompanyModel.ExportFormat.Value = this.ExportFormat.Value;
            tempCompanyModel.MainActivity.Value = this.MainActivity.Value;
            tempCompanyModel.OtherMainActivity.Value = this.OtherMainActivity.Value;
            tempCompanyModel.BuyerProfileAddress.Value = this.BuyerProfileAddress.Value;
            tempCompanyModel.SMECompany.Value = this.SMECompany.Value;
            tempCompanyModel.IdentifierTypeCode.Value = this.IdentifierTypeCode.Value;
            tempCompanyModel.VKZType.Value = this.VKZType.Value;
            tempCompanyModel.ERPID1.Value = this.ERPID1.Value;
            tempCompanyModel.ERPID2.Value = this.ERPID2.Value;
            tempCompanyModel.LGUNumber.Value = this.LGUNumber.Value;
            // Central purchasing body ids follow the same guard as the other Int64 lists.
            if ((this.CentralPurchasingBodiesIds.HasValue && (this.CentralPurchasingBodiesIds.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.CentralPurchasingBodiesIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode listnode in this.CentralPurchasingBodiesIds.Value)
                {
                    // The purchasing body id nodes are copied, not shared with the source. The
                    // markAsNew flag has no effect on them.
                    tempCompanyModel.CentralPurchasingBodiesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = listnode.Value });
                }
            }
            tempCompanyModel.Origin.Value = this.Origin.Value;
            tempCompanyModel.TypeOfDocumentId.Value = this.TypeOfDocumentId.Value;
            tempCompanyModel.CompanySize.Value = this.CompanySize.Value;
            // Group detail models are cloned with markAsNew and wrapped in new nodes, in the
            // source's enumeration order.
            if ((this.Details.HasValue && (this.Details.Value.ChildNodesCount > 0)))
            {
                tempCompanyModel.Details.Value = new NodeBase<CompanyGroupDetailModelValueNode>();
                foreach (CompanyGroupDetailModelValueNode listnode in this.Details.Value)
                {
                    tempCompanyModel.Details.Value.AddChildNode(new CompanyGroupDetailModelValueNode(listnode.Value.Clone(markAsNew)));
                }
            }
            tempCompanyModel.BelongsToEthnicGroup.Value = this.BelongsToEthnicGroup.Value;
            tempCompanyModel.NARP.Value = this.NARP.Value;
            tempCompanyModel.IndigenousPeople.Value = this.IndigenousPeople.Value;
            tempCompanyModel.RromPeople.Value = this.RromPeople.Value;
            tempCompanyModel.SpecialConditions.Value = this.SpecialConditions.Value;
            tempCompanyModel.RegisteredInSGR.Value = this.RegisteredInSGR.Value;
            tempCompanyModel.SGRPCICode.Value = this.SGRPCICode.Value;
            tempCompanyModel.HasDisabilities.Value = this.HasDisabilities.Value;
            // Disabilities is handled like Contact: cloned with markAsNew when present, otherwise
            // the copy's Value is set to null.
            tempCompanyModel.Disabilities.Value = (this.Disabilities.HasValue ? this.Disabilities.Value.Clone(markAsNew) : null);
            // Id.Value is copied here so that a clone made with markAsNew false keeps the source's
            // id; with markAsNew true it is overwritten once all other properties are set.
            tempCompanyModel.Id.Value = this.Id.Value;
            tempCompanyModel.DefaultCurrencyCode.Value = this.DefaultCurrencyCode.Value;
            tempCompanyModel.CountryOriginCode.Value = this.CountryOriginCode.Value;
            tempCompanyModel.CountryOriginVersion.Value = this.CountryOriginVersion.Value;
            tempCompanyModel.CountryOriginNorm.Value = this.CountryOriginNorm.Value;
            tempCompanyModel.CountryTenderCode.Value = this.CountryTenderCode.Value;
            tempCompanyModel.CountryTenderVersion.Value = this.CountryTenderVersion.Value;
            tempCompanyModel.CountryTenderNorm.Value = this.CountryTenderNorm.Value;
            tempCompanyModel.CountryDivisionTenderCode.Value = this.CountryDivisionTenderCode.Value;
            tempCompanyModel.CountryDivisionTenderVersion.Value = this.CountryDivisionTenderVersion.Value;
            tempCompanyModel.CountryDivisionTenderNorm.Value = this.CountryDivisionTenderNorm.Value;
            tempCompanyModel.MainCategoryCode.Value = this.MainCategoryCode.Value;
            tempCompanyModel.MainCategoryVersion.Value = this.MainCategoryVersion.Value;
            tempCompanyModel.MainCategoryNorm.Value = this.MainCategoryNorm.Value;
            tempCompanyModel.MainCategoryDefaultCategoryCode.Value = this.MainCategoryDefaultCategoryCode.Value;
            tempCompanyModel.TimeZoneRefDataCode.Value = this.TimeZoneRefDataCode.Value;
            // Code is the last property copied, and every assignment above completes before
            // markAsNew is checked.
            tempCompanyModel.Code.Value = this.Code.Value;
            // With markAsNew false the copy is returned as it stands, source Id included, and
            // neither step below runs.
            if (markAsNew)
            {
                // MarkNew is called on the copy itself; the nested models were already handed the
                // flag through their own Clone calls above.
                tempCompanyModel.MarkNew();
                // The whole Id property is replaced with the result of GenerateRandomId here, not
                // just Id.Value as in the earlier assignment.
                tempCompanyModel.Id = GenerateRandomId();
            }
            // The caller gets a separate CompanyModel whose rebuilt lists use new containers and
            // nodes, so adding or removing nodes in the copy does not change the source's lists.
            return tempCompanyModel;
        }
	}
}
