/// <summary>
/// Class <see cref="EventsModelsAdapter" /> demonstrates MVC adapter/transformer
/// </summary>
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Transforms the dcs.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;EmailTemplateModelValueNode&gt;.</returns>
        public static NodeBase<EmailTemplateModelValueNode> Transform(NodeBase<EmailTemplateModelValueNode> list, CustomListDataContract<EmailTemplateCreateDataContract> dcs)
        {
            // Merges a page of data contracts into a node list; when dcs is null or has no
            // entries, list is returned as given, so a null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                // The node list is created only once there is data to add.
                if (list == null) list = new NodeBase<EmailTemplateModelValueNode>();
                // The paging flag is overwritten by each call with the latest page's
                // HasMoreEntities value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID so incoming contracts can
                // be matched to existing models; ToDictionary throws if two existing nodes share
                // an InternalUID, so the list must hold unique keys.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Each contract either appends a new node or refreshes the model already in the
                // list. For example, a list holding A merged with dcs [B, A, B] appends B, updates
                // A, then updates B again, leaving nodes A, B.
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload for this contract type
                        // create a fresh model.
                        var vm = Transform(null, dc);
                        list.AddChildNode(new EmailTemplateModelValueNode(vm));
                        // Registering the new model keeps a second contract with the same
                        // InternalUID in the same batch from adding a duplicate node; it updates
                        // this model instead.
                        dic.Add(dc.InternalUID, vm);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            // Existing nodes whose InternalUID is absent from dcs are kept; the merge never
            // removes nodes.
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>BusinessEventBoxDataContract.</returns>
        public static BusinessEventBoxDataContract Transform(BusinessEventBoxModel model)
        {
            // Converts a view model into the full data contract, returning null when model is
            // null.
            BusinessEventBoxDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessEventBoxDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Only wrappers that exist and report HasValue are copied; otherwise the contract
                // property keeps its default value.
                if (model.Address != null && model.Address.HasValue)
                    dc.Address = model.Address.Value;
                if (model.EventBoxType != null && model.EventBoxType.HasValue)
                    dc.EventBoxType = model.EventBoxType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Audit fields are carried from the model into the contract here; the create and
                // update conversions below do not copy them.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;BusinessEventBoxDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessEventBoxDataContract> Transform(NodeBase<BusinessEventBoxModelValueNode> models)
        {
            // A null or childless node list yields null rather than an empty contract list, so
            // callers must test for null.
            CustomListDataContract<BusinessEventBoxDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessEventBoxDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventBoxDataContract>();
                // Items keep the child-node order, and each child's Value goes through the
                // single-model Transform above.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>BusinessEventBoxCreateDataContract.</returns>
        public static BusinessEventBoxCreateDataContract TransformToCreate(BusinessEventBoxModel model)
        {
            // Same field mapping as Transform(BusinessEventBoxModel) but produces a create
            // contract and copies no audit data.
            BusinessEventBoxCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessEventBoxCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Address != null && model.Address.HasValue)
                    dc.Address = model.Address.Value;
                if (model.EventBoxType != null && model.EventBoxType.HasValue)
                    dc.EventBoxType = model.EventBoxType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }


        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;BusinessEventBoxCreateDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessEventBoxCreateDataContract> TransformToCreate(NodeBase<BusinessEventBoxModelValueNode> models)
        {
            // Returns null for a null or childless node list, as the other list conversions do.
            CustomListDataContract<BusinessEventBoxCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessEventBoxCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventBoxCreateDataContract>();
                // Each child is converted with the single-model TransformToCreate, preserving node
                // order.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(model.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>BusinessEventBoxUpdateDataContract.</returns>
        public static BusinessEventBoxUpdateDataContract TransformToUpdate(BusinessEventBoxModel model)
        {
            // Same mapping as TransformToCreate plus VersionNumber, which goes into the update
            // contract only when the model's wrapper exists and has a value.
            BusinessEventBoxUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessEventBoxUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Address != null && model.Address.HasValue)
                    dc.Address = model.Address.Value;
                if (model.EventBoxType != null && model.EventBoxType.HasValue)
                    dc.EventBoxType = model.EventBoxType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // VersionNumber is the one field this update mapping adds beyond the create
                // mapping.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;BusinessEventBoxUpdateDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessEventBoxUpdateDataContract> TransformToUpdate(NodeBase<BusinessEventBoxModelValueNode> models)
        {
            // Returns null for a null or childless node list; otherwise builds one update contract
            // per child node.
            CustomListDataContract<BusinessEventBoxUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessEventBoxUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventBoxUpdateDataContract>();
                // Each child is converted with the single-model TransformToUpdate, preserving node
                // order.
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(model.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>BusinessEventBoxModel.</returns>
        public static BusinessEventBoxModel Transform(BusinessEventBoxModel model, BusinessEventBoxDataContract dc)
        {
            // A null dc returns model unchanged, which is null when the merge loop passes null.
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessEventBoxModel();
                // The wrappers are dereferenced without null checks, so a model passed in must
                // already have Id, Address and EventBoxType set.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks each field as unchanged, so freshly
                // loaded data does not appear as a pending edit; values edited earlier on a reused
                // model are overwritten too.
                model.Id.OriginalValue = model.Id.Value;
                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;
                model.EventBoxType.Value = dc.EventBoxType;
                model.EventBoxType.OriginalValue = model.EventBoxType.Value;

                // Audit information travels from the contract into the model only for this
                // full-contract overload.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;BusinessEventBoxModelValueNode&gt;.</returns>
        public static NodeBase<BusinessEventBoxModelValueNode> Transform(NodeBase<BusinessEventBoxModelValueNode> list, CustomListDataContract<BusinessEventBoxDataContract> dcs)
        {
            // Merges full contracts into the node list by InternalUID, following the same steps as
            // the email template merge at the top.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BusinessEventBoxModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing nodes already contain two models with the same
                // InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the full-contract overload, so new models receive audit
                        // data.
                        var vm = Transform(null, dc);
                        list.AddChildNode(new BusinessEventBoxModelValueNode(vm));
                        // Adding the new key lets a repeated InternalUID later in the same batch
                        // update this model instead of adding a second node.
                        dic.Add(dc.InternalUID, vm);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>BusinessEventBoxModel.</returns>
        public static BusinessEventBoxModel Transform(BusinessEventBoxModel model, BusinessEventBoxCreateDataContract dc)
        {
            // Builds or refreshes a model from a create contract; unlike the full-contract
            // overload, no audit fields are filled.
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessEventBoxModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same value so the model starts with no
                // pending changes.
                model.Id.OriginalValue = model.Id.Value;
                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;
                model.EventBoxType.Value = dc.EventBoxType;
                model.EventBoxType.OriginalValue = model.EventBoxType.Value;

            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;BusinessEventBoxModelValueNode&gt;.</returns>
        public static NodeBase<BusinessEventBoxModelValueNode> Transform(NodeBase<BusinessEventBoxModelValueNode> list, CustomListDataContract<BusinessEventBoxCreateDataContract> dcs)
        {
            // Merges create contracts into the node list by InternalUID; nodes are appended for
            // new keys and updated in place for known ones.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<BusinessEventBoxModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The key index is built from nodes already present, so earlier pages stay and are
                // matched by InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create-contract overload, so appended models carry no
                        // audit data.
                        var vm = Transform(null, dc);
                        list.AddChildNode(new BusinessEventBoxModelValueNode(vm));
                        // Tracking the new key keeps duplicates within dcs from producing extra
                        // nodes.
                        dic.Add(dc.InternalUID, vm);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>BusinessEventBoxModel.</returns>
        public static BusinessEventBoxModel Transform(BusinessEventBoxModel model, BusinessEventBoxUpdateDataContract dc)
        {
            // Builds or refreshes a model from an update contract, also copying VersionNumber; no
            // audit fields are filled.
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessEventBoxModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Address.Value = dc.Address;
                model.Address.OriginalValue = model.Address.Value;
                model.EventBoxType.Value = dc.EventBoxType;
                model.EventBoxType.OriginalValue = model.EventBoxType.Value;
                // VersionNumber is taken from the contract and also recorded as the original
                // value, so it does not appear changed.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            // Returns the same instance that was passed in whenever model was not null.
            return model;
        }
    }
}
