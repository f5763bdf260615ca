/*
 * Converts records between view models held in tree nodes and service data contracts for four
 * record shapes, all of which have a merge overload that folds a contract list into a node list
 * keyed on InternalUID. For the terms-of-use log, active-portal and terms-of-use-by-name shapes,
 * one Transform builds a contract from a model, another walks a node's children into a
 * CustomListDataContract, and a third copies a contract into a new or existing model, setting each
 * copied wrapper's OriginalValue equal to its Value. Each merge calls the two-argument Transform
 * to create or refresh models, so merging the same contracts twice refreshes existing nodes in
 * place instead of adding duplicates.
 */
#region auto generated


namespace AlneDex.Mvc.Community.Administration.Models
{
    using AlneDex.Mvc.Community;
    using AlneDex.Services.Community.Contracts.Administration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using VCommon = Fenlalio.CommonLibrary.MvcBase;
    using VEnum = Fenlalio.CommonLibrary.Common;
    using VMvcLib = Fenlalio.CommonLibrary.MvcLib;
    using VMvcTreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using VSOA = Fenlalio.CommonLibrary.SOA;
    using VCList = Fenlalio.CommonLibrary.Collections;


    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Merges a page of contracts into the node list. Existing children are indexed by their
        /// model's InternalUID, unseen contracts become new child nodes and known ones refresh
        /// their model in place. Children absent from dcs are kept. For example, a list holding A
        /// and B merged with contracts B and C yields A, B (refreshed), C, in that order. Every
        /// existing child must be a ValueNodeBase over this model type, or the cast throws.
        /// </summary>
        public static VMvcTreeModel.NodeBase<MarketSearchByCodeOrNameQueryParametersModelValueNode> Transform(
            VMvcTreeModel.NodeBase<MarketSearchByCodeOrNameQueryParametersModelValueNode> list,
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketSearchByCodeOrNameQueryParametersDataContract> dcs
        )
        {
            // A null or empty dcs returns list untouched, so a null list stays null and
            // HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new VMvcTreeModel.NodeBase<MarketSearchByCodeOrNameQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing children share an
                // InternalUID.
                Dictionary<Guid, MarketSearchByCodeOrNameQueryParametersModel> ix = list.ToDictionary(
                    o => ((VMvcTreeModel.ValueNodeBase<MarketSearchByCodeOrNameQueryParametersModel, VMvcTreeModel.INode>)o).Value.InternalUID,
                    o => ((VMvcTreeModel.ValueNodeBase<MarketSearchByCodeOrNameQueryParametersModel, VMvcTreeModel.INode>)o).Value
                );
                MarketSearchByCodeOrNameQueryParametersModel item;
                foreach (var dc in dcs.Items)
                {
                    // Because new items are also added to ix, a UID repeated within dcs.Items
                    // refreshes the model added moments earlier instead of creating a second node.
                    if (!ix.ContainsKey(dc.InternalUID))
                    {
                        item = Transform((MarketSearchByCodeOrNameQueryParametersModel)null, dc);
                        list.AddChildNode(new MarketSearchByCodeOrNameQueryParametersModelValueNode(item));
                        ix.Add(dc.InternalUID, item);
                    } else
                    {
                        // The result is ignored because the call mutates the model instance the
                        // existing node already holds.
                        Transform(ix[dc.InternalUID], dc);
                    }
                }
            }
            // Null only when the caller passed a null list and dcs was null or empty.
            return list;
        }

        /// <summary>
        /// Builds a contract from a model, returning null for a null model. A wrapped field is
        /// copied only when its wrapper exists and HasValue is true; otherwise the contract field
        /// is left as the new contract holds it.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract Transform(TermsOfUseLogSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.VersionId != null && model.VersionId.HasValue)
                {
                    dc.VersionId = model.VersionId.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                {
                    dc.AcceptanceDate = model.AcceptanceDate.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Collects the model of each child node, in child order, into a new contract list. A null
        /// node or one without children yields null rather than an empty list. HasMoreEntities is
        /// not set here. A child that is not a ValueNodeBase over this model type makes the cast
        /// throw.
        /// </summary>
        public static VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract> Transform(VMvcTreeModel.NodeBase<TermsOfUseLogSearchQueryResultSetModelValueNode> models)
        {
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract>();
                dcs.Items = new VCList.CustomList<AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(((VMvcTreeModel.ValueNodeBase<TermsOfUseLogSearchQueryResultSetModel, VMvcTreeModel.INode>)node).Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies a contract into the given model, or into a new one when model is null; a null dc
        /// returns model as passed, possibly null. Each field is copied only when the contract
        /// carries a value, so refreshing an existing model with a contract whose UserCode is null
        /// keeps the old UserCode and its OriginalValue. After a copy, OriginalValue is set to the
        /// same value, so the two match right after loading.
        /// </summary>
        public static TermsOfUseLogSearchQueryResultSetModel Transform(TermsOfUseLogSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseLogSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // VersionId and AcceptanceDate are tested with HasValue, while UserCode is tested
                // against null.
                if (dc.VersionId.HasValue)
                {
                    model.VersionId.Value = dc.VersionId;
                    model.VersionId.OriginalValue = model.VersionId.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.AcceptanceDate.HasValue)
                {
                    model.AcceptanceDate.Value = dc.AcceptanceDate;
                    model.AcceptanceDate.OriginalValue = model.AcceptanceDate.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as for the market search parameters: index children by InternalUID, refresh
        /// known models in place, append unseen ones and keep children the contracts do not
        /// mention.
        /// </summary>
        public static VMvcTreeModel.NodeBase<TermsOfUseLogSearchQueryResultSetModelValueNode> Transform(
            VMvcTreeModel.NodeBase<TermsOfUseLogSearchQueryResultSetModelValueNode> list,
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseLogSearchQueryResultSetDataContract> dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new VMvcTreeModel.NodeBase<TermsOfUseLogSearchQueryResultSetModelValueNode>();
                }
                // Copied only when dcs has items, so an empty page never clears a previously set
                // flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, TermsOfUseLogSearchQueryResultSetModel> ix = list.ToDictionary(
                    o => ((VMvcTreeModel.ValueNodeBase<TermsOfUseLogSearchQueryResultSetModel, VMvcTreeModel.INode>)o).Value.InternalUID,
                    o => ((VMvcTreeModel.ValueNodeBase<TermsOfUseLogSearchQueryResultSetModel, VMvcTreeModel.INode>)o).Value
                );
                TermsOfUseLogSearchQueryResultSetModel item;
                foreach (var dc in dcs.Items)
                {
                    if (!ix.ContainsKey(dc.InternalUID))
                    {
                        item = Transform((TermsOfUseLogSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new TermsOfUseLogSearchQueryResultSetModelValueNode(item));
                        ix.Add(dc.InternalUID, item);
                    } else
                    {
                        Transform(ix[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a portal contract from a model; a null model gives null and each field is copied
        /// only when its wrapper exists and HasValue is true.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract Transform(PortalGetActivePortalsQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    // The second .Value reads the underlying value out of the wrapper's Value,
                    // which is itself nullable, before storing it in the contract.
                    dc.PortalId = model.PortalId.Value.Value;
                }
                if (model.PortalName != null && model.PortalName.HasValue)
                {
                    dc.PortalName = model.PortalName.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Collects each child's portal model into a new contract list in child order; a null or
        /// childless node yields null, and HasMoreEntities is not set.
        /// </summary>
        public static VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract> Transform(VMvcTreeModel.NodeBase<PortalGetActivePortalsQueryResultSetModelValueNode> models)
        {
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract>();
                dcs.Items = new VCList.CustomList<AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(((VMvcTreeModel.ValueNodeBase<PortalGetActivePortalsQueryResultSetModel, VMvcTreeModel.INode>)node).Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the terms-of-use log mapping, both fields are copied without checks, so
        /// refreshing an existing model always overwrites PortalId and PortalName, a null
        /// PortalName from the contract included.
        /// </summary>
        public static PortalGetActivePortalsQueryResultSetModel Transform(PortalGetActivePortalsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PortalGetActivePortalsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.PortalId.Value = dc.PortalId;
                model.PortalId.OriginalValue = model.PortalId.Value;
                model.PortalName.Value = dc.PortalName;
                model.PortalName.OriginalValue = model.PortalName.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the other shapes; a repeated UID in dcs.Items refreshes
        /// rather than duplicates, and existing children with clashing UIDs make ToDictionary
        /// throw.
        /// </summary>
        public static VMvcTreeModel.NodeBase<PortalGetActivePortalsQueryResultSetModelValueNode> Transform(
            VMvcTreeModel.NodeBase<PortalGetActivePortalsQueryResultSetModelValueNode> list,
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalGetActivePortalsQueryResultSetDataContract> dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new VMvcTreeModel.NodeBase<PortalGetActivePortalsQueryResultSetModelValueNode>();
                }
                // Set only when dcs has at least one item; an empty or null page leaves the flag
                // as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PortalGetActivePortalsQueryResultSetModel> ix = list.ToDictionary(
                    o => ((VMvcTreeModel.ValueNodeBase<PortalGetActivePortalsQueryResultSetModel, VMvcTreeModel.INode>)o).Value.InternalUID,
                    o => ((VMvcTreeModel.ValueNodeBase<PortalGetActivePortalsQueryResultSetModel, VMvcTreeModel.INode>)o).Value
                );
                PortalGetActivePortalsQueryResultSetModel item;
                foreach (var dc in dcs.Items)
                {
                    if (!ix.ContainsKey(dc.InternalUID))
                    {
                        item = Transform((PortalGetActivePortalsQueryResultSetModel)null, dc);
                        list.AddChildNode(new PortalGetActivePortalsQueryResultSetModelValueNode(item));
                        ix.Add(dc.InternalUID, item);
                    } else
                    {
                        Transform(ix[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a terms-of-use contract from a model; a null model gives null. Id and Target are
        /// unwrapped twice, from the wrapper and then from its nullable Value, while Name and
        /// UniqueIdentifier are copied directly.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract Transform(GetTermsOfUseByNameQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and HasValue is true, so any
                // absent field is left as the new contract holds it.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Target != null && model.Target.HasValue)
                {
                    dc.Target = model.Target.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Collects each child's model into a new contract list in child order; a null or childless
        /// node yields null, and HasMoreEntities is not set.
        /// </summary>
        public static VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract> Transform(VMvcTreeModel.NodeBase<GetTermsOfUseByNameQueryResultSetModelValueNode> models)
        {
            VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new VSOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract>();
                dcs.Items = new VCList.CustomList<AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(((VMvcTreeModel.ValueNodeBase<GetTermsOfUseByNameQueryResultSetModel, VMvcTreeModel.INode>)node).Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Id is copied without a check, while Name, Target and UniqueIdentifier are copied only
        /// when the contract carries them, so a refresh keeps the model's earlier values for those
        /// three when they are missing. For example, refreshing with a contract whose Target is
        /// null leaves the previous Target and its OriginalValue untouched.
        /// </summary>
        public static GetTermsOfUseByNameQueryResultSetModel Transform(GetTermsOfUseByNameQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administration.GetTermsOfUseByNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetTermsOfUseByNameQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Assigning dc.Id straight into Id.Value, together with the double unwrap on the
                // way out, indicates the contract's Id is the underlying value while the wrapper's
                // Value is its nullable form.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Target.HasValue)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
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

#endregion auto generated
