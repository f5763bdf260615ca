/*
 * Moves three kinds of support-data records (a unit-of-measurement query result row and two
 * query-parameter sets) between view models held in tree nodes and service data contracts, with
 * four Transform overloads for each kind. The model-to-contract pair sends data outward: a single
 * model copies only fields that hold a value, and the list form maps each child node in order. The
 * contract-to-model pair brings data back: a single contract updates or creates a model and stores
 * each received value as the field's original value, and the list form merges contracts into a
 * node by InternalUID. For null or empty input, every overload returns either null or its input
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds a new contract from one model, and a null model yields null. A field whose
        /// wrapper is null or has no value keeps whatever the new contract holds by default.
        /// </summary>
        public static GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract Transform(GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel model)
        {
            GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract();
                if (model != null) 
                { 
                    // InternalUID has no value wrapper and is copied in every case. The merge
                    // overloads below use it as the key that matches returned contracts to
                    // existing models.
                    dc.InternalUID = model.InternalUID;
                }
                // Both the wrapper and its HasValue are tested, so a field the model never
                // populated leaves the contract field unassigned instead of copying an empty
                // Value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Description != null && model.Description.HasValue) 
                {
                    dc.Description = model.Description.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Flattens a node's children into a contract list to send. It returns null, not an empty
        /// list, when the node is null or has no children, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract>();
                // Items is assigned before the loop because Add is called on it directly.
                dcs.Items = new CustomList<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract>();
                foreach (GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so the order of
                    // Items follows ChildNodes. A child whose Value is null adds a null entry
                    // rather than being skipped.
                    dcs.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies a received contract onto a model, creating the model when it is null. With a null
        /// contract the model comes back as passed, possibly null. In this overload both fields are
        /// written unconditionally.
        /// </summary>
        public static GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel Transform(GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel model, GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract dc)
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                // OriginalValue is set from the value just assigned, so each field leaves this
                // method with Value and OriginalValue both equal to the contract's value.
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a node. For example, if the node holds A and B and the
        /// contracts are B, C, C, then B's model is updated, C is added as a new child, and the
        /// second C updates that new model, giving A, B, C. Children absent from the batch, such as
        /// A, are kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode> Transform(
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode> list, 
                    CustomListDataContract<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract> dcs
        )
        {
            // A null or empty batch returns the node as passed, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) 
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode>();
                }
                // HasMoreChildNodes copies the service's HasMoreEntities flag, so it reflects the
                // latest non-empty batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built once from the current children. ToDictionary throws an
                // ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel> modelsBySynchronizationId
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetDataContract dc in dcs.Items) 
                {
                        // Whether a contract is new is decided by InternalUID alone, not by
                        // UniqueIdentifier or Description.
                        if (!modelsBySynchronizationId.ContainsKey(dc.InternalUID))
                        {
                            // Passing null makes the single-contract overload construct a fresh
                            // model with its Value and OriginalValue set.
                            GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel model = Transform(null, dc);
                            list.AddChildNode(new GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNode(model));
                            // Adding the new model to the lookup means that a repeat of the same
                            // InternalUID later in this batch updates this node instead of adding
                            // a second one.
                            modelsBySynchronizationId.Add(dc.InternalUID, model);
                        }
                        else 
                        {
                            // Known records are updated in place, so the node object and its
                            // position among the children stay the same.
                            SupportDataModelsAdapter.Transform(modelsBySynchronizationId[dc.InternalUID], dc);
                        }
                }
            }
            return list;
        }

        /// <summary>
        /// Applies the same outward rule to the justification-type parameter set. InternalUID is
        /// always copied, and UniqueIdentifier and GetAuditFields are copied only when their
        /// wrappers hold a value.
        /// </summary>
        public static GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null) 
                { 
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) 
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node; otherwise it returns one contract per child,
        /// in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract>();
                dcs.Items = new CustomList<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Here each field is written only when the contract carries it. A null UniqueIdentifier,
        /// or a GetAuditFields without a value, leaves that field's Value and OriginalValue as they
        /// were, so an existing model keeps its old values and a new one keeps its constructed
        /// defaults.
        /// </summary>
        public static GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel Transform(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel model, GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				// GetAuditFields is tested for both null and HasValue. When it passes, the
				// wrapper's Value receives dc.GetAuditFields as it stands.
				if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
            }
            return model;
        }

        /// <summary>
        /// Performs the same InternalUID merge as for the unit-of-measurement rows: unknown records
        /// append new child nodes, known ones are refreshed through the overload above, and
        /// children missing from the batch remain.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> list, 
                    CustomListDataContract<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) 
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                // This is set only on the non-empty path, so an empty batch leaves the earlier
                // flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel> modelsBySynchronizationId
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items) 
                {
                        if (!modelsBySynchronizationId.ContainsKey(dc.InternalUID))
                        {
                            GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel model = Transform(null, dc);
                            list.AddChildNode(new GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                            // Recording the new model keeps a duplicate InternalUID within the
                            // batch from producing a second child.
                            modelsBySynchronizationId.Add(dc.InternalUID, model);
                        }
                        else 
                        {
                            SupportDataModelsAdapter.Transform(modelsBySynchronizationId[dc.InternalUID], dc);
                        }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps the company tax-system parameter set outward in the same way. A null model yields
        /// null, InternalUID is always copied, and the other two fields are copied only when set.
        /// </summary>
        public static GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null) 
                { 
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) 
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// A null or childless node gives null rather than an empty contract list.
        /// </summary>
        public static CustomListDataContract<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract>();
                dcs.Items = new CustomList<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// As with the justification-type parameters, UniqueIdentifier and GetAuditFields are
        /// copied only when the contract supplies them; otherwise the model keeps what it had.
        /// InternalUID is overwritten in every case.
        /// </summary>
        public static GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Transform(GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel model, GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				// The null-and-HasValue test means a contract without an audit-fields flag never
				// changes the model's current setting.
				if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode> list, 
                    CustomListDataContract<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract> dcs
        )
        {
            // An empty batch returns the node unchanged, with its HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) 
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup throws if existing children share an InternalUID, so the node's
                // children are expected to hold distinct keys.
                Dictionary<Guid, GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel> modelsBySynchronizationId
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items) 
                {
                        if (!modelsBySynchronizationId.ContainsKey(dc.InternalUID))
                        {
                            GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel model = Transform(null, dc);
                            list.AddChildNode(new GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                            // Later contracts in the same batch with this InternalUID update this
                            // model instead of adding another node.
                            modelsBySynchronizationId.Add(dc.InternalUID, model);
                        }
                        else 
                        {
                            SupportDataModelsAdapter.Transform(modelsBySynchronizationId[dc.InternalUID], dc);
                        }
                }
            }
            // A caller who passes a null node must use the returned node, since only that
            // reference holds the node created here.
            return list;
        }

    }

}
