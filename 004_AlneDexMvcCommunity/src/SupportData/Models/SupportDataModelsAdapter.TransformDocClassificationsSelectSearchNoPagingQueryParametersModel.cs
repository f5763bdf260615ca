/*
 * Converts between MVC models and service data contracts for two record types:
 * document-classification search parameters and justification-to-sub-procedure-type links.
 * Model-to-contract methods copy only those model fields whose wrapper exists and holds a value.
 * Their list forms map each child node of a tree node into a new contract list. Contract-to-model
 * methods fill a given or new model and set each field's Value and OriginalValue to the same data.
 * The list forms of that direction merge contracts into an existing tree node keyed by
 * InternalUID: matches are updated in place and the rest are appended, so loading into the same
 * node again refreshes entries instead of duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models 
{ 
    public static partial class SupportDataModelsAdapter
    {
        #region Configuration.SystemParameters
        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is copied, and each optional field
        /// is copied only when its wrapper is non-null and HasValue is true. Unset fields keep
        /// whatever default the new contract has.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract Transform(DocClassificationsSelectSearchNoPagingQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                if (model!=null) dc.InternalUID=model.InternalUID;
                if (model.OwnerPortalCode!=null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode=model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode!=null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode=model.OwnerCompanyCode.Value;
                if (model.Language!=null && model.Language.HasValue) dc.Language=model.Language.Value;
                // The OnlyActive wrapper holds a value that is itself nullable, so the inner value
                // is read with a second Value.
                if (model.OnlyActive!=null && model.OnlyActive.HasValue) dc.OnlyActive=model.OnlyActive.Value.Value;
                if (model.DescFilter!=null && model.DescFilter.HasValue) dc.DescFilter=model.DescFilter.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
        /// it builds one contract per child, in child order, each through the single-model
        /// Transform above.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract>();
                foreach (DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills the given model, or a new one when model is null, and returns it. A null contract
        /// returns the model argument untouched, which may itself be null. Each copied field gets
        /// an OriginalValue equal to its loaded Value, so right after loading the two match.
        /// </summary>
        public static DocClassificationsSelectSearchNoPagingQueryParametersModel Transform(DocClassificationsSelectSearchNoPagingQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocClassificationsSelectSearchNoPagingQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                model.OwnerPortalCode.Value=dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                model.OwnerCompanyCode.Value=dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                model.Language.Value=dc.Language;
                model.Language.OriginalValue = model.Language.Value;
                model.OnlyActive.Value=dc.OnlyActive;
                model.OnlyActive.OriginalValue = model.OnlyActive.Value;
                // DescFilter is the only field guarded against null. A null filter leaves whatever
                // a reused model already held, while every other field is overwritten.
                if( dc.DescFilter != null) {
                    model.DescFilter.Value=dc.DescFilter;
                    model.DescFilter.OriginalValue = model.DescFilter.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges contracts into the tree node by InternalUID and returns the node. When dcs is
        /// null or empty nothing changes, not even HasMoreChildNodes, and a null list is returned
        /// as null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode>();
                }
                // Copies the service's more-entities flag to the node, so the node shows whether
                // the service reported entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the node by InternalUID. ToDictionary throws if
                // two existing children share a UID, so the node must hold distinct UIDs before
                // the merge.
                Dictionary<Guid, DocClassificationsSelectSearchNoPagingQueryParametersModel> d=list.ToDictionary(o=>o.Value.InternalUID,o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the node holds A and B, and dcs holds B, C, C. B updates its
                    // existing model in place. The first C is built, appended and indexed, so the
                    // second C updates that new model, leaving A, B, C.
                    if(!d.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the overload that takes a model and a contract, and
                        // passing null makes it create a fresh model.
                        DocClassificationsSelectSearchNoPagingQueryParametersModel model=Transform((DocClassificationsSelectSearchNoPagingQueryParametersModel)null,dc);
                        list.AddChildNode(new DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode( model ));
                        d.Add(dc.InternalUID,model);
                    }else{
                        // Updates the existing model in place, so its node keeps its position
                        // while Value and OriginalValue are reset to the contract's data.
                        Transform(d[dc.InternalUID],dc);
                    }
                }
            }
            return list;
        }
        #endregion Configuration.SystemParameters
        #region Configuration.ProcedureJustificationCoercions
        /// <summary>
        /// Follows the same null and HasValue rules as the search-parameter conversion. This full
        /// contract also receives audit data, copied from the model by ModelHelper.FillAuditData
        /// after the field copies.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract Transform(JustificationToSubProcedureTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract();
                if (model!=null) dc.InternalUID=model.InternalUID;
                if (model.JustificationExternalID!=null && model.JustificationExternalID.HasValue) dc.JustificationExternalID=model.JustificationExternalID.Value;
                // FreeTextIsMandatory and Id wrap nullable values, so their inner values are read
                // with a second Value.
                if (model.FreeTextIsMandatory!=null && model.FreeTextIsMandatory.HasValue) dc.FreeTextIsMandatory=model.FreeTextIsMandatory.Value.Value;
                if (model.Id!=null && model.Id.HasValue) dc.Id=model.Id.Value.Value;
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null for a null node or one without children. Otherwise it builds one full
        /// contract per child, in order, including audit data.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract>();
                foreach (JustificationToSubProcedureTypeModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// The update contract takes the same fields as the full contract plus VersionNumber, and
        /// no audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract TransformToUpdate(JustificationToSubProcedureTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract();
                if (model!=null) dc.InternalUID=model.InternalUID;
                if (model.JustificationExternalID!=null && model.JustificationExternalID.HasValue) dc.JustificationExternalID=model.JustificationExternalID.Value;
                if (model.FreeTextIsMandatory!=null && model.FreeTextIsMandatory.HasValue) dc.FreeTextIsMandatory=model.FreeTextIsMandatory.Value.Value;
                if (model.Id!=null && model.Id.HasValue) dc.Id=model.Id.Value.Value;
                if (model.VersionNumber!=null && model.VersionNumber.HasValue) dc.VersionNumber=model.VersionNumber.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// List form of TransformToUpdate. It follows the same rule of returning null when there
        /// are no children and keeps child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeUpdateDataContract>();
                foreach (JustificationToSubProcedureTypeModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// The create contract takes only the shared fields, without VersionNumber or audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract TransformToCreate(JustificationToSubProcedureTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract();
                if (model!=null) dc.InternalUID=model.InternalUID;
                if (model.JustificationExternalID!=null && model.JustificationExternalID.HasValue) dc.JustificationExternalID=model.JustificationExternalID.Value;
                if (model.FreeTextIsMandatory!=null && model.FreeTextIsMandatory.HasValue) dc.FreeTextIsMandatory=model.FreeTextIsMandatory.Value.Value;
                if (model.Id!=null && model.Id.HasValue) dc.Id=model.Id.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// List form of TransformToCreate. It returns null for a null node or one without children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeCreateDataContract>();
                foreach (JustificationToSubProcedureTypeModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Loads a justification link into the given or a new model. Id, JustificationExternalID
        /// and FreeTextIsMandatory are always overwritten, each with OriginalValue set to match.
        /// Audit fields come from the contract through ModelAdapterHelper.FillModelAudit. A null
        /// contract returns the model argument as is.
        /// </summary>
        public static JustificationToSubProcedureTypeModel Transform(JustificationToSubProcedureTypeModel model, AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationToSubProcedureTypeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value=dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.JustificationExternalID.Value=dc.JustificationExternalID;
                model.JustificationExternalID.OriginalValue = model.JustificationExternalID.Value;
                model.FreeTextIsMandatory.Value=dc.FreeTextIsMandatory;
                model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Performs the same InternalUID merge as the search-parameter node merge. Matches are
        /// refreshed in place, and new UIDs are appended and indexed so later duplicates in the
        /// same batch update them. A null or empty dcs leaves the node and its HasMoreChildNodes
        /// flag untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JustificationToSubProcedureTypeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, or ToDictionary throws before
                // any contract is merged.
                Dictionary<Guid, JustificationToSubProcedureTypeModel> d=list.ToDictionary(o=>o.Value.InternalUID,o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.SupportData.JustificationToSubProcedureTypeDataContract dc in dcs.Items)
                {
                    if(!d.ContainsKey(dc.InternalUID))
                    {
                        // The null model argument makes the two-argument Transform build a new
                        // model, which is then wrapped in a node and indexed.
                        JustificationToSubProcedureTypeModel model=Transform((JustificationToSubProcedureTypeModel)null,dc);
                        list.AddChildNode(new JustificationToSubProcedureTypeModelValueNode( model ));
                        d.Add(dc.InternalUID,model);
                    }else{
                        Transform(d[dc.InternalUID],dc);
                    }
                }
            }
            return list;
        }
        #endregion Configuration.ProcedureJustificationCoercions
    }
}
