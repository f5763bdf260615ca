/*
 * Converts three kinds of query-parameter objects between MVC-side models and service data
 * contracts. Each of the two payment-terms kinds has four conversions: a single model to a
 * contract, a tree of model nodes to a contract list, a contract into a new or existing model, and
 * a contract list merged into a node tree keyed by InternalUID. The unit-of-measurement kind has
 * only the first two. Model fields are wrappers exposing HasValue, Value and OriginalValue, and
 * only wrappers that hold a value are written to contracts. The list-level methods call the
 * single-item overloads of the same kind, so a change to one field mapping affects both.
 */
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Annotiations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Helpers;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract in which InternalUID
        /// is always copied and each other field only when its wrapper is non-null and HasValue is
        /// true, so unset fields keep whatever default the contract's constructor gives them.
        /// </summary>
        public static GetPaymentTermsItemsByExternalIdQueryParametersDataContract Transform(GetPaymentTermsItemsByExternalIdQueryParametersModel model)
        {
            GetPaymentTermsItemsByExternalIdQueryParametersDataContract dc = null;
            if(model != null)
            {
                dc = new GetPaymentTermsItemsByExternalIdQueryParametersDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Both checks are needed because the wrapper itself may be null, and a wrapper
                // that exists may still hold no value.
                if(model.ExternalId != null && model.ExternalId.HasValue == true)
                {
                    dc.ExternalId = model.ExternalId.Value;
                }
                if(model.CompanyCode != null && model.CompanyCode.HasValue == true)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if(model.PortalCode != null && model.PortalCode.HasValue == true)
                {
                    dc.PortalCode = model.PortalCode.Value;
                }
                if(model.PaymentTermUniqueIdentifier != null && model.PaymentTermUniqueIdentifier.HasValue == true)
                {
                    dc.PaymentTermUniqueIdentifier = model.PaymentTermUniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Produces null rather than an empty list when the tree is null or has no child nodes, so
        /// callers must handle null. Otherwise each child node's Value is converted through the
        /// single-model overload above, in ChildNodes order, and a null Value yields a null entry
        /// in the list.
        /// </summary>
        public static CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryParametersDataContract> Transform(NodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryParametersDataContract> dcs = null;
            if(models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryParametersDataContract>();
                dcs.Items = new CustomList<GetPaymentTermsItemsByExternalIdQueryParametersDataContract>();
                foreach (GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode n in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(n.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies a contract into the given model, creating a new model when none is passed, and
        /// returns the model untouched (possibly null) when the contract is null. Every field is
        /// copied unconditionally here, and the model's wrappers must already exist because their
        /// Value is set directly.
        /// </summary>
        public static GetPaymentTermsItemsByExternalIdQueryParametersModel Transform(GetPaymentTermsItemsByExternalIdQueryParametersModel model, GetPaymentTermsItemsByExternalIdQueryParametersDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new GetPaymentTermsItemsByExternalIdQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                model.ExternalId.Value = dc.ExternalId;
                // Setting OriginalValue to the value just written makes the loaded contract value
                // the baseline for this field; the same pairing is repeated for each field below.
                model.ExternalId.OriginalValue = model.ExternalId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.PortalCode.Value = dc.PortalCode;
                model.PortalCode.OriginalValue = model.PortalCode.Value;
                model.PaymentTermUniqueIdentifier.Value = dc.PaymentTermUniqueIdentifier;
                model.PaymentTermUniqueIdentifier.OriginalValue = model.PaymentTermUniqueIdentifier.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a batch of contracts into a node tree and returns the tree. A null or empty
        /// contract list leaves the tree as given, even when it is null, and leaves
        /// HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode> Transform(NodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode> list, CustomListDataContract<GetPaymentTermsItemsByExternalIdQueryParametersDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode>();
                }
                // Carries the service's more-entities flag onto the tree so the caller can tell
                // whether more entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, GetPaymentTermsItemsByExternalIdQueryParametersModel> dix = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(GetPaymentTermsItemsByExternalIdQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and the batch holds B, C, C. B is updated
                    // in place, the first C is appended as a new node, and the second C updates
                    // that same model, so the tree ends with A, B, C.
                    if (dix.ContainsKey(dc.InternalUID) == false)
                    {
                        GetPaymentTermsItemsByExternalIdQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode(model));
                        // Recording the new model here means that a duplicate InternalUID later in
                        // the same batch updates this model instead of adding a second node.
                        dix.Add(dc.InternalUID, model);
                    }
                    else
                    { 
                        // The existing model is updated in place, so its node keeps its position
                        // in the tree and no node is added.
                        Transform(dix[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the external-id pattern: null in gives null out, and UniqueIdentifier and
        /// GetAuditFields are copied only when their wrappers exist and hold a value.
        /// </summary>
        public static GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract Transform(GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if(model != null)
            {
                dc = new GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if(model.GetAuditFields != null && model.GetAuditFields.HasValue == true)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree; otherwise it builds one contract per child,
        /// in order, each through the overload above.
        /// </summary>
        public static CustomListDataContract<GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;
            if(models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract>();
                dcs.Items = new CustomList<GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode n in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(n.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the external-id reverse conversion, fields are copied only when the contract
        /// holds them. A null UniqueIdentifier, or a GetAuditFields without a value, leaves the
        /// model's existing wrapper contents, including OriginalValue, unchanged. This matters when
        /// the method updates an existing model during a merge.
        /// </summary>
        public static GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel Transform(GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel model, GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if(dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                // GetAuditFields is nullable on the contract, and the nullable itself is assigned
                // to the wrapper once it is known to have a value.
                if(dc.GetAuditFields.HasValue == true)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Performs the same merge as for the external-id tree. Entries are keyed by InternalUID,
        /// new contracts are appended as nodes, known ones are updated in place, and duplicate keys
        /// within one batch collapse to a single node.
        /// </summary>
        public static NodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel> dix = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(GetPaymentTermsItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    if (dix.ContainsKey(dc.InternalUID) == false)
                    {
                        GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        dix.Add(dc.InternalUID, model);
                    }
                    else
                    { 
                        Transform(dix[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a unit-of-measurement query contract, returning null for a null model. Only
        /// wrappers that hold a value are copied, so StartIdx, EndIdx, OrderParam and
        /// GetAuditFields keep the contract's defaults when they are unset.
        /// </summary>
        public static GetUnitOfMeasurementPackVCQueryParametersDataContract Transform(GetUnitOfMeasurementPackVCQueryParametersModel model)
        {
            GetUnitOfMeasurementPackVCQueryParametersDataContract dc = null;
            if(model != null)
            {
                dc = new GetUnitOfMeasurementPackVCQueryParametersDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue == true)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if(model.StartIdx != null && model.StartIdx.HasValue == true)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if(model.EndIdx != null && model.EndIdx.HasValue == true)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if(model.OrderParam != null && model.OrderParam.HasValue == true)
                {
                    // Here the wrapper's Value itself exposes a Value, and only that inner value
                    // reaches the contract.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if(model.GetAuditFields != null && model.GetAuditFields.HasValue == true)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree; otherwise each child's Value is converted in
        /// order through the overload above, with a null Value giving a null entry.
        /// </summary>
        public static CustomListDataContract<GetUnitOfMeasurementPackVCQueryParametersDataContract> Transform(NodeBase<GetUnitOfMeasurementPackVCQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetUnitOfMeasurementPackVCQueryParametersDataContract> dcs = null;
            if(models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<GetUnitOfMeasurementPackVCQueryParametersDataContract>();
                dcs.Items = new CustomList<GetUnitOfMeasurementPackVCQueryParametersDataContract>();
                foreach (GetUnitOfMeasurementPackVCQueryParametersModelValueNode n in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(n.Value));
                }
            }
            return dcs;
        }

    }
}
