/*
 * Converts contact update contracts from the service into editable contact tree models, and
 * converts company-email query result models back into service contracts. The single-contract
 * Transform writes each field's Value and then copies that Value into OriginalValue, so a freshly
 * loaded model starts with no pending edits. The list Transform merges a batch of contracts into a
 * node tree keyed by InternalUID, calling the single-contract Transform either to build a new
 * child or to refresh an existing one in place. The reverse pair goes the other way: the list
 * version builds one contract per child node by calling the single-model version.
 */
using AlneDex.Services.Community.Contracts.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        
        /// <summary>
        /// Fills model from dc and returns it. A new model is created only when dc is non-null and
        /// model is null. When dc is null, the model passed in is returned untouched, which may be
        /// null. When a model is passed in, it is changed in place and the same instance is
        /// returned.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContactModel();
                }

                // InternalUID, Id and VersionNumber are copied unconditionally, so a null Id or
                // VersionNumber in the contract overwrites whatever the model held. Every other
                // field below is copied only when the contract supplies a non-null value.
                model.InternalUID = dc.InternalUID;
                ((IValueNode<long?>)model.Id).Value = dc.Id;
                ((IForEditValueNode<long?>)model.Id).OriginalValue = ((IValueNode<long?>)model.Id).Value;

                // A null field in the contract means "leave the model's value alone", so a partial
                // contract cannot wipe existing data. The same rule means a field cannot be
                // cleared to null through this method. Value and OriginalValue are always set
                // together, so the node reads as unchanged after loading.
                if (dc.Description != null)
                {
                            ((IValueNode<string>)model.Description).Value = dc.Description;
                            ((IForEditValueNode<string>)model.Description).OriginalValue = ((IValueNode<string>)model.Description).Value;
                }

                if (dc.SecuritySMSNumberCallingCode != null)
                {
                            ((IValueNode<string>)model.SecuritySMSNumberCallingCode).Value = dc.SecuritySMSNumberCallingCode;
                            ((IForEditValueNode<string>)model.SecuritySMSNumberCallingCode).OriginalValue = ((IValueNode<string>)model.SecuritySMSNumberCallingCode).Value;
                }

                if (dc.SecuritySMSNumber != null)
                {
                            ((IValueNode<string>)model.SecuritySMSNumber).Value = dc.SecuritySMSNumber;
                            ((IForEditValueNode<string>)model.SecuritySMSNumber).OriginalValue = ((IValueNode<string>)model.SecuritySMSNumber).Value;
                }

                if (dc.MobilePhone != null)
                {
                            ((IValueNode<string>)model.MobilePhone).Value = dc.MobilePhone;
                            ((IForEditValueNode<string>)model.MobilePhone).OriginalValue = ((IValueNode<string>)model.MobilePhone).Value;
                }

                if (dc.PhoneNumber != null)
                {
                            ((IValueNode<string>)model.PhoneNumber).Value = dc.PhoneNumber;
                            ((IForEditValueNode<string>)model.PhoneNumber).OriginalValue = ((IValueNode<string>)model.PhoneNumber).Value;
                }

                if (dc.FaxNumber != null)
                {
                            ((IValueNode<string>)model.FaxNumber).Value = dc.FaxNumber;
                            ((IForEditValueNode<string>)model.FaxNumber).OriginalValue = ((IValueNode<string>)model.FaxNumber).Value;
                }

                if (dc.EmailAddress != null)
                {
                            ((IValueNode<string>)model.EmailAddress).Value = dc.EmailAddress;
                            ((IForEditValueNode<string>)model.EmailAddress).OriginalValue = ((IValueNode<string>)model.EmailAddress).Value;
                }

                if (dc.EmailAddressValidation != null)
                {
                            ((IValueNode<string>)model.EmailAddressValidation).Value = dc.EmailAddressValidation;
                            ((IForEditValueNode<string>)model.EmailAddressValidation).OriginalValue = ((IValueNode<string>)model.EmailAddressValidation).Value;
                }

                if (dc.StreetAddress != null)
                {
                            ((IValueNode<string>)model.StreetAddress).Value = dc.StreetAddress;
                            ((IForEditValueNode<string>)model.StreetAddress).OriginalValue = ((IValueNode<string>)model.StreetAddress).Value;
                }

                if (dc.ZipCode != null)
                {
                            ((IValueNode<string>)model.ZipCode).Value = dc.ZipCode;
                            ((IForEditValueNode<string>)model.ZipCode).OriginalValue = ((IValueNode<string>)model.ZipCode).Value;
                }

                if (dc.City != null)
                {
                            ((IValueNode<string>)model.City).Value = dc.City;
                            ((IForEditValueNode<string>)model.City).OriginalValue = ((IValueNode<string>)model.City).Value;
                }

                if (dc.State != null)
                {
                            ((IValueNode<string>)model.State).Value = dc.State;
                            ((IForEditValueNode<string>)model.State).OriginalValue = ((IValueNode<string>)model.State).Value;
                }

                if (dc.Province != null)
                {
                            ((IValueNode<string>)model.Province).Value = dc.Province;
                            ((IForEditValueNode<string>)model.Province).OriginalValue = ((IValueNode<string>)model.Province).Value;
                }

                if (dc.CountryCode != null)
                {
                            ((IValueNode<string>)model.CountryCode).Value = dc.CountryCode;
                            ((IForEditValueNode<string>)model.CountryCode).OriginalValue = ((IValueNode<string>)model.CountryCode).Value;
                }

                if (dc.CountryVersion != null)
                {
                            ((IValueNode<string>)model.CountryVersion).Value = dc.CountryVersion;
                            ((IForEditValueNode<string>)model.CountryVersion).OriginalValue = ((IValueNode<string>)model.CountryVersion).Value;
                }

                if (dc.CountryNorm != null)
                {
                            ((IValueNode<string>)model.CountryNorm).Value = dc.CountryNorm;
                            ((IForEditValueNode<string>)model.CountryNorm).OriginalValue = ((IValueNode<string>)model.CountryNorm).Value;
                }

                if (dc.SelectedLocationCode != null)
                {
                            ((IValueNode<string>)model.SelectedLocationCode).Value = dc.SelectedLocationCode;
                            ((IForEditValueNode<string>)model.SelectedLocationCode).OriginalValue = ((IValueNode<string>)model.SelectedLocationCode).Value;
                }

                if (dc.SelectedLocationVersion != null)
                {
                            ((IValueNode<string>)model.SelectedLocationVersion).Value = dc.SelectedLocationVersion;
                            ((IForEditValueNode<string>)model.SelectedLocationVersion).OriginalValue = ((IValueNode<string>)model.SelectedLocationVersion).Value;
                }

                if (dc.SelectedLocationNorm != null)
                {
                            ((IValueNode<string>)model.SelectedLocationNorm).Value = dc.SelectedLocationNorm;
                            ((IForEditValueNode<string>)model.SelectedLocationNorm).OriginalValue = ((IValueNode<string>)model.SelectedLocationNorm).Value;
                }

                // The nullable id fields follow the same skip-on-null rule as the strings above,
                // using long? value nodes instead of string ones.
                if (dc.MarketTechnicalSupportContactId != null)
                {
                    ((IValueNode<long?>)model.MarketTechnicalSupportContactId).Value = dc.MarketTechnicalSupportContactId;
                    ((IForEditValueNode<long?>)model.MarketTechnicalSupportContactId).OriginalValue = ((IValueNode<long?>)model.MarketTechnicalSupportContactId).Value;
                }

                if (dc.MarketOperationalSupportContactId != null)
                {
                    ((IValueNode<long?>)model.MarketOperationalSupportContactId).Value = dc.MarketOperationalSupportContactId;
                    ((IForEditValueNode<long?>)model.MarketOperationalSupportContactId).OriginalValue = ((IValueNode<long?>)model.MarketOperationalSupportContactId).Value;
                }

                if (dc.CompanyContactId != null)
                {
                    ((IValueNode<long?>)model.CompanyContactId).Value = dc.CompanyContactId;
                    ((IForEditValueNode<long?>)model.CompanyContactId).OriginalValue = ((IValueNode<long?>)model.CompanyContactId).Value;
                }

                if (dc.CompanyAdditionalContactsId != null)
                {
                    ((IValueNode<long?>)model.CompanyAdditionalContactsId).Value = dc.CompanyAdditionalContactsId;
                    ((IForEditValueNode<long?>)model.CompanyAdditionalContactsId).OriginalValue = ((IValueNode<long?>)model.CompanyAdditionalContactsId).Value;
                }

                if (dc.ContractNoticeContactId != null)
                {
                    ((IValueNode<long?>)model.ContractNoticeContactId).Value = dc.ContractNoticeContactId;
                    ((IForEditValueNode<long?>)model.ContractNoticeContactId).OriginalValue = ((IValueNode<long?>)model.ContractNoticeContactId).Value;
                }

                if (dc.UserContactId != null)
                {
                    ((IValueNode<long?>)model.UserContactId).Value = dc.UserContactId;
                    ((IForEditValueNode<long?>)model.UserContactId).OriginalValue = ((IValueNode<long?>)model.UserContactId).Value;
                }

                if (dc.UserAccessContactId != null)
                {
                    ((IValueNode<long?>)model.UserAccessContactId).Value = dc.UserAccessContactId;
                    ((IForEditValueNode<long?>)model.UserAccessContactId).OriginalValue = ((IValueNode<long?>)model.UserAccessContactId).Value;
                }
                
                ((IValueNode<int?>)model.VersionNumber).Value = dc.VersionNumber;
                ((IForEditValueNode<int?>)model.VersionNumber).OriginalValue = ((IValueNode<int?>)model.VersionNumber).Value;

            }

            // Returns the same instance that was filled, or the new one created above.
            return model;
        }

        
        /// <summary>
        /// Merges dcs into list and returns it. When dcs is null or has no entries, list comes back
        /// unchanged, possibly null, and its HasMoreChildNodes flag is not touched. Otherwise a
        /// missing list is created first.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContactModelValueNode>();
                }

                // The paging flag is overwritten from every non-empty batch, so it reflects only
                // the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the children already in the list, keyed by each model's
                // InternalUID. ToDictionary throws if two existing children share an InternalUID.
                // For example, a list holding A and B merged with contracts B and C refreshes B in
                // place, appends C, and keeps A, because children absent from the batch are never
                // removed.
                Dictionary<System.Guid, ContactModel> uuids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ContactModel model;
                foreach (var dc in dcs.Items)
                {
                    // New InternalUIDs become new child nodes appended at the end, in contract
                    // order. Known ones are updated in place, so their position in the list does
                    // not change.
                    if (!uuids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID takes the update branch instead of adding a second
                        // child.
                        uuids.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value of this call
                        // is not needed.
                        Transform(uuids[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Builds a contract from a company-email result model. A null model yields null rather
        /// than an empty contract.
        /// </summary>
        public static EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract Transform(EmailGetCompanyEmailByCompanyCodeQueryResultSetModel model)
        {
            EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract();
                    if (model != null)
                     dc.InternalUID = model.InternalUID;
                
                    // A field is copied only when its node exists and reports HasValue. Otherwise
                    // the contract keeps the default it got from its constructor.
                    if (model.CompanyCode != null && ((IValueNode<string>)model.CompanyCode).HasValue)
                        dc.CompanyCode = (((IValueNode<string>)model.CompanyCode).Value);
                
                    if (model.EmailAddress != null && ((IValueNode<string>)model.EmailAddress).HasValue)
                        dc.EmailAddress = (((IValueNode<string>)model.EmailAddress).Value);
                
            }
            return dc;
        }
        
        /// <summary>
        /// Builds a list contract from the children of models. When models is null or has no
        /// children, the result is null, not an empty list, so callers must handle a null return.
        /// </summary>
        public static CustomListDataContract<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                // The Items collection is created up front so the loop below can add to it
                // directly.
                dcs = new CustomListDataContract<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract>
                      {
                          Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailGetCompanyEmailByCompanyCodeQueryResultSetDataContract>()
                      };

                foreach (var node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform in child order. A
                    // child whose Value is null adds a null entry to Items rather than being
                    // skipped.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
