/*
 * Copies contact data contracts from the service layer into MVC contact models, either one
 * contract at a time or as a batch merged into a tree node of contact nodes. The single-item
 * Transform copies each field into the model and sets its OriginalValue to match, so Value and
 * OriginalValue agree right after loading. The list Transform indexes the node's existing child
 * models by InternalUID, updates the ones that match and appends new nodes for the rest, reusing
 * the single-item Transform for both cases. Existing models are changed in place rather than
 * replaced.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {

        #region Contact
        /// <summary>
        /// When dc is null the model comes back untouched, which means null if null was passed in;
        /// a non-null model is filled in place and the same instance is returned.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContactModel();
                }

                // InternalUID and Id are copied without a null check, so they always overwrite
                // what the model held; the list overload uses InternalUID as its matching key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Every remaining field follows the same rule: a null in the contract leaves the
                // model's current Value and OriginalValue as they are, so a partial contract only
                // overwrites the fields it carries; for example, a null dc.City leaves a
                // model.City of "Oslo" as "Oslo".
                if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue= model.Description.Value; }
                if (dc.SecuritySMSNumberCallingCode != null) { model.SecuritySMSNumberCallingCode.Value = dc.SecuritySMSNumberCallingCode; model.SecuritySMSNumberCallingCode.OriginalValue= model.SecuritySMSNumberCallingCode.Value; }
                if (dc.SecuritySMSNumber != null) { model.SecuritySMSNumber.Value = dc.SecuritySMSNumber; model.SecuritySMSNumber.OriginalValue= model.SecuritySMSNumber.Value; }
                if (dc.MobilePhone != null) { model.MobilePhone.Value = dc.MobilePhone; model.MobilePhone.OriginalValue= model.MobilePhone.Value; }
                if (dc.PhoneNumber != null) { model.PhoneNumber.Value = dc.PhoneNumber; model.PhoneNumber.OriginalValue= model.PhoneNumber.Value; }
                if (dc.FaxNumber != null) { model.FaxNumber.Value = dc.FaxNumber; model.FaxNumber.OriginalValue= model.FaxNumber.Value; }
                if (dc.EmailAddress != null) { model.EmailAddress.Value = dc.EmailAddress; model.EmailAddress.OriginalValue= model.EmailAddress.Value; }
                if (dc.EmailAddressValidation != null) { model.EmailAddressValidation.Value = dc.EmailAddressValidation; model.EmailAddressValidation.OriginalValue= model.EmailAddressValidation.Value;  }
                if (dc.StreetAddress != null) { model.StreetAddress.Value = dc.StreetAddress; model.StreetAddress.OriginalValue= model.StreetAddress.Value; }
                if (dc.ZipCode != null) { model.ZipCode.Value = dc.ZipCode; model.ZipCode.OriginalValue= model.ZipCode.Value; }
                if (dc.City != null) { model.City.Value = dc.City; model.City.OriginalValue= model.City.Value; }
                if (dc.State != null) { model.State.Value = dc.State; model.State.OriginalValue= model.State.Value; }
                if (dc.Province != null) { model.Province.Value = dc.Province; model.Province.OriginalValue= model.Province.Value; }
                if (dc.CountryCode != null) { model.CountryCode.Value = dc.CountryCode; model.CountryCode.OriginalValue= model.CountryCode.Value; }
                if (dc.CountryVersion != null) { model.CountryVersion.Value = dc.CountryVersion; model.CountryVersion.OriginalValue= model.CountryVersion.Value; }
                if (dc.CountryNorm != null) { model.CountryNorm.Value = dc.CountryNorm; model.CountryNorm.OriginalValue= model.CountryNorm.Value; }
                if (dc.SelectedLocationCode != null) { model.SelectedLocationCode.Value = dc.SelectedLocationCode; model.SelectedLocationCode.OriginalValue= model.SelectedLocationCode.Value; }
                if (dc.SelectedLocationVersion != null) { model.SelectedLocationVersion.Value = dc.SelectedLocationVersion; model.SelectedLocationVersion.OriginalValue= model.SelectedLocationVersion.Value; }
                if (dc.SelectedLocationNorm != null) { model.SelectedLocationNorm.Value = dc.SelectedLocationNorm; model.SelectedLocationNorm.OriginalValue= model.SelectedLocationNorm.Value; }
                if (dc.MarketTechnicalSupportContactId != null ) {model.MarketTechnicalSupportContactId.Value = dc.MarketTechnicalSupportContactId; model.MarketTechnicalSupportContactId.OriginalValue= model.MarketTechnicalSupportContactId.Value; }
                if (dc.MarketOperationalSupportContactId != null ) {model.MarketOperationalSupportContactId.Value = dc.MarketOperationalSupportContactId; model.MarketOperationalSupportContactId.OriginalValue= model.MarketOperationalSupportContactId.Value; }
                if (dc.CompanyContactId != null ) {model.CompanyContactId.Value = dc.CompanyContactId; model.CompanyContactId.OriginalValue= model.CompanyContactId.Value; }
                if (dc.CompanyAdditionalContactsId != null ) {model.CompanyAdditionalContactsId.Value = dc.CompanyAdditionalContactsId; model.CompanyAdditionalContactsId.OriginalValue= model.CompanyAdditionalContactsId.Value; }
                if (dc.ContractNoticeContactId != null ) {model.ContractNoticeContactId.Value = dc.ContractNoticeContactId; model.ContractNoticeContactId.OriginalValue= model.ContractNoticeContactId.Value; }
                if (dc.UserContactId != null) { model.UserContactId.Value = dc.UserContactId; model.UserContactId.OriginalValue= model.UserContactId.Value; }
                if (dc.UserAccessContactId != null) { model.UserAccessContactId.Value = dc.UserAccessContactId; model.UserAccessContactId.OriginalValue= model.UserAccessContactId.Value; }
            }

            return model;
        }

        /// <summary>
        /// A null or empty batch returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContactCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContactModelValueNode>();
                }

                // The paging flag is copied from the batch, so it reflects only the most recent
                // call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the node's
                // children must already be unique by that key.
                var _map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ContactModel _model;
                foreach (var dc in dcs.Items)
                {
                    if (!_map.ContainsKey(dc.InternalUID))
                    {

                        // The cast picks the single-contract overload, and passing null makes it
                        // build a new ContactModel.
                        _model = CommonModelsAdapter.Transform((ContactModel)null, dc);
                        list.AddChildNode(new ContactModelValueNode(_model));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates this model instead of adding a second node;
                        // with two such items, one node results and the second item's non-null
                        // fields win.
                        _map.Add(dc.InternalUID, _model);

                    }
                    else
                    {
                        // The returned model is the same instance as the map entry, so the return
                        // value is not needed here.
                        CommonModelsAdapter.Transform(_map[dc.InternalUID], dc);
                    }

                }
            }


            return list;
        }

        #endregion

      
    }
}
