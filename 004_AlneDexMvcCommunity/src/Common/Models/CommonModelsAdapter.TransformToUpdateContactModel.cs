/*
 * Converts contact view models into the contract objects sent to the service for a contact update.
 * The single-model overload builds one contract and copies across only the model fields that carry
 * a value. The node overload walks the child nodes of a tree node and runs the single-model
 * overload on each child's model. The converted contracts are collected, in child order, into a
 * custom list contract.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Interfaces;


namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Model adapter for the common module
    /// </summary>
    public static partial class CommonModelsAdapter
    {


		/// <summary>
		/// Builds an update contract from one contact model by testing each field wrapper and
		/// copying its value only when the wrapper exists and reports a value, so an unset field
		/// keeps the contract's default rather than being overwritten.
		/// </summary>
		public static ContactUpdateDataContract TransformToUpdate(ContactModel model)
		{
			// Stays null when the model is null, so callers get null instead of an empty contract.
			ContactUpdateDataContract result = null;
         if (model != null)
         {
				
            result = new ContactUpdateDataContract();

		   if (model != null) result.InternalUID = model.InternalUID;
			// Every field below follows the same rule: a null wrapper and a wrapper whose HasValue
			// is false are both skipped. For example, a model with only City set produces a
			// contract with InternalUID and City filled and the other fields at their defaults.
			if (model.Description != null && model.Description.HasValue) result.Description = model.Description.Value;
			if (model.SecuritySMSNumberCallingCode != null && model.SecuritySMSNumberCallingCode.HasValue) result.SecuritySMSNumberCallingCode = model.SecuritySMSNumberCallingCode.Value;
			if (model.SecuritySMSNumber != null && model.SecuritySMSNumber.HasValue) result.SecuritySMSNumber = model.SecuritySMSNumber.Value;
			if (model.MobilePhone != null && model.MobilePhone.HasValue) result.MobilePhone = model.MobilePhone.Value;
			if (model.PhoneNumber != null && model.PhoneNumber.HasValue) result.PhoneNumber = model.PhoneNumber.Value;
			if (model.FaxNumber != null && model.FaxNumber.HasValue) result.FaxNumber = model.FaxNumber.Value;
			if (model.EmailAddress != null && model.EmailAddress.HasValue) result.EmailAddress = model.EmailAddress.Value;
			if (model.EmailAddressValidation != null && model.EmailAddressValidation.HasValue) result.EmailAddressValidation = model.EmailAddressValidation.Value;
			if (model.StreetAddress != null && model.StreetAddress.HasValue) result.StreetAddress = model.StreetAddress.Value;
			if (model.ZipCode != null && model.ZipCode.HasValue) result.ZipCode = model.ZipCode.Value;
			if (model.City != null && model.City.HasValue) result.City = model.City.Value;
			if (model.State != null && model.State.HasValue) result.State = model.State.Value;
			if (model.Province != null && model.Province.HasValue) result.Province = model.Province.Value;
			// Id holds a value that is itself wrapped, so it is unwrapped twice (Value.Value) to
			// reach what the contract stores.
			if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
			if (model.CountryCode != null && model.CountryCode.HasValue) result.CountryCode = model.CountryCode.Value;
			if (model.CountryVersion != null && model.CountryVersion.HasValue) result.CountryVersion = model.CountryVersion.Value;
			if (model.CountryNorm != null && model.CountryNorm.HasValue) result.CountryNorm = model.CountryNorm.Value;
			if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue) result.SelectedLocationCode = model.SelectedLocationCode.Value;
			if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue) result.SelectedLocationVersion = model.SelectedLocationVersion.Value;
			if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue) result.SelectedLocationNorm = model.SelectedLocationNorm.Value;
			if (model.MarketTechnicalSupportContactId != null && model.MarketTechnicalSupportContactId.HasValue) result.MarketTechnicalSupportContactId = model.MarketTechnicalSupportContactId.Value;
			if (model.MarketOperationalSupportContactId != null && model.MarketOperationalSupportContactId.HasValue) result.MarketOperationalSupportContactId = model.MarketOperationalSupportContactId.Value;
			if (model.CompanyContactId != null && model.CompanyContactId.HasValue) result.CompanyContactId = model.CompanyContactId.Value;
			if (model.CompanyAdditionalContactsId != null && model.CompanyAdditionalContactsId.HasValue) result.CompanyAdditionalContactsId = model.CompanyAdditionalContactsId.Value;
			if (model.ContractNoticeContactId != null && model.ContractNoticeContactId.HasValue) result.ContractNoticeContactId = model.ContractNoticeContactId.Value;
			if (model.UserContactId != null && model.UserContactId.HasValue) result.UserContactId = model.UserContactId.Value;
			if (model.UserAccessContactId != null && model.UserAccessContactId.HasValue) result.UserAccessContactId = model.UserAccessContactId.Value;
			// VersionNumber is unwrapped twice in the same way as Id.
			if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;


         }
         return result;
    }


        /// <summary>
        /// Turns the children of a tree node into a list contract of update contracts, converting
        /// each child's model with the single-model overload.
        /// </summary>
        public static CustomListDataContract<ContactUpdateDataContract> TransformToUpdate(NodeBase<ContactModelValueNode> models)
        {
            CustomListDataContract<ContactUpdateDataContract> result = null;
            // Both a null node and a node without child nodes return null, not an empty list.
            if (models != null && models.HasChildNodes)
            {           
                result = new CustomListDataContract<ContactUpdateDataContract>();
                result.Items = new CustomList<ContactUpdateDataContract>();
                foreach (ContactModelValueNode modelNode in models.ChildNodes)
                {
                    // A child whose model is null adds a null entry, because the single-model
                    // overload returns null for it, so the list keeps one entry per child.
                    result.Items.Add(TransformToUpdate(modelNode.Value));                    
                }
            }

            return result;
        }

    }

}
