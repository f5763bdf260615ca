/*
 * Converts procedure language view models to and from service data contracts, both one item at a
 * time and as a tree of child nodes. Going out, TransformToUpdate and TransformToCreate build a
 * new contract and copy only the model fields whose wrapper exists and holds a value; their list
 * overloads do this for each child node in order. Coming in, Transform writes contract values into
 * the model's wrappers and sets each OriginalValue to the same value. The list Transform overloads
 * merge a batch of contracts into a node tree keyed by InternalUID, updating matching models in
 * place and appending new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static ProcedureLanguageUpdateDataContract TransformToUpdate(ProcedureLanguageModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            ProcedureLanguageUpdateDataContract result = null;
            if(model != null)
            {
                result = new ProcedureLanguageUpdateDataContract();
                if(model != null)
                {
                    // InternalUID is copied unconditionally, so the contract carries the model's
                    // identity even when every other field is left unset.
                    result.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper is non-null and reports a value;
                // otherwise the contract keeps its default. For Id, the first .Value reads the
                // wrapper's nullable content and the second unwraps it.
                if(model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if(model.LocalizationCode != null && model.LocalizationCode.HasValue)
                {
                    result.LocalizationCode = model.LocalizationCode.Value;
                }
                if(model.LocalizationVersion != null && model.LocalizationVersion.HasValue)
                {
                    result.LocalizationVersion = model.LocalizationVersion.Value;
                }
                if(model.LocalizationNorm != null && model.LocalizationNorm.HasValue)
                {
                    result.LocalizationNorm = model.LocalizationNorm.Value;
                }
                if(model.NegotiationRoundNoticeLanguagesId != null && model.NegotiationRoundNoticeLanguagesId.HasValue)
                {
                    result.NegotiationRoundNoticeLanguagesId = model.NegotiationRoundNoticeLanguagesId.Value;
                }
                if(model.ContractNoticeLanguagesId != null && model.ContractNoticeLanguagesId.HasValue)
                {
                    result.ContractNoticeLanguagesId = model.ContractNoticeLanguagesId.Value;
                }
                // VersionNumber is copied only by this update mapping; the create mapping below
                // has no counterpart.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child's
        /// Value is mapped in enumeration order, so a node with three children yields three items;
        /// a child whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<ProcedureLanguageUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> models)
        {
            CustomListDataContract<ProcedureLanguageUpdateDataContract> result = null;
            if(models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ProcedureLanguageUpdateDataContract>();
                result.Items = new CustomList<ProcedureLanguageUpdateDataContract>();
                foreach(var modelNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same field-by-field rules as the update mapping, but sets no VersionNumber.
        /// </summary>
        public static ProcedureLanguageCreateDataContract TransformToCreate(ProcedureLanguageModel model)
        {
            ProcedureLanguageCreateDataContract result = null;
            if(model != null)
            {
                result = new ProcedureLanguageCreateDataContract();
                if(model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if(model.LocalizationCode != null && model.LocalizationCode.HasValue)
                {
                    result.LocalizationCode = model.LocalizationCode.Value;
                }
                if(model.LocalizationVersion != null && model.LocalizationVersion.HasValue)
                {
                    result.LocalizationVersion = model.LocalizationVersion.Value;
                }
                if(model.LocalizationNorm != null && model.LocalizationNorm.HasValue)
                {
                    result.LocalizationNorm = model.LocalizationNorm.Value;
                }
                if(model.NegotiationRoundNoticeLanguagesId != null && model.NegotiationRoundNoticeLanguagesId.HasValue)
                {
                    result.NegotiationRoundNoticeLanguagesId = model.NegotiationRoundNoticeLanguagesId.Value;
                }
                if(model.ContractNoticeLanguagesId != null && model.ContractNoticeLanguagesId.HasValue)
                {
                    result.ContractNoticeLanguagesId = model.ContractNoticeLanguagesId.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the update list overload: null for a missing or childless node, otherwise one
        /// create contract per child in order.
        /// </summary>
        public static CustomListDataContract<ProcedureLanguageCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> models)
        {
            CustomListDataContract<ProcedureLanguageCreateDataContract> result = null;
            if(models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ProcedureLanguageCreateDataContract>();
                result.Items = new CustomList<ProcedureLanguageCreateDataContract>();
                foreach(var modelNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the given model in place and returns it, creating one only when none is passed.
        /// When dc is null the model comes back untouched, which may be null. Each wrapper is
        /// dereferenced directly, so a passed-in model must have them non-null.
        /// </summary>
        public static ProcedureLanguageModel Transform(ProcedureLanguageModel model, ProcedureLanguageDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new ProcedureLanguageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the freshly assigned Value makes the two match after
                // loading, so any later difference comes from edits made afterwards.
                model.Id.OriginalValue = model.Id.Value;
                model.LocalizationCode.Value = dc.LocalizationCode;
                model.LocalizationCode.OriginalValue = model.LocalizationCode.Value;
                model.LocalizationVersion.Value = dc.LocalizationVersion;
                model.LocalizationVersion.OriginalValue = model.LocalizationVersion.Value;
                model.LocalizationNorm.Value = dc.LocalizationNorm;
                model.LocalizationNorm.OriginalValue = model.LocalizationNorm.Value;
                long? idNegotiationRoundNoticeLanguagesId = dc.NegotiationRoundNoticeLanguagesId;
                // The two notice-language ids are copied only when present, so a null in the
                // contract leaves the model's earlier values in place. The fields above are
                // assigned whatever the contract holds.
                if(idNegotiationRoundNoticeLanguagesId != null && idNegotiationRoundNoticeLanguagesId.HasValue)
                {
                    model.NegotiationRoundNoticeLanguagesId.Value = dc.NegotiationRoundNoticeLanguagesId;
                    model.NegotiationRoundNoticeLanguagesId.OriginalValue = model.NegotiationRoundNoticeLanguagesId.Value;
                }
                if(dc.ContractNoticeLanguagesId != null && dc.ContractNoticeLanguagesId.HasValue)
                {
                    model.ContractNoticeLanguagesId.Value = dc.ContractNoticeLanguagesId;
                    model.ContractNoticeLanguagesId.OriginalValue = model.ContractNoticeLanguagesId.Value;
                }
                // Audit data is filled only from this read contract; the update overload below
                // does not call the helper and copies VersionNumber instead.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> list, CustomListDataContract<ProcedureLanguageDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, possibly null, without touching
            // HasMoreChildNodes.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode>();
                }
                // Records whether the service has more entities than this batch, for paging.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Enumerable.ToDictionary throws if two existing children share an InternalUID, so
                // the list must hold unique ids before merging.
                Dictionary<Guid, ProcedureLanguageModel> existentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(ProcedureLanguageDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, the batch holds B and C. B is updated in
                    // place, C is appended, and A stays, since children missing from the batch are
                    // never removed.
                    if(!existentList.ContainsKey(dc.InternalUID))
                    {
                        ProcedureLanguageModel model = Transform(null, dc);
                        list.AddChildNode(new ProcedureLanguageModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in this batch updates it instead of appending a
                        // duplicate node.
                        existentList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node already in the tree
                        // reflects the new values without being replaced.
                        Transform(existentList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, but it also loads VersionNumber and fills no
        /// audit data.
        /// </summary>
        public static ProcedureLanguageModel Transform(ProcedureLanguageModel model, ProcedureLanguageUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new ProcedureLanguageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.LocalizationCode.Value = dc.LocalizationCode;
                model.LocalizationCode.OriginalValue = model.LocalizationCode.Value;
                model.LocalizationVersion.Value = dc.LocalizationVersion;
                model.LocalizationVersion.OriginalValue = model.LocalizationVersion.Value;
                model.LocalizationNorm.Value = dc.LocalizationNorm;
                model.LocalizationNorm.OriginalValue = model.LocalizationNorm.Value;
                long? idNegotiationRoundNoticeLanguagesId = dc.NegotiationRoundNoticeLanguagesId;
                if(idNegotiationRoundNoticeLanguagesId != null && idNegotiationRoundNoticeLanguagesId.HasValue)
                {
                    model.NegotiationRoundNoticeLanguagesId.Value = dc.NegotiationRoundNoticeLanguagesId;
                    model.NegotiationRoundNoticeLanguagesId.OriginalValue = model.NegotiationRoundNoticeLanguagesId.Value;
                }
                if(dc.ContractNoticeLanguagesId != null && dc.ContractNoticeLanguagesId.HasValue)
                {
                    model.ContractNoticeLanguagesId.Value = dc.ContractNoticeLanguagesId;
                    model.ContractNoticeLanguagesId.OriginalValue = model.ContractNoticeLanguagesId.Value;
                }
                // VersionNumber is always assigned, even when the contract holds no value for it,
                // and its baseline is reset alongside.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts into the tree with the same rules as the read-contract list
        /// overload: match by InternalUID, update in place or append, never remove.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode> list, CustomListDataContract<ProcedureLanguageUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureLanguageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ProcedureLanguageModel> existentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(ProcedureLanguageUpdateDataContract dc in dcs.Items)
                {
                    if(!existentList.ContainsKey(dc.InternalUID))
                    {
                        ProcedureLanguageModel model = Transform(null, dc);
                        list.AddChildNode(new ProcedureLanguageModelValueNode(model));
                        existentList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored because the existing instance is modified
                        // directly.
                        Transform(existentList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

	}
}
