/*
 * Copies fiduciary entity list data contracts, in both update and create form, into
 * FiduciaryEntityListModel instances and into trees of nodes that hold those models. The
 * single-item Transform overloads fill each model field's Value and then set its OriginalValue to
 * the same value, so a freshly loaded model starts with both equal. The list overloads merge
 * incoming contracts into an existing node tree by InternalUID. They call the single-item overload
 * to build new models or to refresh existing ones in place. The nested FiduciaryEntities
 * collection is handed to another Transform overload, chosen by its types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Base.Types.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.DocumentsManager.ContractsData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validator;
using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region FiduciaryEntityListUpdateDataContract
        
        /// <summary>
        /// Transform FiduciaryEntityListUpdateDataContract to FiduciaryEntityListModel
        /// </summary>
        /// <param name="model">FiduciaryEntityListModel</param>
        /// <param name="dc">FiduciaryEntityListUpdateDataContract</param>
        /// <returns>FiduciaryEntityListModel</returns>
        public static FiduciaryEntityListModel Transform(this FiduciaryEntityListModel model, FiduciaryEntityListUpdateDataContract dc)
        {            
            // A null contract returns the given model untouched, which may itself be null. No new
            // instance is created in that case.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FiduciaryEntityListModel();
                }
                // InternalUID is a plain property with no Value/OriginalValue pair. The list
                // overload uses it as the matching key.
                model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                                
                    // A null nested collection in the contract leaves the model's current
                    // FiduciaryEntities as they were. A non-null one is merged into the existing
                    // value by the overload matching its types.
                    if(dc.FiduciaryEntities != null)
                    {
                        model.FiduciaryEntities.Value = Transform(model.FiduciaryEntities.Value, dc.FiduciaryEntities);
                        model.FiduciaryEntities.OriginalValue = model.FiduciaryEntities.Value;
                    }
                    // Descriptions are merged one culture at a time. Cultures absent from the
                    // contract are not touched by this loop, and no OriginalValue is set for
                    // Description here.
                    if(dc.Description != null)
                    {
                        foreach (var dataContractValue in dc.Description)
                        {
                            model.Description.SetValueFromCulture(dataContractValue.Language, dataContractValue.Value);
                        }
                    }
                    // AccessType, ActivationState, Type, UniqueIdentifier, DefaultLanguage and
                    // VersionNumber are copied even when the contract value is empty. Only the two
                    // owner codes below keep their old values on null.
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                    
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                    
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                    
                    // A null owner code in the contract keeps whatever the model already held,
                    // rather than clearing it.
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
                                
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                                
                
            }
            // When the model argument was non-null, this is the same instance that was passed in.
            // Callers may therefore ignore the result.
            return model;
        }

        
        /// <summary>
        /// Transform FiduciaryEntityListUpdateDataContract customList to Node of FiduciaryEntityListModel
        /// </summary>
        /// <param name="list">FiduciaryEntityListModel</param>
        /// <param name="dcs">FiduciaryEntityListUpdateDataContract custom list</param>
        /// <returns>FiduciaryEntityListModel Node</returns>
        public static NodeBase<FiduciaryEntityListModelValueNode> Transform(this NodeBase<FiduciaryEntityListModelValueNode> list, CustomListDataContract<FiduciaryEntityListUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, even when it is null. A
            // new tree is created only when there is at least one contract to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FiduciaryEntityListModelValueNode>();
                }
                // The paging flag is overwritten on every non-empty merge, so it reflects the
                // latest batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing child nodes are indexed by their model's InternalUID.
                // Enumerable.ToDictionary throws if two existing children share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Children whose InternalUID does not appear in this batch are kept, so the tree
                // only grows or is refreshed. Example: the tree holds A, and the batch is A, B, B.
                // A is updated in place, B is added once, and the second B then updates the model
                // just added.
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the model overload for a null receiver, and the null
                        // makes Transform create a fresh model.
                        var model = ((FiduciaryEntityListModel) null).Transform(dc);
                        list.AddChildNode(new FiduciaryEntityListModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates it instead of adding a second node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is non-null here, so Transform mutates it in place and the
                        // returned reference is not needed.
                        dic[dc.InternalUID].Transform(dc);
                    }
                }
            }
            return list;
        }
        #endregion FiduciaryEntityListUpdateDataContract

        #region FiduciaryEntityListCreateDataContract
        
        /// <summary>
        /// Transform FiduciaryEntityListCreateDataContract to FiduciaryEntityListModel
        /// </summary>
        /// <param name="model">FiduciaryEntityListModel</param>
        /// <param name="dc">FiduciaryEntityListCreateDataContract</param>
        /// <returns>FiduciaryEntityListModel</returns>
        public static FiduciaryEntityListModel Transform(this FiduciaryEntityListModel model, FiduciaryEntityListCreateDataContract dc)
        {            
            // Same null handling as the update overload: a null contract returns the model
            // argument as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FiduciaryEntityListModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                                
                    // The nested FiduciaryEntities merge works as in the update overload, using
                    // the overload that matches the create contract's collection type.
                    if(dc.FiduciaryEntities != null)
                    {
                        model.FiduciaryEntities.Value = Transform(model.FiduciaryEntities.Value, dc.FiduciaryEntities);
                        model.FiduciaryEntities.OriginalValue = model.FiduciaryEntities.Value;
                    }
                    // Descriptions are merged per culture, and cultures absent from the contract
                    // stay as they are.
                    if(dc.Description != null)
                    {
                        foreach (var dataContractValue in dc.Description)
                        {
                            model.Description.SetValueFromCulture(dataContractValue.Language, dataContractValue.Value);
                        }
                    }
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                    
                    model.ActivationState.Value = dc.ActivationState;
                    model.ActivationState.OriginalValue = model.ActivationState.Value;
                    
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                    
                    // Null owner codes leave the model's existing values in place.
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
                    
                    // Unlike the update overload, VersionNumber is not copied here. A reused model
                    // therefore keeps its previous version, and a new one has whatever the model
                    // constructor sets.
                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                                
                
            }
            return model;
        }

        
        /// <summary>
        /// Transform FiduciaryEntityListCreateDataContract customList to Node of FiduciaryEntityListModel
        /// </summary>
        /// <param name="list">FiduciaryEntityListModel</param>
        /// <param name="dcs">FiduciaryEntityListCreateDataContract custom list</param>
        /// <returns>FiduciaryEntityListModel Node</returns>
        public static NodeBase<FiduciaryEntityListModelValueNode> Transform(this NodeBase<FiduciaryEntityListModelValueNode> list, CustomListDataContract<FiduciaryEntityListCreateDataContract> dcs)
        {
            // An empty or null batch returns the given tree unchanged, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FiduciaryEntityListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexing by InternalUID fails with an exception if the existing tree already
                // contains a duplicate key.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Contracts are matched to existing children by InternalUID. Unmatched ones become
                // new child nodes in batch order, and matched ones are refreshed in place. Nothing
                // is removed.
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = ((FiduciaryEntityListModel) null).Transform(dc);
                        list.AddChildNode(new FiduciaryEntityListModelValueNode(model));
                        // Adding the new model to the index lets a later duplicate in the same
                        // batch update this node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        dic[dc.InternalUID].Transform(dc);
                    }
                }
            }
            // The result is the tree passed in, or a new tree when none was given and the batch
            // was non-empty.
            return list;
        }
        #endregion FiduciaryEntityListCreateDataContract

                            }
}
