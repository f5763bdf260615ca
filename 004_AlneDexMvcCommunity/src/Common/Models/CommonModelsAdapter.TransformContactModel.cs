/*
 * Converts contact UI models into service data contracts: a full ContactDataContract and five
 * narrower contracts (email, mobile phone, phone number, fax and party) that each carry
 * InternalUID plus one to three contact fields. Each single-model method returns null for a null
 * model; otherwise it creates the contract, copies InternalUID unconditionally, and copies every
 * other field only when the model's wrapper is non-null and reports HasValue. Each tree overload
 * walks the root's direct ChildNodes, hands each node's Value to the matching single-model method
 * and collects the results in order. Only the full conversion also passes the contract to
 * ModelHelper.FillAuditData. The methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using DataContracts = AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// Object adapter for transforming UI models for available contract entities
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Converts the ContactModel to ContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactDataContract Transform(ContactModel model)
        {
            // Starts as null so that a null model yields a null contract rather than an empty one.
            AlneDex.Services.Community.Contracts.Common.ContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactDataContract();

                // InternalUID is copied as it stands, without the HasValue test the other fields
                // use, so it always reaches the contract once a model is given.
                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // Both tests are needed: a null wrapper would throw on HasValue, and a wrapper
                // without a value means the field was not set. For example, when Description is
                // null or HasValue is false, contract.Description is never assigned and keeps
                // whatever value the new contract starts with. Every following field uses the same
                // pattern.
                if (model.Description != null && model.Description.HasValue)
                    contract.Description = model.Description.Value;

                // The SMS calling code and the SMS number are copied independently, so a model
                // that sets only the number yields a contract with only the number.
                if (model.SecuritySMSNumberCallingCode != null && model.SecuritySMSNumberCallingCode.HasValue)
                    contract.SecuritySMSNumberCallingCode = model.SecuritySMSNumberCallingCode.Value;

                if (model.SecuritySMSNumber != null && model.SecuritySMSNumber.HasValue)
                    contract.SecuritySMSNumber = model.SecuritySMSNumber.Value;

                // MobilePhone, PhoneNumber, FaxNumber and EmailAddress are the same fields the
                // narrower TransformTo methods below copy one at a time.
                if (model.MobilePhone != null && model.MobilePhone.HasValue)
                    contract.MobilePhone = model.MobilePhone.Value;

                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    contract.PhoneNumber = model.PhoneNumber.Value;

                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                    contract.FaxNumber = model.FaxNumber.Value;

                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                    contract.EmailAddress = model.EmailAddress.Value;

                // EmailAddressValidation is copied on its own test and is not compared with
                // EmailAddress here.
                if (model.EmailAddressValidation != null && model.EmailAddressValidation.HasValue)
                    contract.EmailAddressValidation = model.EmailAddressValidation.Value;

                if (model.StreetAddress != null && model.StreetAddress.HasValue)
                    contract.StreetAddress = model.StreetAddress.Value;

                if (model.ZipCode != null && model.ZipCode.HasValue)
                    contract.ZipCode = model.ZipCode.Value;

                if (model.City != null && model.City.HasValue)
                    contract.City = model.City.Value;

                if (model.State != null && model.State.HasValue)
                    contract.State = model.State.Value;

                if (model.Province != null && model.Province.HasValue)
                    contract.Province = model.Province.Value;

                // Id's wrapper holds a wrapped value of its own, so the second Value reads the
                // inner value; HasValue is tested only on the outer wrapper.
                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;

                // Country code, version and norm are copied one by one, so a model with only
                // CountryCode set produces a contract in which only CountryCode is assigned.
                if (model.CountryCode != null && model.CountryCode.HasValue)
                    contract.CountryCode = model.CountryCode.Value;

                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                    contract.CountryVersion = model.CountryVersion.Value;

                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                    contract.CountryNorm = model.CountryNorm.Value;

                // The selected-location code, version and norm follow the same per-field rule as
                // the country triple above.
                if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
                    contract.SelectedLocationCode = model.SelectedLocationCode.Value;

                if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue)
                    contract.SelectedLocationVersion = model.SelectedLocationVersion.Value;

                if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue)
                    contract.SelectedLocationNorm = model.SelectedLocationNorm.Value;

                // Each contact id below is copied on its own test, so any subset of them can reach
                // the contract.
                if (model.MarketTechnicalSupportContactId != null && model.MarketTechnicalSupportContactId.HasValue)
                    contract.MarketTechnicalSupportContactId = model.MarketTechnicalSupportContactId.Value;

                if (model.MarketOperationalSupportContactId != null && model.MarketOperationalSupportContactId.HasValue)
                    contract.MarketOperationalSupportContactId = model.MarketOperationalSupportContactId.Value;

                if (model.CompanyContactId != null && model.CompanyContactId.HasValue)
                    contract.CompanyContactId = model.CompanyContactId.Value;

                if (model.CompanyAdditionalContactsId != null && model.CompanyAdditionalContactsId.HasValue)
                    contract.CompanyAdditionalContactsId = model.CompanyAdditionalContactsId.Value;

                if (model.ContractNoticeContactId != null && model.ContractNoticeContactId.HasValue)
                    contract.ContractNoticeContactId = model.ContractNoticeContactId.Value;

                if (model.UserContactId != null && model.UserContactId.HasValue)
                    contract.UserContactId = model.UserContactId.Value;

                if (model.UserAccessContactId != null && model.UserAccessContactId.HasValue)
                    contract.UserAccessContactId = model.UserAccessContactId.Value;


                // Runs after all fields are copied and receives both the filled contract and its
                // source model; none of the narrower conversions in this class call it.
                ModelHelper.FillAuditData(contract, model);
            }

            // Null when the model was null, otherwise the new contract with every field that had a
            // value.
            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactDataContract> Transform(NodeBase<ContactModelValueNode> models)
        {
            // Stays null unless the root has children, so callers get null, not an empty list, for
            // a null root or a childless one.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactDataContract> contractList = null;

            // The null test runs first, and the && short-circuit keeps HasChildNodes from being
            // read on a null root.
            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactDataContract>();
                // Items gets a fresh CustomList before the loop adds to it.
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactDataContract>();

                // Only the root's direct children are visited; their own children, if any, are not
                // converted.
                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because Transform returns
                    // null for it. For example, three children whose middle Value is null give a
                    // list of three items with null at index 1. Order follows ChildNodes.
                    contractList.Items.Add(Transform(node.Value));
                }
            }

            return contractList;
        }

        /// <summary>
        /// Converts the ContactModel to ContactEmailContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactEmailContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract TransformToEmailContact(ContactModel model)
        {
            // Null when the model is null, the same as in the full conversion.
            AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract();

                // The email contract carries InternalUID and EmailAddress and nothing else from
                // the model; no audit data is filled.
                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // An unset or null EmailAddress wrapper leaves the contract's EmailAddress
                // unassigned, so the contract can hold only InternalUID.
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                    contract.EmailAddress = model.EmailAddress.Value;
            }

            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactEmailContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract> TransformToEmailContact(NodeBase<ContactModelValueNode> models)
        {
            // Follows the same rules as the full tree overload: null for a null or childless root,
            // one entry per direct child.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract> contractList = null;

            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract>();
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactEmailContactDataContract>();

                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // A child with a null Value adds a null entry here as well.
                    contractList.Items.Add(TransformToEmailContact(node.Value));
                }
            }

            return contractList;
        }

        /// <summary>
        /// Converts the ContactModel to ContactMobilePhoneContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactMobilePhoneContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract TransformToMobilePhoneContact(ContactModel model)
        {
            // Null when the model is null; otherwise a contract holding InternalUID and, when set,
            // MobilePhone.
            AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract();

                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // Of the mobile phone contract's fields, this is the only one that depends on the
                // model's HasValue test.
                if (model.MobilePhone != null && model.MobilePhone.HasValue)
                    contract.MobilePhone = model.MobilePhone.Value;
            }

            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactMobilePhoneContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract> TransformToMobilePhoneContact(NodeBase<ContactModelValueNode> models)
        {
            // Null for a null or childless root; otherwise one mobile phone contract per direct
            // child.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract> contractList = null;

            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract>();
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract>();

                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // Children are converted in ChildNodes order, and a null Value gives a null
                    // entry.
                    contractList.Items.Add(TransformToMobilePhoneContact(node.Value));
                }
            }

            return contractList;
        }

        /// <summary>
        /// Converts the ContactModel to ContactPhoneNumberContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactPhoneNumberContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract TransformToPhoneNumberContact(ContactModel model)
        {
            // Null when the model is null; otherwise a contract holding InternalUID and, when set,
            // PhoneNumber.
            AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract();

                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // Only PhoneNumber is read; MobilePhone and FaxNumber are ignored by this
                // conversion.
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    contract.PhoneNumber = model.PhoneNumber.Value;
            }

            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactPhoneNumberContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract> TransformToPhoneNumberContact(NodeBase<ContactModelValueNode> models)
        {
            // Null for a null or childless root; otherwise one phone number contract per direct
            // child.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract> contractList = null;

            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract>();
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactPhoneNumberContactDataContract>();

                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // A child with a null Value gives a null entry at that child's position.
                    contractList.Items.Add(TransformToPhoneNumberContact(node.Value));
                }
            }

            return contractList;
        }

        /// <summary>
        /// Converts the ContactModel to ContactFaxContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactFaxContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract TransformToFaxContact(ContactModel model)
        {
            // Null when the model is null; otherwise a contract holding InternalUID and, when set,
            // FaxNumber.
            AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract();

                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // An unset FaxNumber leaves the fax contract with only InternalUID assigned.
                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                    contract.FaxNumber = model.FaxNumber.Value;
            }

            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactFaxContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract> TransformToFaxContact(NodeBase<ContactModelValueNode> models)
        {
            // Null for a null or childless root; otherwise one fax contract per direct child.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract> contractList = null;

            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract>();
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactFaxContactDataContract>();

                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // Children keep their ChildNodes order, and a null Value gives a null entry.
                    contractList.Items.Add(TransformToFaxContact(node.Value));
                }
            }

            return contractList;
        }

        /// <summary>
        /// Converts the ContactModel to ContactPartyContactDataContract
        /// </summary>
        /// <param name="model">the ContactModel that will be converted</param>
        /// <returns>the converted ContactPartyContactDataContract</returns>
        public static AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract TransformToPartyContact(ContactModel model)
        {
            // Null when the model is null; otherwise a contract holding InternalUID and up to
            // three fields.
            AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract();

                if (model != null)
                    contract.InternalUID = model.InternalUID;

                // EmailAddress, FaxNumber and PhoneNumber are each copied on their own test, so a
                // model with only a phone number gives a party contract with only InternalUID and
                // PhoneNumber. MobilePhone is not copied into this contract.
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                    contract.EmailAddress = model.EmailAddress.Value;

                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                    contract.FaxNumber = model.FaxNumber.Value;

                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    contract.PhoneNumber = model.PhoneNumber.Value;
            }

            return contract;
        }

        /// <summary>
        /// Converts the Tree Nodes to a Custom List of ContactPartyContactDataContract
        /// </summary>
        /// <param name="models">the Tree Nodes that will be converted</param>
        /// <returns>the converted Tree Nodes</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract> TransformToPartyContact(NodeBase<ContactModelValueNode> models)
        {
            // Null for a null or childless root; otherwise one party contract per direct child.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract> contractList = null;

            if (models != null && models.HasChildNodes)
            {
                contractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract>();
                contractList.Items = new CustomList<AlneDex.Services.Community.Contracts.Common.ContactPartyContactDataContract>();

                foreach (ContactModelValueNode node in models.ChildNodes)
                {
                    // A child with a null Value adds a null entry, so the list always has one item
                    // per direct child.
                    contractList.Items.Add(TransformToPartyContact(node.Value));
                }
            }

            return contractList;
        }
    }
}
