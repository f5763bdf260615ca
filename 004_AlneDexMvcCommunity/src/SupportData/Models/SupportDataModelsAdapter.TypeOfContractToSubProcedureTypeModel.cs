/*
 * Converts a TypeOfContractToSubProcedureType view model to and from its service data contracts
 * (read, update and create), in both directions. Create contracts are built from one model or from
 * every child of a tree node. In the other direction, contract fields are copied into the model's
 * wrapper properties, with each Value and OriginalValue set to the same value. The list overloads
 * merge contracts into an existing node by InternalUID. When the source is null or empty, each
 * method returns null or hands back the input it was given.
 */
using System.Linq;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region "TypeOfContractToSubProcedureTypeModel"
        #region Transform TypeOfContractToSubProcedureTypeModel => Auto generated

        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper is non-null and
        /// HasValue, otherwise the contract keeps its default. FreeTextIsMandatory and Id are
        /// unwrapped twice (Value.Value), while TypeOfContractExternalID and ParentId are unwrapped
        /// once.
        /// </summary>
        public static TypeOfContractToSubProcedureTypeCreateDataContract TransformToCreate(TypeOfContractToSubProcedureTypeModel model)
        {
            TypeOfContractToSubProcedureTypeCreateDataContract tmpDataContract = null;

            if (model != null)
            {
                tmpDataContract = new TypeOfContractToSubProcedureTypeCreateDataContract();
                if (model != null)
                {
                    tmpDataContract.InternalUID = model.InternalUID;
                }
                if (model.TypeOfContractExternalID != null && model.TypeOfContractExternalID.HasValue) { tmpDataContract.TypeOfContractExternalID = model.TypeOfContractExternalID.Value; }
                if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue) { tmpDataContract.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { tmpDataContract.Id = model.Id.Value.Value; }
                if (model.ParentId != null && model.ParentId.HasValue) { tmpDataContract.ParentId = model.ParentId.Value; }
            }

            return tmpDataContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must test for null. Items keep the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<TypeOfContractToSubProcedureTypeCreateDataContract> TransformToCreate(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<TypeOfContractToSubProcedureTypeCreateDataContract> tmpDataContract = null;
            if (models != null && models.HasChildNodes)
            {
                tmpDataContract = new CustomListDataContract<TypeOfContractToSubProcedureTypeCreateDataContract>();
                // Items is created explicitly because the new contract is not relied on to supply
                // a collection before Add is called.
                tmpDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractToSubProcedureTypeCreateDataContract>();

                foreach (TypeOfContractToSubProcedureTypeModelValueNode item in models.ChildNodes)
                {
                    // Each child goes through the single-model overload, so the per-field HasValue
                    // rules above apply to every item.
                    tmpDataContract.Items.Add(SupportDataModelsAdapter.TransformToCreate(item.Value));
                }
            }
            return tmpDataContract;
        }

        /// <summary>
        /// Fills the model from a read contract, creating one if none is passed, and returns the
        /// same instance. The model's Id, TypeOfContractExternalID, FreeTextIsMandatory and
        /// ParentId wrappers are dereferenced directly, so they must be non-null. Of the three
        /// model overloads, only this one copies audit data through FillModelAudit.
        /// </summary>
        public static TypeOfContractToSubProcedureTypeModel Transform(TypeOfContractToSubProcedureTypeModel model, TypeOfContractToSubProcedureTypeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TypeOfContractToSubProcedureTypeModel();
                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue to the freshly copied Value makes the loaded value the
                // baseline that later edits are compared against.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.TypeOfContractExternalID.Value = dc.TypeOfContractExternalID; model.TypeOfContractExternalID.OriginalValue = model.TypeOfContractExternalID.Value;
                model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory; model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                // A null ParentId in the contract leaves the model's existing ParentId untouched
                // rather than clearing it.
                if (dc.ParentId.HasValue) { model.ParentId.Value = dc.ParentId; model.ParentId.OriginalValue = model.ParentId.Value; }
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> Transform(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> list, CustomListDataContract<TypeOfContractToSubProcedureTypeDataContract> dcs)
        {
            // A null or empty contract list returns the input unchanged, which may be null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TypeOfContractToSubProcedureTypeModelValueNode>();
                // Carries the service's paging flag onto the node, so the view can tell that more
                // entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID. Example:
                // children A and B, contracts B then C, gives B updated in place and C appended,
                // so the result is A, B, C.
                var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TypeOfContractToSubProcedureTypeModel newModel;
                foreach (TypeOfContractToSubProcedureTypeDataContract item in dcs.Items)
                {
                    if (!dicModels.ContainsKey(item.InternalUID))
                    {
                        newModel = SupportDataModelsAdapter.Transform(null, item);
                        list.AddChildNode(new TypeOfContractToSubProcedureTypeModelValueNode(newModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this model instead of adding a second node.
                        dicModels.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value is not
                        // needed and the node keeps its position.
                        SupportDataModelsAdapter.Transform(dicModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the read overload, but this one also copies VersionNumber and does not fill
        /// audit data.
        /// </summary>
        public static TypeOfContractToSubProcedureTypeModel Transform(TypeOfContractToSubProcedureTypeModel model, TypeOfContractToSubProcedureTypeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TypeOfContractToSubProcedureTypeModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.TypeOfContractExternalID.Value = dc.TypeOfContractExternalID; model.TypeOfContractExternalID.OriginalValue = model.TypeOfContractExternalID.Value;
                model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory; model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                if (dc.ParentId.HasValue) { model.ParentId.Value = dc.ParentId; model.ParentId.OriginalValue = model.ParentId.Value; }
                // VersionNumber gets the same Value/OriginalValue baseline as the other tracked
                // fields.
                model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the read-contract list overload, using the update-contract
        /// mapping for each item.
        /// </summary>
        public static NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> Transform(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> list, CustomListDataContract<TypeOfContractToSubProcedureTypeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TypeOfContractToSubProcedureTypeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TypeOfContractToSubProcedureTypeModel newModel;
                foreach (TypeOfContractToSubProcedureTypeUpdateDataContract item in dcs.Items)
                {
                    if (!dicModels.ContainsKey(item.InternalUID))
                    {
                        newModel = SupportDataModelsAdapter.Transform(null, item);
                        list.AddChildNode(new TypeOfContractToSubProcedureTypeModelValueNode(newModel));
                        dicModels.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        SupportDataModelsAdapter.Transform(dicModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The create contract carries neither VersionNumber nor audit data, so neither is set
        /// here, and any existing model values for them are kept.
        /// </summary>
        public static TypeOfContractToSubProcedureTypeModel Transform(TypeOfContractToSubProcedureTypeModel model, TypeOfContractToSubProcedureTypeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TypeOfContractToSubProcedureTypeModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.TypeOfContractExternalID.Value = dc.TypeOfContractExternalID; model.TypeOfContractExternalID.OriginalValue = model.TypeOfContractExternalID.Value;
                model.FreeTextIsMandatory.Value = dc.FreeTextIsMandatory; model.FreeTextIsMandatory.OriginalValue = model.FreeTextIsMandatory.Value;
                if (dc.ParentId.HasValue) { model.ParentId.Value = dc.ParentId; model.ParentId.OriginalValue = model.ParentId.Value; }
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, using the create-contract
        /// mapping. This makes it possible to show unsaved create contracts in the same tree.
        /// </summary>
        public static NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> Transform(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> list, CustomListDataContract<TypeOfContractToSubProcedureTypeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TypeOfContractToSubProcedureTypeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TypeOfContractToSubProcedureTypeModel newModel;
                foreach (TypeOfContractToSubProcedureTypeCreateDataContract item in dcs.Items)
                {
                    if (!dicModels.ContainsKey(item.InternalUID))
                    {
                        newModel = SupportDataModelsAdapter.Transform(null, item);
                        list.AddChildNode(new TypeOfContractToSubProcedureTypeModelValueNode(newModel));
                        dicModels.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // Existing entries are updated in place, so contracts already present
                        // never change the number of child nodes.
                        SupportDataModelsAdapter.Transform(dicModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion

    }
}
