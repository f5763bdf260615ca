/*
 * Converts between scope-of-influence and justification-type view models and their service data
 * contracts. Incoming scope contracts are merged into model trees: the list overload matches nodes
 * by InternalUID, updates existing models in place and appends new ones, and the single overload
 * calls back into it for nested Scopes. Each scalar field gets OriginalValue set equal to Value,
 * so the loaded state becomes its baseline. Outgoing justification-type models become update
 * contracts, which also receive audit data, or create contracts. Only fields that hold a value are
 * copied, and the list overloads return null rather than an empty list when there is nothing to
 * map.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Adapters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Fills model from dc, creating the model when it is null, and returns it. When dc is null
        /// the model is returned untouched, so a null model then yields null. Calling this on an
        /// existing model overwrites most fields, but leaves the owner codes and Scopes alone when
        /// the contract carries null for them.
        /// </summary>
        public static ScopeOfInfluenceListModel Transform(ScopeOfInfluenceListModel model, ScopeOfInfluenceListCreateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new ScopeOfInfluenceListModel();
                }
                
                // InternalUID is the key the list overload uses to find this model again on later
                // merges.
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue makes the loaded value the field's baseline;
                // the same pair is written for every scalar field below.
                model.Id.OriginalValue = model.Id.Value;
                
                if (dc.Scopes != null)
                {
                    // Nested scopes go through the list overload, which merges into the existing
                    // child nodes by InternalUID instead of replacing them, so the tree is built
                    // recursively.
                    model.Scopes.Value = Transform(model.Scopes.Value, dc.Scopes);
                    model.Scopes.OriginalValue = model.Scopes.Value;
                }
                
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        // Description is set one culture at a time, with no OriginalValue step.
                        // Languages absent from dc are not touched by this loop and keep what the
                        // model already held.
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                
                // Unlike the owner codes, these fields are assigned even when the contract value
                // is null or default, so after this call they mirror dc.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                
                // Owner codes are written only when present, so a contract without them keeps any
                // codes already on the model.
                if(dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                
                if(dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
            }
            return model;
        }
        
        /// <summary>
        /// Merges dcs into list and returns it. Null or empty dcs returns list unchanged, which is
        /// null when list was null. Existing nodes whose InternalUID is missing from dcs are kept,
        /// so the result is a union rather than a replacement.
        /// </summary>
        public static NodeBase<ScopeOfInfluenceListModelValueNode> Transform(NodeBase<ScopeOfInfluenceListModelValueNode> list, CustomListDataContract<ScopeOfInfluenceListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<ScopeOfInfluenceListModelValueNode>();
                }
                // Overwritten on every non-empty merge, so it reflects the latest batch received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys come from the node values, so lookups reach the model objects stored in the
                // tree. ToDictionary throws if two existing child nodes share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ScopeOfInfluenceListModel item = null;
                foreach (var dc in dcs.Items)
                {
                    if(!dictionary.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new ScopeOfInfluenceListModelValueNode(item));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates it instead of adding a second node. Example:
                        // dcs [A, B, A'] on an empty list gives two nodes, A then B, with A then
                        // overwritten by A'.
                        dictionary.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // Updates the model in place. The node already holds this object, so the
                        // return value is not needed.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds an update contract from model, or returns null for a null model. Each optional
        /// field is copied only when its wrapper exists and has a value, so unset fields keep the
        /// contract's defaults.
        /// </summary>
        public static JustificationTypeOfContractItemDataContract Transform(JustificationTypeOfContractItemModel model)
        {
            JustificationTypeOfContractItemDataContract result = null;
            if (model != null)
            {
                result = new JustificationTypeOfContractItemDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is read through a second .Value, which unwraps the inner nullable.
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Each language/value pair from the multilingual model becomes one entry in
                    // the contract collection.
                    result.Description = new MultiLanguageDataContractValueCollection<String>();
                    {
                        foreach (var item in model.Description.GetAllValues())
                        {
                            result.Description.Add(new MultiLanguageDataContractValue<String>()
                            {
                                Language = item.Language, Value = item.Value
                            });
                        }
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.JustificationTypeOfContractsId != null && model.JustificationTypeOfContractsId.HasValue)
                {
                    result.JustificationTypeOfContractsId = model.JustificationTypeOfContractsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is added only in this overload; TransformToCreate has no such step.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }
        
        /// <summary>
        /// Returns null, not an empty contract, when models is null or has no children. Each
        /// child's Value is mapped in node order, and a child with a null Value contributes a null
        /// item.
        /// </summary>
        public static CustomListDataContract<JustificationTypeOfContractItemDataContract> Transform(NodeBase<JustificationTypeOfContractItemModelValueNode> models)
        {
            CustomListDataContract<JustificationTypeOfContractItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JustificationTypeOfContractItemDataContract>();
                {
                    result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractItemDataContract>();
                }
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Mirrors the update transform field for field, but produces a create contract and fills
        /// no audit data.
        /// </summary>
        public static JustificationTypeOfContractItemCreateDataContract TransformToCreate(JustificationTypeOfContractItemModel model)
        {
            JustificationTypeOfContractItemCreateDataContract result = null;
            if (model != null)
            {
                result = new JustificationTypeOfContractItemCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<String>();
                    {
                        foreach (var item in model.Description.GetAllValues())
                        {
                            result.Description.Add(new MultiLanguageDataContractValue<String>()
                            {
                                Language = item.Language, Value = item.Value
                            });
                        }
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.JustificationTypeOfContractsId != null && model.JustificationTypeOfContractsId.HasValue)
                {
                    result.JustificationTypeOfContractsId = model.JustificationTypeOfContractsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Follows the same rules as the update list overload: null when there are no children, and
        /// node order is kept. Each child is mapped with TransformToCreate.
        /// </summary>
        public static CustomListDataContract<JustificationTypeOfContractItemCreateDataContract> TransformToCreate(NodeBase<JustificationTypeOfContractItemModelValueNode> models)
        {
            CustomListDataContract<JustificationTypeOfContractItemCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<JustificationTypeOfContractItemCreateDataContract>();
                {
                    result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractItemCreateDataContract>();
                }
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }
    }
}
