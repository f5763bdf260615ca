/*
 * Converts between tree-shaped MVC models and the service's list data contracts for several
 * support-data types. For each type, one method builds a contract from a model and copies only the
 * fields that hold a value. A second method turns a node tree into a contract list by mapping each
 * child's model. A third fills a model from a contract, creating the model when it is null and
 * setting each field's OriginalValue equal to its Value. The merge methods use that third method
 * to update existing nodes matched by InternalUID and to append nodes for contracts that are new.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.ReadOnly;
using Fenlalio.CommonLibrary.MvcLib.Models.Extensions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter{
        /// <summary>
        /// Merges a page of contracts into an existing node tree and returns the tree. A null or
        /// empty dcs returns list untouched, which may still be null, and leaves HasMoreChildNodes
        /// as it was.
        /// </summary>
        public static NodeBase<TypeOfDocumentItemModelValueNode> Transform(NodeBase<TypeOfDocumentItemModelValueNode> list, CustomListDataContract<TypeOfDocumentItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<TypeOfDocumentItemModelValueNode>();
                // Overwritten on every non-empty merge, so the flag always reflects the most
                // recently merged page rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so each incoming contract is matched
                // with one lookup. ToDictionary throws if two existing nodes already share an
                // InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TypeOfDocumentItemModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // The cast to null picks the model-and-contract overload for
                        // TypeOfDocumentItemModel and makes it create a fresh model.
                        tempModel = Transform((TypeOfDocumentItemModel)null, dc);
                        list.AddChildNode(new TypeOfDocumentItemModelValueNode(tempModel));
                        // Registering the new model means a second contract with the same
                        // InternalUID in the same page updates this model instead of adding
                        // another node. For UIDs A, B, A, the tree gains two nodes, and the last
                        // A's values win.
                        models.Add(dc.InternalUID, tempModel);
                        continue;
                    }
                    // An existing model is updated in place, so its node keeps its position in the
                    // tree.
                    Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each optional field is copied only when its wrapper
        /// exists and HasValue is true; otherwise the contract keeps its default for that field.
        /// </summary>
        public static GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract Transform(GetDeliveryConditionsItemsByExternalIdQueryParametersModel model)
        {
            GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.ExternalId != null && model.ExternalId.HasValue) dc.ExternalId = model.ExternalId.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
                if (model.PortalCode != null && model.PortalCode.HasValue) dc.PortalCode = model.PortalCode.Value;
                if (model.DeliveryConditionUniqueIdentifier != null && model.DeliveryConditionUniqueIdentifier.HasValue) dc.DeliveryConditionUniqueIdentifier = model.DeliveryConditionUniqueIdentifier.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no children, so
        /// callers must check for null. Each child's model maps through the single-model overload
        /// above, in child order.
        /// </summary>
        public static CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract> Transform(NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                  dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Creates the model when it is null and returns it. A null dc returns the model argument
        /// unchanged, which may itself be null.
        /// </summary>
        public static GetDeliveryConditionsItemsByExternalIdQueryParametersModel Transform(GetDeliveryConditionsItemsByExternalIdQueryParametersModel model, GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetDeliveryConditionsItemsByExternalIdQueryParametersModel();
                }
                // Unlike the other contract-to-model methods here, this one copies every field
                // without checking it, so an unset contract field overwrites whatever the model
                // held.
                model.InternalUID = dc.InternalUID;
                model.ExternalId.Value = dc.ExternalId;
                // OriginalValue is set from the value just assigned, so the two agree right after
                // loading. The same pairing follows each field below.
                model.ExternalId.OriginalValue = model.ExternalId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.PortalCode.Value = dc.PortalCode;
                model.PortalCode.OriginalValue = model.PortalCode.Value;
                model.DeliveryConditionUniqueIdentifier.Value = dc.DeliveryConditionUniqueIdentifier;
                model.DeliveryConditionUniqueIdentifier.OriginalValue = model.DeliveryConditionUniqueIdentifier.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the document-item version: the tree is created when it is null, the paging
        /// flag is copied, existing children are matched by InternalUID and updated, and unmatched
        /// contracts are appended as new nodes.
        /// </summary>
        public static NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode> Transform(NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode> list, CustomListDataContract<GetDeliveryConditionsItemsByExternalIdQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if two existing children share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetDeliveryConditionsItemsByExternalIdQueryParametersModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // The null cast selects the overload that builds a new query-parameters
                        // model from the contract.
                        tempModel = Transform((GetDeliveryConditionsItemsByExternalIdQueryParametersModel)null, dc);
                        list.AddChildNode(new GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode(tempModel));
                        // Keeps duplicate InternalUIDs within one page from producing duplicate
                        // nodes.
                        models.Add(dc.InternalUID, tempModel);
                        continue;
                    }
                    Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model; only fields that hold values reach the contract.
        /// </summary>
        public static GetActiveBaseContractTypeListQueryParametersDataContract Transform(GetActiveBaseContractTypeListQueryParametersModel model)
        {
            GetActiveBaseContractTypeListQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveBaseContractTypeListQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // AccessType is converted by an explicit enum cast to the contract's access-type
                // enum, so the underlying numeric value is kept as it is.
                if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) dc.GetAuditFields = model.GetAuditFields.Value;
            }
            return dc;
        }
        /// <summary>
        /// Yields null for an empty or missing tree; otherwise one contract per child, in order.
        /// </summary>
        public static CustomListDataContract<GetActiveBaseContractTypeListQueryParametersDataContract> Transform(NodeBase<GetActiveBaseContractTypeListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveBaseContractTypeListQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveBaseContractTypeListQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveBaseContractTypeListQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                  dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fields absent from the contract are skipped, so merging into an existing model keeps
        /// that model's previous value for them instead of clearing it.
        /// </summary>
        public static GetActiveBaseContractTypeListQueryParametersModel Transform(GetActiveBaseContractTypeListQueryParametersModel model, GetActiveBaseContractTypeListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveBaseContractTypeListQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // AccessType and GetAuditFields are checked with HasValue, and the two owner codes
                // with a null test. Each field that is present gets the same Value and
                // OriginalValue pairing.
                if (dc.AccessType.HasValue)
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge pattern: the tree is created if needed, HasMoreChildNodes is taken from the
        /// page, and contracts are matched by InternalUID to update or append.
        /// </summary>
        public static NodeBase<GetActiveBaseContractTypeListQueryParametersModelValueNode> Transform(NodeBase<GetActiveBaseContractTypeListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveBaseContractTypeListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetActiveBaseContractTypeListQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs among existing children make this call throw before any
                // contract is merged.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetActiveBaseContractTypeListQueryParametersModel tempModel;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the contract-to-model overload allocate the
                        // model.
                        tempModel = Transform((GetActiveBaseContractTypeListQueryParametersModel)null, dc);
                        list.AddChildNode(new GetActiveBaseContractTypeListQueryParametersModelValueNode(tempModel));
                        // Later contracts in the page with this InternalUID update the model just
                        // added.
                        models.Add(dc.InternalUID, tempModel);
                        continue;
                    }
                    Transform(models[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Only InternalUID and UniqueIdentifier travel to the contract; a model whose
        /// UniqueIdentifier is unset yields a contract with only InternalUID filled.
        /// </summary>
        public static GetPaymentModesItemsByExternalIdQueryResultSetDataContract Transform(GetPaymentModesItemsByExternalIdQueryResultSetModel model)
        {
            GetPaymentModesItemsByExternalIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetPaymentModesItemsByExternalIdQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null when there are no child nodes, otherwise a list in child order built
        /// through the single-model overload.
        /// </summary>
        public static CustomListDataContract<GetPaymentModesItemsByExternalIdQueryResultSetDataContract> Transform(NodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPaymentModesItemsByExternalIdQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPaymentModesItemsByExternalIdQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPaymentModesItemsByExternalIdQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                  dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Creates the model if needed; InternalUID is always copied, even when it is the
        /// contract's default.
        /// </summary>
        public static GetPaymentModesItemsByExternalIdQueryResultSetModel Transform(GetPaymentModesItemsByExternalIdQueryResultSetModel model, GetPaymentModesItemsByExternalIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetPaymentModesItemsByExternalIdQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // A null UniqueIdentifier leaves the model's current value and OriginalValue in
                // place.
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
            }
            return model;
        }
    }
}
