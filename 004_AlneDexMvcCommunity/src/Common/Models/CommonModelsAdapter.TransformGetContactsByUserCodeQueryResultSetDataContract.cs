/*
 * Converts between service data contracts and MVC models for three query result sets: contacts by
 * user code, lookups by description, and procurement contract external ids. The single-record
 * Transform overloads copy fields in one direction. The list overloads walk a contract list or a
 * tree node's children and call the single-record overload for each item. Loading from a contract
 * fills each field's Value and OriginalValue together, while building a contract copies only the
 * model fields whose wrapper reports HasValue. The list loaders merge into an existing node by
 * InternalUID instead of rebuilding it.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using AlneDex.Services.Community.Contracts.Common;
    using System.Linq;

    using System = global::System;

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.Users;

    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Fills the model from dc and creates the model when it is null. A null dc returns the
        /// model that was passed in, which may itself be null. Every field wrapper such as
        /// CompleteName must already exist on the model, because the code writes through it and
        /// would throw a NullReferenceException on a null wrapper.
        /// </summary>
        public static GetContactsByUserCodeQueryResultSetModel Transform(GetContactsByUserCodeQueryResultSetModel model, GetContactsByUserCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContactsByUserCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.CompleteName.Value = dc.CompleteName;
                // OriginalValue is taken from the Value just set, so right after loading the two
                // match and OriginalValue holds the loaded baseline. The same pairing is repeated
                // for every field below.
                model.CompleteName.OriginalValue = model.CompleteName.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.StreetAddress.Value = dc.StreetAddress;
                model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                model.ZipCode.Value = dc.ZipCode;
                model.ZipCode.OriginalValue = model.ZipCode.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.PhoneNumber.Value = dc.PhoneNumber;
                model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                model.FaxNumber.Value = dc.FaxNumber;
                model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.IDCardNumber.Value = dc.IDCardNumber;
                model.IDCardNumber.OriginalValue = model.IDCardNumber.Value;
                model.IDCardType.Value = dc.IDCardType;
                model.IDCardType.OriginalValue = model.IDCardType.Value;
                model.IDCardIssueDate.Value = dc.IDCardIssueDate;
                model.IDCardIssueDate.OriginalValue = model.IDCardIssueDate.Value;
                model.IDCardExpireDate.Value = dc.IDCardExpireDate;
                model.IDCardExpireDate.OriginalValue = model.IDCardExpireDate.Value;
                model.IDCardIssueLocation.Value = dc.IDCardIssueLocation;
                model.IDCardIssueLocation.OriginalValue = model.IDCardIssueLocation.Value;
                // A null document type id from the service clears the model's current value and
                // original, like every other field, which is overwritten even with null.
                model.IDCardTypeOfDocumentId.Value = dc.IDCardTypeOfDocumentId;
                model.IDCardTypeOfDocumentId.OriginalValue = model.IDCardTypeOfDocumentId.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contact contracts into the node's children. Each contract either
        /// updates the child with the same InternalUID or becomes a new child at the end. Existing
        /// children whose id is absent from dcs are kept, never removed.
        /// </summary>
        public static NodeBase<GetContactsByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetContactsByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetContactsByUserCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                // A null or empty dcs returns list untouched, even when it is null, and leaves
                // HasMoreChildNodes as it was.
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetContactsByUserCodeQueryResultSetModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // LINQ's ToDictionary throws on a duplicate key, so the existing children must
                    // have distinct InternalUID values. The dictionary holds references to the
                    // children's models, so updating an entry updates the tree.
                    var original_list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        // Example: the children hold A and B, and dcs holds A and C. A is updated
                        // in place, C is appended, and B stays, so the node ends as A, B, C.
                        if (!original_list.ContainsKey(dc.InternalUID))
                        {
                            var newModel = Transform((GetContactsByUserCodeQueryResultSetModel)null, dc);
                            list.AddChildNode(new GetContactsByUserCodeQueryResultSetModelValueNode(newModel));
                            // Recording the new model means a repeated InternalUID later in the
                            // same dcs updates this model instead of adding a second node.
                            original_list.Add(dc.InternalUID, newModel);
                        }
                        else
                        {
                            // The return value is not needed here: with a non-null model,
                            // Transform fills and returns that same instance.
                            Transform(original_list[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or reports no value is
        /// skipped, so the contract keeps its default for that property.
        /// </summary>
        public static GetByDescriptionQueryResultSetDataContract Transform(GetByDescriptionQueryResultSetModel model)
        {
            GetByDescriptionQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetByDescriptionQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Unlike GlobalId, Id and ObjectId need a second .Value, which unwraps the
                    // nullable the wrapper holds.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.GlobalId != null && model.GlobalId.HasValue)
                {
                    dc.GlobalId = model.GlobalId.Value;
                }

                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    dc.ObjectId = model.ObjectId.Value.Value;
                }

                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// A null node, or one without child nodes, yields null rather than an empty list.
        /// Otherwise each child's model is converted in order, and a child whose Value is null adds
        /// a null item.
        /// </summary>
        public static CustomListDataContract<GetByDescriptionQueryResultSetDataContract> Transform(NodeBase<GetByDescriptionQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetByDescriptionQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetByDescriptionQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetByDescriptionQueryResultSetDataContract>();
                foreach (var group in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(group.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Works like the contact overload above. Every field is overwritten from dc, even with
        /// null, and its OriginalValue is set to match.
        /// </summary>
        public static GetByDescriptionQueryResultSetModel Transform(GetByDescriptionQueryResultSetModel model, GetByDescriptionQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetByDescriptionQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GlobalId.Value = dc.GlobalId;
                model.GlobalId.OriginalValue = model.GlobalId.Value;
                model.ObjectId.Value = dc.ObjectId;
                model.ObjectId.OriginalValue = model.ObjectId.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }

            return model;
        }

        /// <summary>
        /// Applies the same InternalUID merge as the contact list loader. An empty or null dcs
        /// returns list unchanged, and the existing children must have unique ids.
        /// </summary>
        public static NodeBase<GetByDescriptionQueryResultSetModelValueNode> Transform(NodeBase<GetByDescriptionQueryResultSetModelValueNode> list, CustomListDataContract<GetByDescriptionQueryResultSetDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetByDescriptionQueryResultSetModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    var original_list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        if (!original_list.ContainsKey(dc.InternalUID))
                        {
                            var newModel = Transform((GetByDescriptionQueryResultSetModel)null, dc);
                            list.AddChildNode(new GetByDescriptionQueryResultSetModelValueNode(newModel));
                            original_list.Add(dc.InternalUID, newModel);
                        }
                        else
                        {
                            Transform(original_list[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Returns null for a null model. Only the identifier and integration fields that report
        /// HasValue are copied; the rest keep the contract's defaults.
        /// </summary>
        public static GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract Transform(GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel model)
        {
            GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
                {
                    dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                }

                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                {
                    dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;
                }

                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                {
                    dc.IntegrationType = model.IntegrationType.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Returns null when the node is null or has no child nodes. Otherwise it emits one
        /// contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract> Transform(NodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetDataContract>();
                foreach (var group in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(group.Value));
                }
            }

            return dcs;
        }

    }
}
