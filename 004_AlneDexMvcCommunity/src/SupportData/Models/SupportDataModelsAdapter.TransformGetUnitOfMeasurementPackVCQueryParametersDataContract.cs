/*
 * Converts query-parameter objects between service data contracts and MVC models for three query
 * types, plus tree-node lists of them. The model-to-contract direction builds a new contract and
 * copies only the fields whose wrapper exists and reports HasValue. The contract-to-model
 * direction fills a given or new model and sets each field's OriginalValue to the Value just
 * written, so the two match after loading. The list overloads rely on the single-item overloads:
 * node lists become contract lists item by item. Contract lists are merged into an existing node
 * list by InternalUID, updating nodes that are already present and appending the rest.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the passed model unchanged, even when it is null, if dc is null; otherwise it
        /// fills the given model or a new one. The field wrappers such as OwnerCompanyCode are
        /// dereferenced directly, so each one must already exist on the model.
        /// </summary>
        public static GetUnitOfMeasurementPackVCQueryParametersModel Transform(
            GetUnitOfMeasurementPackVCQueryParametersModel model,
            GetUnitOfMeasurementPackVCQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUnitOfMeasurementPackVCQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // OwnerCompanyCode is copied even when the contract holds null, so a null here
                // clears the model's earlier value. The four fields below are different.
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

                // A null in the contract leaves the model's field untouched. For example, merging
                // a contract whose StartIdx is null into a model whose StartIdx is 10 keeps 10 in
                // both Value and OriginalValue.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list and returns that list. A null or empty dcs
        /// returns the list as passed, which may be null. Contracts whose InternalUID is not yet in
        /// the list are appended in dcs order; matching ones update the existing model in place, so
        /// node order and identity are kept.
        /// </summary>
        public static NodeBase<GetUnitOfMeasurementPackVCQueryParametersModelValueNode> Transform(
            NodeBase<GetUnitOfMeasurementPackVCQueryParametersModelValueNode> list,
            CustomListDataContract<GetUnitOfMeasurementPackVCQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUnitOfMeasurementPackVCQueryParametersModelValueNode>();
                }

                // The more-entities flag is copied only when dcs has items; an empty page leaves
                // the list's previous flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique keys before merging.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        // Casting null picks the single-model overload, which then creates a fresh
                        // model from dc.
                        var result =
                            Transform(
                                (GetUnitOfMeasurementPackVCQueryParametersModel)null,
                                dc);
                        list.AddChildNode(new GetUnitOfMeasurementPackVCQueryParametersModelValueNode(result));
                        // Registering the new model means a repeated InternalUID later in dcs
                        // updates this model rather than adding a second node. For example, a list
                        // holding A merged with A, B, B updates A, appends B once, then overwrites
                        // B from the second B.
                        existingItems.Add(dc.InternalUID, result);
                    }
                    else
                    {
                        Transform(
                            existingItems[dc.InternalUID],
                            dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. A field that is missing or has no value is not assigned,
        /// so the contract keeps that property's default.
        /// </summary>
        public static GetPaymentModesItemsByExternalIdQueryParametersDataContract Transform(GetPaymentModesItemsByExternalIdQueryParametersModel model)
        {
            GetPaymentModesItemsByExternalIdQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetPaymentModesItemsByExternalIdQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.ExternalId != null && model.ExternalId.HasValue)
                {
                    dc.ExternalId = model.ExternalId.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.PortalCode != null && model.PortalCode.HasValue)
                {
                    dc.PortalCode = model.PortalCode.Value;
                }
                if (model.PaymentModeUniqueIdentifier != null && model.PaymentModeUniqueIdentifier.HasValue)
                {
                    dc.PaymentModeUniqueIdentifier = model.PaymentModeUniqueIdentifier.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items follow
        /// ChildNodes order, and HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<GetPaymentModesItemsByExternalIdQueryParametersDataContract> Transform(NodeBase<GetPaymentModesItemsByExternalIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetPaymentModesItemsByExternalIdQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPaymentModesItemsByExternalIdQueryParametersDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPaymentModesItemsByExternalIdQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each node's model goes through the single-model overload above, so the same
                    // HasValue filtering applies to every item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// All four fields are copied without null checks, so any null in the contract overwrites
        /// the model's value and its OriginalValue. This differs from the null-guarded overloads in
        /// this class.
        /// </summary>
        public static GetPaymentModesItemsByExternalIdQueryParametersModel Transform(GetPaymentModesItemsByExternalIdQueryParametersModel model, GetPaymentModesItemsByExternalIdQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetPaymentModesItemsByExternalIdQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.ExternalId.Value = dc.ExternalId;
                model.ExternalId.OriginalValue = model.ExternalId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.PortalCode.Value = dc.PortalCode;
                model.PortalCode.OriginalValue = model.PortalCode.Value;
                model.PaymentModeUniqueIdentifier.Value = dc.PaymentModeUniqueIdentifier;
                model.PaymentModeUniqueIdentifier.OriginalValue = model.PaymentModeUniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Follows the same merge rules as the UnitOfMeasurementPackVC list overload: keyed by
        /// InternalUID, updating existing nodes in place and appending new ones in dcs order. It is
        /// a no-op that returns list as passed when dcs is null or empty.
        /// </summary>
        public static NodeBase<GetPaymentModesItemsByExternalIdQueryParametersModelValueNode> Transform(NodeBase<GetPaymentModesItemsByExternalIdQueryParametersModelValueNode> list, CustomListDataContract<GetPaymentModesItemsByExternalIdQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetPaymentModesItemsByExternalIdQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing InternalUIDs must be unique here as well, or building the dictionary
                // throws.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var result =
                            Transform(
                                (GetPaymentModesItemsByExternalIdQueryParametersModel)null,
                                dc);
                        list.AddChildNode(new GetPaymentModesItemsByExternalIdQueryParametersModelValueNode(result));
                        existingItems.Add(dc.InternalUID, result);
                    }
                    else
                    {
                        Transform(
                            existingItems[dc.InternalUID],
                            dc);
                    }
                }
            }

            return list;
        }
        public static GetActiveCommercialAgreementListQueryParametersDataContract Transform(GetActiveCommercialAgreementListQueryParametersModel model)
        {
            GetActiveCommercialAgreementListQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveCommercialAgreementListQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // AccessType is read one level deeper than the other fields. The wrapper's Value
                // is itself unwrapped with a second .Value before it is stored in the contract.
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the payment-modes list conversion: null when there are no child nodes,
        /// otherwise one contract per node in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<GetActiveCommercialAgreementListQueryParametersDataContract> Transform(NodeBase<GetActiveCommercialAgreementListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveCommercialAgreementListQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveCommercialAgreementListQueryParametersDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveCommercialAgreementListQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Each field is written only when the contract value is non-null, so merging a sparse
        /// contract keeps the model's other values. OriginalValue is set alongside Value on each
        /// write.
        /// </summary>
        public static GetActiveCommercialAgreementListQueryParametersModel Transform(GetActiveCommercialAgreementListQueryParametersModel model, GetActiveCommercialAgreementListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveCommercialAgreementListQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                if (dc.AccessType != null)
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
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }
    }
}
