/*
 * Copies service data contracts for document type items into the tracked MVC model, and merges
 * lists of them into a tree node. Three single-item overloads take the read, create and update
 * contracts; each creates the model when none is passed, sets each tracked field's Value and then
 * copies it into OriginalValue so the two match, and returns the passed model untouched when the
 * contract is null. Two list overloads index the node's existing children by InternalUID, refresh
 * matches in place through the single-item overloads and append nodes for the rest. Only the read
 * overload fills audit data, and only the update overload copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Read-contract overload; a null dc returns whatever model was passed, including null,
        /// without creating one.
        /// </summary>
        public static TypeOfDocumentItemModel Transform(TypeOfDocumentItemModel model, TypeOfDocumentItemDataContract dc)
        {
            if (dc != null)
            {
                // An existing instance is reused rather than replaced, which is how the list
                // overloads refresh a child model in place.
                model = model ?? new TypeOfDocumentItemModel();

                model.InternalUID = dc.InternalUID;

                // OriginalValue is taken from Value after the assignment, so both hold the same
                // value once the copy finishes.
                model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Descriptions are merged per culture: cultures absent from dc keep the text they
                // already had, and a null Description leaves all of them as they were.
                if (dc.Description != null)
                {
                    // Set items from dc
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                // A null ExternalID leaves the model's previous value in place rather than
                // clearing it; MappingID and TypeOfDocumentsId below follow the same rule.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                // TypeOfDocumentsId is nullable, so an empty value keeps what the model held
                // before.
                if (dc.TypeOfDocumentsId.HasValue)
                {
                    model.TypeOfDocumentsId.Value = dc.TypeOfDocumentsId;
                    model.TypeOfDocumentsId.OriginalValue = model.TypeOfDocumentsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are filled only here; the create and update overloads never call
                // this.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the node; a null or empty dcs returns list as
        /// passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<TypeOfDocumentItemModelValueNode> Transform(NodeBase<TypeOfDocumentItemModelValueNode> list, CustomListDataContract<TypeOfDocumentItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<TypeOfDocumentItemModelValueNode>();

                // HasMoreChildNodes is overwritten from the contract on each non-empty call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are keyed by their model's InternalUID; ToDictionary throws if
                // two children already share one.
                Dictionary<Guid, TypeOfDocumentItemModel> oldSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TypeOfDocumentItemDataContract dc in dcs.Items)
                {
                    if (!oldSet.ContainsKey(dc.InternalUID))
                    {
                        TypeOfDocumentItemModel model = Transform(null, dc);
                        list.AddChildNode(new TypeOfDocumentItemModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of adding a second node; for items A, B,
                        // A the node gains two children and the second A's fields overwrite the
                        // first.
                        oldSet.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Matched children are refreshed in place; children whose InternalUID is
                        // not in dcs are kept, so this merge never removes nodes.
                        Transform(oldSet[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Create-contract overload: copies the same fields as the read overload, with the same
        /// null handling, but fills no audit data.
        /// </summary>
        public static TypeOfDocumentItemModel Transform(TypeOfDocumentItemModel model, TypeOfDocumentItemCreateDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new TypeOfDocumentItemModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Description != null)
                {
                    // Set items from dc
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                if (dc.TypeOfDocumentsId.HasValue)
                {
                    model.TypeOfDocumentsId.Value = dc.TypeOfDocumentsId;
                    model.TypeOfDocumentsId.OriginalValue = model.TypeOfDocumentsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, with new models built from create
        /// contracts and so carrying no audit data.
        /// </summary>
        public static NodeBase<TypeOfDocumentItemModelValueNode> Transform(NodeBase<TypeOfDocumentItemModelValueNode> list, CustomListDataContract<TypeOfDocumentItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<TypeOfDocumentItemModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, TypeOfDocumentItemModel> oldSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TypeOfDocumentItemCreateDataContract dc in dcs.Items)
                {
                    if (!oldSet.ContainsKey(dc.InternalUID))
                    {
                        TypeOfDocumentItemModel model = Transform(null, dc);
                        list.AddChildNode(new TypeOfDocumentItemModelValueNode(model));
                        oldSet.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(oldSet[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Update-contract overload: the read overload's field copy without audit data, plus
        /// VersionNumber.
        /// </summary>
        public static TypeOfDocumentItemModel Transform(TypeOfDocumentItemModel model, TypeOfDocumentItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new TypeOfDocumentItemModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.Description != null)
                {
                    // Set items from dc
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                if (dc.TypeOfDocumentsId.HasValue)
                {
                    model.TypeOfDocumentsId.Value = dc.TypeOfDocumentsId;
                    model.TypeOfDocumentsId.OriginalValue = model.TypeOfDocumentsId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // VersionNumber is copied only by this overload.
                model.VersionNumber.Value = dc.VersionNumber;model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
    }
}
