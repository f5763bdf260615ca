/*
 * Merges batches of contact data contracts from the service layer into a node list of ContactModel
 * entries, with a list overload and a single-item overload per contract type. Each list overload
 * builds a lookup of the nodes already present, keyed by InternalUID. For each incoming contract
 * it either updates the matching ContactModel in place through a single-item overload, or creates
 * a new model and appends it as a child node. The single-item overloads copy the id and each
 * non-null contact field, writing the same value to both Value and OriginalValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// In this class you can your custom transformations which are not in the standard adapters of the application
    /// </summary>
    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Merges one batch of mobile phone contracts into the list; a null or empty batch returns
        /// the list untouched, which may still be null.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactMobilePhoneContactDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<ContactModelValueNode>();
                // Only a non-empty batch overwrites the paging flag, so it reflects the latest
                // batch that had items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup over the nodes already present, so a contract whose InternalUID is
                // already listed updates that model instead of adding a second node; the existing
                // nodes need distinct ids for this lookup to build.
                Dictionary<Guid, ContactModel> dic = list.ToDictionary<ContactModelValueNode, Guid, ContactModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (ContactMobilePhoneContactDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContactModel m = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(m));
                        // Registering the new model means a repeated id later in the same batch
                        // merges into it. Example: the list holds A and the batch is A, B, B; A is
                        // updated, one B node is added, and the second B updates that node.
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from a phone number contract, creating one when model is null; a null
        /// contract returns model as passed.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactPhoneNumberContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ContactModel();
                model.InternalUID = dc.InternalUID;
                // A null phone number leaves the existing value in place, so merging a sparse
                // contract never clears a field.
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    // Value and OriginalValue get the same loaded number, making it the baseline
                    // of the field.
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge as the mobile phone overload, using the phone number transform for each item.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactPhoneNumberContactDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<ContactModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ContactModel> dic = list.ToDictionary<ContactModelValueNode, Guid, ContactModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (ContactPhoneNumberContactDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContactModel m = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(m));
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the id and fax number; a null fax number keeps whatever the model already holds,
        /// and a null contract returns model unchanged.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactFaxContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ContactModel();
                model.InternalUID = dc.InternalUID;
                if (dc.FaxNumber != null)
                {
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge by InternalUID, applying the fax transform to each item.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactFaxContactDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<ContactModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ContactModel> dic = list.ToDictionary<ContactModelValueNode, Guid, ContactModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (ContactFaxContactDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContactModel m = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(m));
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the id plus email, fax and phone, each only when non-null, so one party contract
        /// can fill several fields of a model that other contracts also feed.
        /// </summary>
        public static ContactModel Transform(ContactModel model, ContactPartyContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ContactModel();
                model.InternalUID = dc.InternalUID;
                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
                if (dc.FaxNumber != null)
                {
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                }
                if (dc.PhoneNumber != null)
                {
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge by InternalUID, applying the party transform, which may set up to three
        /// fields per model.
        /// </summary>
        public static NodeBase<ContactModelValueNode> Transform(NodeBase<ContactModelValueNode> list, CustomListDataContract<ContactPartyContactDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<ContactModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ContactModel> dic = list.ToDictionary<ContactModelValueNode, Guid, ContactModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (ContactPartyContactDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        ContactModel m = Transform(null, dc);
                        list.AddChildNode(new ContactModelValueNode(m));
                        dic.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }

    }
}
