/*
 * Converts query-parameter objects between MVC-side models and service data contracts in both
 * directions. Model-to-contract methods copy only the fields whose model wrapper exists and holds
 * a value. Contract-to-model methods create the model if needed, copy the fields the contract
 * sets, and record each copied value as the field's original value as well. List-merge methods
 * match incoming contracts to existing tree child nodes by InternalUID, update matches in place
 * and append the rest, so repeated or overlapping batches do not duplicate nodes. Node-to-list
 * methods return null, not an empty list, when there are no child nodes.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Merges a batch of contracts into the tree. When dcs is null or empty the list is
        /// returned untouched, which may still be null, and its HasMoreChildNodes flag is left as
        /// it was.
        /// </summary>
        public static NodeBase<GetActiveCommercialAgreementListQueryParametersModelValueNode> Transform(NodeBase<GetActiveCommercialAgreementListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveCommercialAgreementListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveCommercialAgreementListQueryParametersModelValueNode>();
                }

                // Copies the paging flag from the batch, so the tree reports whether more entities
                // remain beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child models by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, and fails if any child node has a null
                // Value.
                Dictionary<Guid, GetActiveCommercialAgreementListQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetActiveCommercialAgreementListQueryParametersDataContract dc in dcs.Items)
                {
                    // New entries are added to the index as they are appended, which also
                    // collapses duplicates within one batch. For example, a tree holding A merged
                    // with A, B, B updates A, appends B once, then updates that B from the second
                    // entry.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // Casting null picks the model-and-contract overload, whose null model
                        // argument makes it build a fresh model.
                        GetActiveCommercialAgreementListQueryParametersModel m = Transform((GetActiveCommercialAgreementListQueryParametersModel)null, dc);
                        list.AddChildNode(new GetActiveCommercialAgreementListQueryParametersModelValueNode(m));
                        existingModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // Matches are updated in place, so the existing node keeps its position in
                        // the tree.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or empty keeps the
        /// contract's default value.
        /// </summary>
        public static GetActiveCompanyTaxSystemListQueryParametersDataContract Transform(GetActiveCompanyTaxSystemListQueryParametersModel model)
        {
            GetActiveCompanyTaxSystemListQueryParametersDataContract ret = null;
            if (model != null)
            {
                ret = new GetActiveCompanyTaxSystemListQueryParametersDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                // AccessType is unwrapped twice: first the wrapper's Value, then the nullable
                // value inside it.
                if (model.AccessType != null && model.AccessType.HasValue) { ret.AccessType = model.AccessType.Value.Value; }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) { ret.OwnerPortalCode = model.OwnerPortalCode.Value; }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) { ret.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { ret.GetAuditFields = model.GetAuditFields.Value; }
            }
            return ret;
        }

        /// <summary>
        /// Converts child nodes in tree order, one contract per node. A node whose Value is null
        /// produces a null item, because the single-model overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<GetActiveCompanyTaxSystemListQueryParametersDataContract> Transform(NodeBase<GetActiveCompanyTaxSystemListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveCompanyTaxSystemListQueryParametersDataContract> ret = null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<GetActiveCompanyTaxSystemListQueryParametersDataContract>();
                ret.Items = new CustomList<GetActiveCompanyTaxSystemListQueryParametersDataContract>();
                foreach (GetActiveCompanyTaxSystemListQueryParametersModelValueNode o in models.ChildNodes)
                {
                    ret.Items.Add(Transform(o.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills a model from a contract and creates the model when none is passed. When dc is
        /// null, the model comes back exactly as passed, possibly null.
        /// </summary>
        public static GetActiveCompanyTaxSystemListQueryParametersModel Transform(GetActiveCompanyTaxSystemListQueryParametersModel model, GetActiveCompanyTaxSystemListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveCompanyTaxSystemListQueryParametersModel();
                }
                // InternalUID is always overwritten; it is the key the list merge uses to find
                // this model again.
                model.InternalUID = dc.InternalUID;
                // Only fields the contract actually sets are copied. A sparse contract therefore
                // leaves the model's other fields as they were rather than clearing them.
                // OriginalValue is set to the same value in the same step.
                if (dc.AccessType.HasValue) { model.AccessType.Value = dc.AccessType; model.AccessType.OriginalValue = model.AccessType.Value; }
                // Reference-typed codes are tested for null, while nullable value fields such as
                // AccessType and GetAuditFields are tested with HasValue.
                if (dc.OwnerPortalCode != null) { model.OwnerPortalCode.Value = dc.OwnerPortalCode; model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value; }
                if (dc.OwnerCompanyCode != null) { model.OwnerCompanyCode.Value = dc.OwnerCompanyCode; model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value; }
                if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = dc.GetAuditFields; model.GetAuditFields.OriginalValue = model.GetAuditFields.Value; }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, keyed on InternalUID. A null or empty batch
        /// returns the list unchanged, without touching HasMoreChildNodes.
        /// </summary>
        public static NodeBase<GetActiveCompanyTaxSystemListQueryParametersModelValueNode> Transform(NodeBase<GetActiveCompanyTaxSystemListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveCompanyTaxSystemListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveCompanyTaxSystemListQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index covers both existing children and children appended during this loop,
                // so a repeated InternalUID in the batch updates rather than duplicates.
                Dictionary<Guid, GetActiveCompanyTaxSystemListQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetActiveCompanyTaxSystemListQueryParametersDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        GetActiveCompanyTaxSystemListQueryParametersModel m = Transform((GetActiveCompanyTaxSystemListQueryParametersModel)null, dc);
                        list.AddChildNode(new GetActiveCompanyTaxSystemListQueryParametersModelValueNode(m));
                        existingModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The model returned by the update is discarded, since the existing model
                        // object is modified directly and stays attached to its node.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Only fields whose wrappers exist and hold values are
        /// copied onto the new contract.
        /// </summary>
        public static GetActiveBaseAnnouncementTypeListQueryParametersDataContract Transform(GetActiveBaseAnnouncementTypeListQueryParametersModel model)
        {
            GetActiveBaseAnnouncementTypeListQueryParametersDataContract ret = null;
            if (model != null)
            {
                ret = new GetActiveBaseAnnouncementTypeListQueryParametersDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                if (model.AccessType != null && model.AccessType.HasValue) { ret.AccessType = model.AccessType.Value.Value; }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) { ret.OwnerPortalCode = model.OwnerPortalCode.Value; }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) { ret.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { ret.GetAuditFields = model.GetAuditFields.Value; }
            }
            return ret;
        }

        /// <summary>
        /// Yields null when models is null or has no children. Callers must handle a null result
        /// instead of an empty list.
        /// </summary>
        public static CustomListDataContract<GetActiveBaseAnnouncementTypeListQueryParametersDataContract> Transform(NodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveBaseAnnouncementTypeListQueryParametersDataContract> ret = null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<GetActiveBaseAnnouncementTypeListQueryParametersDataContract>();
                ret.Items = new CustomList<GetActiveBaseAnnouncementTypeListQueryParametersDataContract>();
                foreach (GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode o in models.ChildNodes)
                {
                    ret.Items.Add(Transform(o.Value));
                }
            }
            return ret;
        }

        /// <summary>
        /// A null dc leaves the given model untouched. Otherwise InternalUID is copied, and each
        /// set field fills both Value and OriginalValue.
        /// </summary>
        public static GetActiveBaseAnnouncementTypeListQueryParametersModel Transform(GetActiveBaseAnnouncementTypeListQueryParametersModel model, GetActiveBaseAnnouncementTypeListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveBaseAnnouncementTypeListQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.AccessType.HasValue) { model.AccessType.Value = dc.AccessType; model.AccessType.OriginalValue = model.AccessType.Value; }
                if (dc.OwnerPortalCode != null) { model.OwnerPortalCode.Value = dc.OwnerPortalCode; model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value; }
                if (dc.OwnerCompanyCode != null) { model.OwnerCompanyCode.Value = dc.OwnerCompanyCode; model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value; }
                if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = dc.GetAuditFields; model.GetAuditFields.OriginalValue = model.GetAuditFields.Value; }
            }
            return model;
        }

        /// <summary>
        /// A null or empty batch leaves the tree, including HasMoreChildNodes, unchanged, and
        /// returns it even if it is null.
        /// </summary>
        public static NodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode> Transform(NodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveBaseAnnouncementTypeListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Building this index throws if existing children share an InternalUID or if a
                // child has no Value.
                Dictionary<Guid, GetActiveBaseAnnouncementTypeListQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetActiveBaseAnnouncementTypeListQueryParametersDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // A new model is created from the contract alone and then wrapped in a
                        // fresh value node.
                        GetActiveBaseAnnouncementTypeListQueryParametersModel m = Transform((GetActiveBaseAnnouncementTypeListQueryParametersModel)null, dc);
                        list.AddChildNode(new GetActiveBaseAnnouncementTypeListQueryParametersModelValueNode(m));
                        existingModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Unlike the other query kinds, this contract carries only UniqueIdentifier and
        /// GetAuditFields besides InternalUID. A null model yields null.
        /// </summary>
        public static GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract ret = null;
            if (model != null)
            {
                ret = new GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                // UniqueIdentifier is copied only when its wrapper exists and holds a value;
                // otherwise the contract keeps its default.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { ret.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { ret.GetAuditFields = model.GetAuditFields.Value; }
            }
            return ret;
        }
    }
}
