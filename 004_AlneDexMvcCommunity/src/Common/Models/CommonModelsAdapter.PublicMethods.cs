/*
 * Converts contact data contracts from the community service into ContactModel view models, and
 * merges pages of those contracts into a NodeBase tree of ContactModelValueNode children. Each
 * single-contract Transform fills a model that is passed in, or a new one if none is given, and
 * returns it. For each field it copies, it sets Value and then sets OriginalValue from that Value,
 * so both hold the loaded value. Each list Transform matches incoming contracts to existing child
 * nodes by InternalUID. It then calls the matching single-contract Transform for each item, either
 * to update the existing model or to build one for a new node. Inputs are changed in place and
 * returned; no state is kept between calls.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Public methods
        /// <summary>
        /// Fills a model from a full contact contract. A null contract returns the model unchanged,
        /// which is null if none was passed. Optional fields are copied only when the contract
        /// value is non-null, so on a reused model a null contract field keeps the old value. For
        /// example, if the model has City "A" and the contract has City null, City stays "A" in
        /// both Value and OriginalValue.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContactModel();
                }

                // InternalUID is always copied because the list overloads use it as the key that
                // matches contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                // Id is copied with no null check, unlike the optional fields below.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from the contract, so the two
                // always match after loading, whatever the Value setter stores.
                model.Id.OriginalValue = model.Id.Value;

                // From here to the country and location fields, each reference field follows the
                // same rule: a null contract value leaves both Value and OriginalValue of that
                // model field as they were.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.SecuritySMSNumberCallingCode != null)
                {
                    model.SecuritySMSNumberCallingCode.Value = dc.SecuritySMSNumberCallingCode;
                    model.SecuritySMSNumberCallingCode.OriginalValue = model.SecuritySMSNumberCallingCode.Value;
                }
                if (dc.SecuritySMSNumber != null)
                {
                    model.SecuritySMSNumber.Value = dc.SecuritySMSNumber;
                    model.SecuritySMSNumber.OriginalValue = model.SecuritySMSNumber.Value;
                }
                if (dc.MobilePhone != null)
                {
                    model.MobilePhone.Value = dc.MobilePhone;
                    model.MobilePhone.OriginalValue = model.MobilePhone.Value;
                }
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }
                if (dc.FaxNumber != null)
                {
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                }
                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
                if (dc.EmailAddressValidation != null)
                {
                    model.EmailAddressValidation.Value = dc.EmailAddressValidation;
                    model.EmailAddressValidation.OriginalValue = model.EmailAddressValidation.Value;
                }
                if (dc.StreetAddress != null)
                {
                    model.StreetAddress.Value = dc.StreetAddress;
                    model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                }
                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }
                if (dc.City != null)
                {
                    model.City.Value = dc.City;
                    model.City.OriginalValue = model.City.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.Province != null)
                {
                    model.Province.Value = dc.Province;
                    model.Province.OriginalValue = model.Province.Value;
                }

                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.CountryVersion != null)
                {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null)
                {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }

                if (dc.SelectedLocationCode != null)
                {
                    model.SelectedLocationCode.Value = dc.SelectedLocationCode;
                    model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                }
                if (dc.SelectedLocationVersion != null)
                {
                    model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
                    model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
                }
                if (dc.SelectedLocationNorm != null)
                {
                    model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
                    model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
                }
                // The nullable id fields follow the same rule through HasValue. An id without a
                // value is skipped, so an id already on the model is not cleared.
                var marketTechnicalSupportContactId = dc.MarketTechnicalSupportContactId;
                if (marketTechnicalSupportContactId.HasValue)
                {
                    model.MarketTechnicalSupportContactId.Value = dc.MarketTechnicalSupportContactId;
                    model.MarketTechnicalSupportContactId.OriginalValue = model.MarketTechnicalSupportContactId.Value;
                }
                var marketOperationalSupportContactId = dc.MarketOperationalSupportContactId;
                if (marketOperationalSupportContactId.HasValue)
                {
                    model.MarketOperationalSupportContactId.Value = dc.MarketOperationalSupportContactId;
                    model.MarketOperationalSupportContactId.OriginalValue = model.MarketOperationalSupportContactId.Value;
                }
                var companyContactId = dc.CompanyContactId;
                if (companyContactId.HasValue)
                {
                    model.CompanyContactId.Value = dc.CompanyContactId;
                    model.CompanyContactId.OriginalValue = model.CompanyContactId.Value;
                }
                var companyAdditionalContactsId = dc.CompanyAdditionalContactsId;
                if (companyAdditionalContactsId.HasValue)
                {
                    model.CompanyAdditionalContactsId.Value = dc.CompanyAdditionalContactsId;
                    model.CompanyAdditionalContactsId.OriginalValue = model.CompanyAdditionalContactsId.Value;
                }
                var contractNoticeContactId = dc.ContractNoticeContactId;
                if (contractNoticeContactId.HasValue)
                {
                    model.ContractNoticeContactId.Value = dc.ContractNoticeContactId;
                    model.ContractNoticeContactId.OriginalValue = model.ContractNoticeContactId.Value;
                }
                var userContactId = dc.UserContactId;
                if (userContactId.HasValue)
                {
                    model.UserContactId.Value = dc.UserContactId;
                    model.UserContactId.OriginalValue = model.UserContactId.Value;
                }
                var userAccessContactId = dc.UserAccessContactId;
                if (userAccessContactId.HasValue)
                {
                    model.UserAccessContactId.Value = dc.UserAccessContactId;
                    model.UserAccessContactId.OriginalValue = model.UserAccessContactId.Value;
                }

                // Audit data is filled last, from the same contract, once all contact fields are
                // set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges one page of full contact contracts into a tree. A null or empty page returns the
        /// list as given, possibly null, and leaves HasMoreChildNodes untouched. For example, if
        /// the list holds A and B and the page holds B and C, B is updated in place and C is
        /// appended, giving A, B, C. A is not removed, because the merge only adds and updates.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContactModelValueNode>();
                }

                // The more-pages flag is taken from this page only, so each call replaces the
                // value set by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the existing children keyed by InternalUID.
                // ToDictionary throws if two existing nodes share an InternalUID, or if a key is
                // null, so the list must already hold unique, non-null keys.
                var dictionary = list
                    .ToDictionary(
                        o => o.Value.InternalUID,
                        o => o.Value
                    );
                ContactModel model;
                foreach (var dc in dcs.Items)
                {
                    // Each new model is added to the lookup at once. A second contract with the
                    // same InternalUID later in the same page therefore updates that model instead
                    // of adding a duplicate node.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is changed in place, so its node keeps its position in
                        // the tree.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from an email-only contact contract. Only InternalUID and, when it is
        /// non-null, EmailAddress are set. Id, the other fields and the audit data are not touched.
        /// A null contract returns the model unchanged.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactEmailContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContactModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Uses the same merge as the full-contact list overload, with the same null, empty and
        /// duplicate-key behavior. A matched existing model only gets its EmailAddress overwritten,
        /// so fields loaded earlier from a full contract stay in place.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactEmailContactDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContactModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list
                    .ToDictionary(
                        o => o.Value.InternalUID,
                        o => o.Value
                    );
                ContactModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from a mobile-phone-only contact contract. Only InternalUID and, when it
        /// is non-null, MobilePhone are set. All other fields and the audit data stay as they were.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactMobilePhoneContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContactModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.MobilePhone != null)
                {
                    model.MobilePhone.Value = dc.MobilePhone;
                    model.MobilePhone.OriginalValue = model.MobilePhone.Value;
                }
            }
            // The returned model is the instance passed in, or the one created here. It is null
            // only when both the model and the contract were null.
            return model;
        }
        #endregion
    }
}
