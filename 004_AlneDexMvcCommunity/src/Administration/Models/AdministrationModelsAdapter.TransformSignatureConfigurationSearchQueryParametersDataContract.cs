/*
 * Converts search-query parameters between the MVC model form and the service data-contract form
 * for signature configurations and skins. Single-item Transform overloads copy the fields one by
 * one. The list overloads walk a CustomListDataContract and merge its items into a NodeBase tree
 * keyed by InternalUID, calling the single-item overload for each entry. When copying into a
 * model, each tracked field gets both Value and OriginalValue, so a freshly loaded field starts
 * with its value equal to its baseline. Only the skin section also converts from model back to
 * contract, and it copies only fields that are present and have a value.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

        #region SignatureConfiguration

        /// <summary>
        /// When dc is null, returns the passed model untouched, which may itself be null. Otherwise
        /// it fills the given model or a new one. LegalFrameworkUID and ApplicationContext are
        /// copied even when the contract holds null. GetAuditFields is copied only when it is
        /// non-null, so a value already on the model survives a null. The field wrappers are
        /// dereferenced directly, so they must already exist on the model.
        /// </summary>
        public static SignatureConfigurationSearchQueryParametersModel Transform(SignatureConfigurationSearchQueryParametersModel model, SignatureConfigurationSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SignatureConfigurationSearchQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                model.LegalFrameworkUID.Value = dc.LegalFrameworkUID;
                // Copying the just-set Value into OriginalValue records the loaded value as the
                // field's baseline.
                model.LegalFrameworkUID.OriginalValue = model.LegalFrameworkUID.Value;
                model.ApplicationContext.Value = dc.ApplicationContext;
                model.ApplicationContext.OriginalValue = model.ApplicationContext.Value;
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into an existing tree instead of rebuilding it. When dcs is
        /// null or empty, list comes back unchanged, and HasMoreChildNodes is left alone too.
        /// Example: the list holds A and B and dcs carries B and C. B's model is updated in place,
        /// C is appended, and A stays. Nothing is ever removed.
        /// </summary>
        public static NodeBase<SignatureConfigurationSearchQueryParametersModelValueNode> Transform(NodeBase<SignatureConfigurationSearchQueryParametersModelValueNode> list,
            CustomListDataContract<SignatureConfigurationSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SignatureConfigurationSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Maps each existing node's model by InternalUID so matches can be updated in
                // place. ToDictionary throws if two existing nodes share a UID.
                var prevList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!prevList.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-item overload create a new model.
                        var model = Transform(null, item);
                        list.AddChildNode(new SignatureConfigurationSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this node instead of adding a second one.
                        prevList.Add(item.InternalUID, model);
                    }
                    else
                        Transform(prevList[item.InternalUID], item);
                }
            }
            return list;
        }

        #endregion
        #region Skin
                    
        /// <summary>
        /// Builds a contract from the model, or returns null for a null model. Each field is copied
        /// only when its wrapper exists and HasValue is true. Any field left unset keeps whatever
        /// default the new contract has, so the service receives only the criteria the user
        /// actually filled in.
        /// </summary>
        public static SkinSearchQueryParametersDataContract Transform(SkinSearchQueryParametersModel model)
        {
            SkinSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new SkinSearchQueryParametersDataContract();
                        
                if (model != null) 
                {
                    dc.InternalUID = model.InternalUID;
                }
                        
                if (model.Code != null && model.Code.HasValue)
                {
			        dc.Code = model.Code.Value;
                }
                        
                if (model.Name != null && model.Name.HasValue)
                {
			        dc.Name = model.Name.Value;
                }
                        
                if (model.Description != null && model.Description.HasValue)
                {
			        dc.Description = model.Description.Value;
                }
                        
                if (model.State != null && model.State.HasValue)
                {
			        dc.State = model.State.Value;
                }
                        
                if (model.IsDeleted != null && model.IsDeleted.HasValue)
                {
			        dc.IsDeleted = model.IsDeleted.Value;
                }
                        
                if (model.IsLocked != null && model.IsLocked.HasValue)
                {
			        dc.IsLocked = model.IsLocked.Value;
                }
                        
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
			        dc.CompanyId = model.CompanyId.Value;
                }
                        
                if (model.MarketId != null && model.MarketId.HasValue)
                {
			        dc.MarketId = model.MarketId.Value;
                }
                        
                if (model.PortalName != null && model.PortalName.HasValue)
                {
			        dc.PortalName = model.PortalName.Value;
                }
                        
                // StartIdx and EndIdx follow the same rule as the other fields, so paging bounds
                // are sent only when the model carries them.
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
			        dc.OrderParam = model.OrderParam.Value;
                }
  
                // AllWords2Search is handled like the other optional criteria.
                if(model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes. Each
        /// child's Value goes through the model-to-contract overload above, so a child with a null
        /// Value adds a null entry. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<SkinSearchQueryParametersDataContract> Transform(NodeBase<SkinSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SkinSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SkinSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<SkinSearchQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Works like the signature-configuration version, but every field is guarded by a null
        /// check on the contract. A null contract field therefore leaves the model's existing Value
        /// and OriginalValue as they were. When refreshing an existing model, only fields the
        /// service actually returned are overwritten. InternalUID is the one field copied
        /// unconditionally.
        /// </summary>
        public static SkinSearchQueryParametersModel Transform(SkinSearchQueryParametersModel model, SkinSearchQueryParametersDataContract dc) 
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SkinSearchQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                     if (dc.Code != null) 
                     {
                        model.Code.Value = dc.Code;
                        model.Code.OriginalValue = model.Code.Value;
                     }
                     if (dc.Name != null) 
                     {
                        model.Name.Value = dc.Name;
                        model.Name.OriginalValue = model.Name.Value;
                     }
                     if (dc.Description != null) 
                     {
                        model.Description.Value = dc.Description;
                        model.Description.OriginalValue = model.Description.Value;
                     }
                     if (dc.State != null) 
                     {
                        model.State.Value = dc.State;
                        model.State.OriginalValue = model.State.Value;
                     }
                     if (dc.IsDeleted != null) 
                     {
                        model.IsDeleted.Value = dc.IsDeleted;
                        model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                     }
                     if (dc.IsLocked != null) 
                     {
                        model.IsLocked.Value = dc.IsLocked;
                        model.IsLocked.OriginalValue = model.IsLocked.Value;
                     }
                     if (dc.CompanyId != null) 
                     {
                        model.CompanyId.Value = dc.CompanyId;
                        model.CompanyId.OriginalValue = model.CompanyId.Value;
                     }
                     if (dc.MarketId != null) 
                     {
                        model.MarketId.Value = dc.MarketId;
                        model.MarketId.OriginalValue = model.MarketId.Value;
                     }
                     if (dc.PortalName != null) 
                     {
                        model.PortalName.Value = dc.PortalName;
                        model.PortalName.OriginalValue = model.PortalName.Value;
                     }
                     // Paging bounds from the response replace those on the model and reset its
                     // baseline.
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
                     if (dc.OrderParam != null) 
                     {
                        model.OrderParam.Value = dc.OrderParam;
                        model.OrderParam.OriginalValue = model.OrderParam.Value;
                     }
                     // A null AllWords2Search in the response keeps the search text already on the
                     // model.
                     if(dc.AllWords2Search != null)
                     {
                        model.AllWords2Search.Value = dc.AllWords2Search;
                        model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                     }
            }
            return model;
        }

        /// <summary>
        /// Uses the same merge as the signature-configuration list. Existing skin nodes matched by
        /// InternalUID are refreshed in place, unknown UIDs are appended in contract order, and
        /// unmatched old nodes stay. When dcs is null or has no entries, the list is returned as it
        /// came, even if it is null.
        /// </summary>
        public static NodeBase<SkinSearchQueryParametersModelValueNode> Transform(NodeBase<SkinSearchQueryParametersModelValueNode> list, 
            CustomListDataContract<SkinSearchQueryParametersDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SkinSearchQueryParametersModelValueNode>();
                // The flag is set only for a non-empty batch, so an empty response keeps the
                // previous "more available" state.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the tree already holds two nodes with the same
                // InternalUID.
                var prevList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var item in dcs.Items)
                {
                    if(!prevList.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new SkinSearchQueryParametersModelValueNode(model));
                        // Adding the new model here makes a duplicate UID within this batch update
                        // the node just created.
                        prevList.Add(item.InternalUID, model);
                    }
                    else
                        Transform(prevList[item.InternalUID], item);
                }
            }
            return list;
        }
                
        #endregion
    }
}
