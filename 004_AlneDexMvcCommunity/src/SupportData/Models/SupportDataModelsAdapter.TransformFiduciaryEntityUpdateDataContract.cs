/*
 * Converts support-data entities between MVC tree models and service data contracts, in both
 * directions. The merge overloads fold a page of contracts into an existing NodeBase tree. They
 * key children by InternalUID, update known values in place through the single-item
 * Transform(model, dc) overload, and append nodes for unseen ids. Model-to-contract overloads copy
 * only the wrappers that are set, and the list overloads map each child node's Value through those
 * single-item overloads in order. TransformToCreate follows the same mapping as Transform for
 * sub-procedure items, but it does not fill audit data.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

//GeneratedUsingNamespaces-Start
//GeneratedUsingNamespaces-End

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Container class for all models and data entities adapters for Mvc module.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Merges a page of fiduciary entity contracts into the given tree and returns that tree.
        /// If the tree is null, a new one is built, and any other tree is changed in place.
        /// </summary>
        public static NodeBase<FiduciaryEntityModelValueNode> Transform(NodeBase<FiduciaryEntityModelValueNode> list, CustomListDataContract<FiduciaryEntityUpdateDataContract> dcs)
        {
            // A null or empty page leaves the tree untouched, so a null list comes back as null
            // and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FiduciaryEntityModelValueNode>();
                }

                // set paging relevant data
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // look for child nodes to update, before adding
                var nodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FiduciaryEntityModel model;
                // The lookup is built from the current children, which must have distinct
                // InternalUIDs because ToDictionary throws on a repeated key.
                foreach (var dc in dcs.Items)
                {
                // look for the relevant node inside all nodes
                if (!nodesDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        // based on the value the bellow methods are working, hence no adding is needed
                        list.AddChildNode(new FiduciaryEntityModelValueNode(model));
                        // Registering the new model keeps a repeated InternalUID within the same
                        // page from adding a second node. For a page [A, A2] sharing one id, A
                        // creates the node and A2 is then merged into that same model.
                        nodesDictionary.Add(dc.InternalUID, model);
                    }
                    // just update it with new data if already present
                    else
                    {
                        // The dictionary holds the node's own model object, so updating it in
                        // place changes the tree without re-adding anything.
                        Transform(nodesDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a search-parameters contract from the model and returns null for a null model.
        /// Each wrapped property is copied only when its wrapper exists and HasValue is true, and
        /// the rest keep the contract's defaults.
        /// </summary>
        public static DocumentsTypeClassSearchQueryParametersDataContract Transform(DocumentsTypeClassSearchQueryParametersModel model)
        {
            DocumentsTypeClassSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentsTypeClassSearchQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally, with no HasValue check.
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue) 
                { 
                	dc.Name = model.Name.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue) 
                { 
                	dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue) 
                { 
                	dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // The wrapper's Value is unwrapped a second time here, like Id and Disabled
                    // further down.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) 
                { 
                	dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no children.
        /// Otherwise it holds one contract per child in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<DocumentsTypeClassSearchQueryParametersDataContract> Transform(NodeBase<DocumentsTypeClassSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<DocumentsTypeClassSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentsTypeClassSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<DocumentsTypeClassSearchQueryParametersDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies a contract onto a model, creating the model when none is given, and returns null
        /// only when the contract is null. Each copied field sets OriginalValue to the new Value,
        /// so the two match right after loading. Fields that are null in the contract leave the
        /// model's existing values alone.
        /// </summary>
        public static DocumentsTypeClassSearchQueryParametersModel Transform(DocumentsTypeClassSearchQueryParametersModel model, DocumentsTypeClassSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentsTypeClassSearchQueryParametersModel();
                }
                // InternalUID is overwritten every time, which is what the merge overloads rely on
                // to keep dictionary keys and node values consistent.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null) 
                {
                	model.Name.Value = dc.Name;
                	model.Name.OriginalValue = model.Name.Value;
                }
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
                // process OrderParam property
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null) 
                {
                	model.AllWords2Search.Value = dc.AllWords2Search;
                	model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Search-parameters version of the page merge. New InternalUIDs are appended, known ones
        /// are updated in place, and duplicates within one page are folded into a single node.
        /// </summary>
        public static NodeBase<DocumentsTypeClassSearchQueryParametersModelValueNode> Transform(NodeBase<DocumentsTypeClassSearchQueryParametersModelValueNode> list, CustomListDataContract<DocumentsTypeClassSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentsTypeClassSearchQueryParametersModelValueNode>();
                }

                // set paging relevant data
                list.HasMoreChildNodes = dcs.HasMoreEntities;
               
                // look for child nodes to update, before adding
                var nodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DocumentsTypeClassSearchQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // look for the relevant node inside all nodes
                    if (!nodesDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        // based on the value the bellow methods are working, hence no adding is needed
                        list.AddChildNode(new DocumentsTypeClassSearchQueryParametersModelValueNode(model));
                        nodesDictionary.Add(dc.InternalUID, model);
                    }
                    // just update it with new data if already present
                    else
                    {
                        Transform(nodesDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a sub-procedure item contract from the model, or returns null for a null model.
        /// Allowed contract types are converted with TransformToCUDList, and Description is copied
        /// language by language. Audit fields are filled last through ModelHelper.FillAuditData.
        /// </summary>
        public static SubProcedureTypeItemDataContract Transform(SubProcedureTypeItemModel model)
        {
            SubProcedureTypeItemDataContract dc = null;
            if (model != null)
            {
                dc = new SubProcedureTypeItemDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AllowedTypeOfContracts != null)
                {
                    // This runs whenever the collection is non-null, even when it is empty.
                    dc.AllowedTypeOfContracts = TransformToCUDList(model.AllowedTypeOfContracts);
                }
                if (model.Id != null && model.Id.HasValue) 
                { 
                	dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built with one entry per value from GetAllValues,
                    // keeping each value's Language and Value pair.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var nv in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = nv.Language, Value = nv.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) 
                { 
                	dc.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue) 
                { 
                	dc.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue) 
                { 
                	dc.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
                { 
                	dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SubProcedureTypesId != null && model.SubProcedureTypesId.HasValue) 
                { 
                	dc.SubProcedureTypesId = model.SubProcedureTypesId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) 
                { 
                	dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // fill data exposed from Audit area
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Maps each child's Value through the single-item overload. The result is null for a null
        /// or childless tree, and otherwise the contracts come in child order.
        /// </summary>
        public static CustomListDataContract<SubProcedureTypeItemDataContract> Transform(NodeBase<SubProcedureTypeItemModelValueNode> models)
        {
            CustomListDataContract<SubProcedureTypeItemDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SubProcedureTypeItemDataContract>();
                dcs.Items = new CustomList<SubProcedureTypeItemDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Create-contract counterpart of the sub-procedure item mapping. The field rules are the
        /// same, but no audit data is filled.
        /// </summary>
        public static SubProcedureTypeItemCreateDataContract TransformToCreate(SubProcedureTypeItemModel model)
        {
            SubProcedureTypeItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new SubProcedureTypeItemCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AllowedTypeOfContracts != null)
                {
                    dc.AllowedTypeOfContracts = TransformToCUDList(model.AllowedTypeOfContracts);
                }
                if (model.Id != null && model.Id.HasValue) 
                { 
                	dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var nv in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = nv.Language, Value = nv.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) 
                { 
                	dc.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue) 
                { 
                	dc.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue) 
                { 
                	dc.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
                { 
                	dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SubProcedureTypesId != null && model.SubProcedureTypesId.HasValue) 
                { 
                	dc.SubProcedureTypesId = model.SubProcedureTypesId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) 
                { 
                	dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Produces create contracts for every child node in order. Like the other list overloads,
        /// it returns null instead of an empty list when there are no children.
        /// </summary>
        public static CustomListDataContract<SubProcedureTypeItemCreateDataContract> TransformToCreate(NodeBase<SubProcedureTypeItemModelValueNode> models)
        {
            CustomListDataContract<SubProcedureTypeItemCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SubProcedureTypeItemCreateDataContract>();
                dcs.Items = new CustomList<SubProcedureTypeItemCreateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(child.Value));
                }
            }
            return dcs;
        }
        //GeneratedMethods-Start
        //GeneratedMethods-End
    }
}
