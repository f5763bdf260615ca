/*
 * Converts clarification question type list models to the create and update data contracts sent to
 * the service, and merges received data contracts back into models or node trees. The create and
 * update paths copy only the model values that are present, so unset values stay at the contract's
 * defaults. The tree overloads wrap the single-item methods. They convert the direct children of a
 * node, or match incoming contracts to existing nodes by InternalUID. The reverse path writes each
 * value into both Value and OriginalValue, so a freshly loaded model's current and original values
 * agree.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Defines class for transformation of all data related to entity ClarificationQuestionTypeList
    /// between Models used in MVC project and Data Contract Entities 
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        #region Create

        /// <summary>
        /// Transform ClarificationQuestionTypeListModel to ClarificationQuestionTypeListCreateDataContract
        /// </summary>
        public static ClarificationQuestionTypeListCreateDataContract TransformToCreate(ClarificationQuestionTypeListModel model)
        {
            // A null model yields a null contract rather than an empty one, so callers must handle
            // null.
            ClarificationQuestionTypeListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ClarificationQuestionTypeListCreateDataContract();
                if (model != null) // For Avoidence of Resharper messages
                    dc.InternalUID = model.InternalUID;
                // Nested question types go through TransformToCUDList only when the collection
                // exists; otherwise the contract's property keeps its default.
                if (model.ClarificationQuestionTypes != null)
                    dc.ClarificationQuestionTypes = TransformToCUDList(model.ClarificationQuestionTypes);
                // Id, AccessType, ActivationState and Type are unwrapped twice (Value.Value),
                // while the owner codes, UniqueIdentifier and DefaultLanguage are unwrapped once.
                // Each property is copied only when its wrapper is non-null and reports HasValue.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built, and every localized value the model holds is
                    // copied into it as a language/value pair.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedValue in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = localizedValue.Language, Value = localizedValue.Value });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dc;
        }

        /// <summary>
        /// Transform hierarchical list of ClarificationQuestionTypeListModelValueNode to CustomListDataContract of ClarificationQuestionTypeListCreateDataContract
        /// </summary>
        public static CustomListDataContract<ClarificationQuestionTypeListCreateDataContract> TransformToCreate(NodeBase<ClarificationQuestionTypeListModelValueNode> models)
        {

            // Returns null, not an empty list, when the node is null or has no children.
            CustomListDataContract<ClarificationQuestionTypeListCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ClarificationQuestionTypeListCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClarificationQuestionTypeListCreateDataContract>();
                // Only the direct children of the given node are visited, in their stored order.
                // Each child's Value is converted by the single-model overload, and nested nodes
                // are not walked here.
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region Update

        /// <summary>
        /// Transform ClarificationQuestionTypeListModel to ClarificationQuestionTypeListUpdateDataContract
        /// </summary>
        public static ClarificationQuestionTypeListUpdateDataContract TransformToUpdate(ClarificationQuestionTypeListModel model)
        {
            // Mirrors TransformToCreate field for field and also copies VersionNumber. A null
            // model again gives a null contract.
            ClarificationQuestionTypeListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ClarificationQuestionTypeListUpdateDataContract();
                if (model != null) // For Avoidence of Resharper messages
                    dc.InternalUID = model.InternalUID;
                if (model.ClarificationQuestionTypes != null)
                    dc.ClarificationQuestionTypes = TransformToCUDList(model.ClarificationQuestionTypes);
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var localizedValue in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = localizedValue.Language, Value = localizedValue.Value });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = model.AccessType.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is the only value the update contract receives that the create
                // contract does not.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Transform hierarchical list of ClarificationQuestionTypeListModelValueNode to CustomListDataContract of ClarificationQuestionTypeListUpdateDataContract
        /// </summary>
        public static CustomListDataContract<ClarificationQuestionTypeListUpdateDataContract> TransformToUpdate(NodeBase<ClarificationQuestionTypeListModelValueNode> models)
        {

            // As with the create list, a null or childless node yields null instead of an empty
            // list.
            CustomListDataContract<ClarificationQuestionTypeListUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ClarificationQuestionTypeListUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClarificationQuestionTypeListUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(SupportDataModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region Transform FromDataContract

        #region Transform Models from Data Contracts

        /// <summary>
        /// Fills an existing model, or a new one when model is null, from the contract. When dc is
        /// null, the model passed in is returned untouched, and that model may itself be null.
        /// </summary>
        public static ClarificationQuestionTypeListModel Transform(ClarificationQuestionTypeListModel model, ClarificationQuestionTypeListDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ClarificationQuestionTypeListModel();
                model.InternalUID = dc.InternalUID;
                // Each value is assigned and then copied to OriginalValue, so after loading the
                // model's original and current values match.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Nested question types are merged through the matching Transform overload,
                // starting from the model's current value. When the contract carries none, the
                // model's existing nested value is left as it was.
                if (dc.ClarificationQuestionTypes != null)
                {
                    model.ClarificationQuestionTypes.Value = Transform(model.ClarificationQuestionTypes.Value, dc.ClarificationQuestionTypes);
                    model.ClarificationQuestionTypes.OriginalValue = model.ClarificationQuestionTypes.Value;
                }
                if (dc.Description != null)
                {
                    // Each language in the contract is set on the model's Description. Languages
                    // already on the model but absent from the contract are not cleared by this
                    // loop.
                    foreach (var localizedValue in dc.Description)
                    {
                        model.Description.SetValueFromCulture(localizedValue.Language, localizedValue.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are copied only when the contract supplies them, so a null in
                // the contract keeps whatever the model held before. AccessType, ActivationState,
                // Type, UniqueIdentifier and DefaultLanguage are copied unconditionally.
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
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit fields are filled last from the same contract through ModelAdapterHelper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Compares list of ClarificationQuestionTypeListDataContracts with existing list of ClarificationQuestionTypeListModelValueNode and 
        /// transforms existing models according to this comparison
        /// </summary>
        public static NodeBase<ClarificationQuestionTypeListModelValueNode> Transform(NodeBase<ClarificationQuestionTypeListModelValueNode> list, 
            CustomListDataContract<ClarificationQuestionTypeListDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as given, so the result can be null
            // when list was null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ClarificationQuestionTypeListModelValueNode>();
                // The service's HasMoreEntities flag is carried onto the node, so callers can tell
                // more items exist than were returned.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index covers the nodes already in the tree, keyed by InternalUID.
                // ToDictionary throws if two existing nodes share an InternalUID.
                var mappingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ClarificationQuestionTypeListDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs become new nodes appended at the end, and known ones
                    // update the existing model in place. Existing nodes missing from dcs are
                    // kept. For example, a tree with A and B merged with contracts B and C updates
                    // B, appends C, keeps A, and ends as A, B, C.
                    if (!mappingDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new ClarificationQuestionTypeListModelValueNode(model));
                        // The new model is indexed right away, so a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node.
                        mappingDictionary.Add(dc.InternalUID, model);
                    }
                    else
                        SupportDataModelsAdapter.Transform(mappingDictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion

        #endregion

    }
}
