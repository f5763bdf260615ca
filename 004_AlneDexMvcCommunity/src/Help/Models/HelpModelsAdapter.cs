/*
 * Converts help-page data between MVC-side models and service data contracts, in both directions.
 * Models hold each field in a wrapper with Value, OriginalValue and HasValue, and group records as
 * child value nodes under a NodeBase. Model-to-contract overloads copy only wrapped fields that
 * hold a value. Contract-to-model overloads fill a given or new model, setting Value and
 * OriginalValue together. List overloads either flatten a node tree into a CustomListDataContract
 * or merge contracts back into an existing tree by InternalUID, and TransformToCUDList sorts
 * edited HelpManager nodes into new, existing and removed sets by their Id.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Help.Generated;
using System;

namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// Holds no fields and no state between calls: every member is a public static overload, so the
    /// argument types alone pick the direction and the record type, and calls can be made in any
    /// order.
    /// </summary>
    public static class HelpModelsAdapter
    {
        
        #region HelpManagerSearchQueryParametersDataContractBase
        
		/// <summary>
		/// Returns null for a null model; otherwise a new contract in which only wrappers that
		/// exist and report HasValue are copied. Every other property keeps the contract's default.
		/// For example, a model with PageTitle set and PageId empty yields a contract carrying that
		/// title and the default PageId.
		/// </summary>
		public static HelpManagerSearchQueryParametersDataContract Transform(
            HelpManagerSearchQueryParametersModel model)
        {
            HelpManagerSearchQueryParametersDataContract helpManagerSearchQueryParametersDataContract = null;
            
            if (model != null) {
                helpManagerSearchQueryParametersDataContract = new HelpManagerSearchQueryParametersDataContract();
                
				if (model != null) {
                    // InternalUID is copied unconditionally because the list merge overloads match
                    // contracts back to models by this key.
                    helpManagerSearchQueryParametersDataContract.InternalUID = model.InternalUID;
                }
                
                // Both checks are needed: the null test guards against a missing wrapper object,
                // and the HasValue test keeps an unset field from overwriting the contract's
                // default with an empty value.
                if (model.PageId != null &&  model.PageId.HasValue) {
                    helpManagerSearchQueryParametersDataContract.PageId = model.PageId.Value;
                }
                
                if (model.PageTitle != null &&  model.PageTitle.HasValue) {
                    helpManagerSearchQueryParametersDataContract.PageTitle = model.PageTitle.Value;
                }
                
                if (model.UrlForWiki != null &&  model.UrlForWiki.HasValue) {
                    helpManagerSearchQueryParametersDataContract.UrlForWiki = model.UrlForWiki.Value;
                }
                
                if (model.StartIdx != null &&  model.StartIdx.HasValue) {
                    helpManagerSearchQueryParametersDataContract.StartIdx = model.StartIdx.Value;
                }
                
                if (model.EndIdx != null &&  model.EndIdx.HasValue) {
                    helpManagerSearchQueryParametersDataContract.EndIdx = model.EndIdx.Value;
                }
            
			
				// OrderParam follows the same rule as the fields above; when the model has no sort
				// choice, the contract keeps its default.
				if(model.OrderParam != null && model.OrderParam.HasValue)
					 {
					     helpManagerSearchQueryParametersDataContract.OrderParam = model.OrderParam.Value;
				}
            
			
                // AllWords2Search is the last field copied; adding a new search field here needs
                // the matching null-guarded copy in the reverse overload below.
                if (model.AllWords2Search != null &&  model.AllWords2Search.HasValue) {
                    helpManagerSearchQueryParametersDataContract.AllWords2Search = model.AllWords2Search.Value;
                }
                
            }
            
            return helpManagerSearchQueryParametersDataContract;
        }

		/// <summary>
		/// Flattens the node's children, in ChildNodes order, by calling the single-model overload
		/// on each. A null node, or one without children, gives null rather than an empty list, so
		/// callers must handle null.
		/// </summary>
		public static CustomListDataContract<HelpManagerSearchQueryParametersDataContract> Transform(NodeBase<HelpManagerSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<HelpManagerSearchQueryParametersDataContract> helpManagerSearchQueryParametersDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerSearchQueryParametersDataContracts = new CustomListDataContract<HelpManagerSearchQueryParametersDataContract>();
                // Items must be created before the loop because a freshly constructed
                // CustomListDataContract is given its list explicitly here, and Add at the next
                // step writes into it.
                helpManagerSearchQueryParametersDataContracts.Items = new CustomList<HelpManagerSearchQueryParametersDataContract>();
            
                foreach (HelpManagerSearchQueryParametersModelValueNode vn in models.ChildNodes) {
                    helpManagerSearchQueryParametersDataContracts.Items.Add(Transform(vn.Value));
                }
            }
            
            return helpManagerSearchQueryParametersDataContracts;
        }

        /// <summary>
        /// Fills the given model from the contract, creating one when model is null, and returns
        /// it. A null contract returns the model argument untouched, which may itself be null. A
        /// non-null model is updated in place, so the returned reference equals the argument.
        /// </summary>
        public static HelpManagerSearchQueryParametersModel Transform(
           HelpManagerSearchQueryParametersModel model,
           HelpManagerSearchQueryParametersDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
				
                // Fields that are null in the contract are skipped, so when merging into an
                // existing model the earlier value survives. A field that is copied gets Value and
                // OriginalValue set to the same thing, so it starts with no difference between
                // current and original.
                if (dc.PageId != null) {
                    model.PageId.Value = dc.PageId;
                    // OriginalValue is read back from the wrapper after the assignment, so it
                    // holds exactly what the wrapper stored rather than the raw contract value.
                    model.PageId.OriginalValue = model.PageId.Value;
                }
                
                if (dc.PageTitle != null) {
                    model.PageTitle.Value = dc.PageTitle;
                    model.PageTitle.OriginalValue = model.PageTitle.Value;
                }
                
                if (dc.UrlForWiki != null) {
                    model.UrlForWiki.Value = dc.UrlForWiki;
                    model.UrlForWiki.OriginalValue = model.UrlForWiki.Value;
                }
                
                if (dc.StartIdx != null) {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                
                if (dc.EndIdx != null) {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            
			
				if (dc.OrderParam != null) {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            
				
                if (dc.AllWords2Search != null) {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                
            }
            
            return model;
        }
        
        /// <summary>
        /// Merges a page of contracts into a tree, creating the tree when list is null. Contracts
        /// whose InternalUID is already present update that model in place; others are appended as
        /// new child nodes. Nodes not mentioned in dcs are left as they are.
        /// </summary>
        public static NodeBase<HelpManagerSearchQueryParametersModelValueNode> Transform(
            NodeBase<HelpManagerSearchQueryParametersModelValueNode> list,
            CustomListDataContract<HelpManagerSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns list untouched, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerSearchQueryParametersModelValueNode>();
                }
				
				// The paging flag comes from the service page and overwrites whatever the tree
				// held before.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Builds an InternalUID lookup over the existing children. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID, so the tree
                // must hold distinct keys before this call.
                Dictionary<System.Guid, HelpManagerSearchQueryParametersModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerSearchQueryParametersModel tmpmodel;
                // Example: a tree holding A, and dcs holding A then B. A is found and updated in
                // place. B is not found, so a new model is built from it, wrapped in a node,
                // appended, and recorded. The tree ends with A (changed) and B.
                foreach (HelpManagerSearchQueryParametersDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerSearchQueryParametersModelValueNode(tmpmodel));
                        // Recording the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of appending a second node. Without this
                        // step, a later ToDictionary over the tree would throw on the duplicate
                        // key.
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        // The return value is ignored because the existing model is non-null and
                        // is therefore updated in place.
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        #endregion
        
        #region HelpManagerGetWikiUrlQueryResultSetDataContractBase
        
		/// <summary>
		/// Same rule as the search-parameter overload: null model gives null, and each of the three
		/// URLs is copied only when its wrapper exists and has a value.
		/// </summary>
		public static HelpManagerGetWikiUrlQueryResultSetDataContract Transform(
            HelpManagerGetWikiUrlQueryResultSetModel model)
        {
            HelpManagerGetWikiUrlQueryResultSetDataContract helpManagerGetWikiUrlQueryResultSetDataContract = null;
            
            if (model != null) {
                helpManagerGetWikiUrlQueryResultSetDataContract = new HelpManagerGetWikiUrlQueryResultSetDataContract();
                
				if (model != null) {
                    helpManagerGetWikiUrlQueryResultSetDataContract.InternalUID = model.InternalUID;
                }
                
                if (model.CustomerWikiUrl != null &&  model.CustomerWikiUrl.HasValue) {
                    helpManagerGetWikiUrlQueryResultSetDataContract.CustomerWikiUrl = model.CustomerWikiUrl.Value;
                }
                
                if (model.SupplierWikiUrl != null &&  model.SupplierWikiUrl.HasValue) {
                    helpManagerGetWikiUrlQueryResultSetDataContract.SupplierWikiUrl = model.SupplierWikiUrl.Value;
                }
                
                if (model.PublicWikiUrl != null &&  model.PublicWikiUrl.HasValue) {
                    helpManagerGetWikiUrlQueryResultSetDataContract.PublicWikiUrl = model.PublicWikiUrl.Value;
                }
                
            }
            
            return helpManagerGetWikiUrlQueryResultSetDataContract;
        }

		/// <summary>
		/// Returns null for a null or childless node; otherwise one contract per child, in child
		/// order.
		/// </summary>
		public static CustomListDataContract<HelpManagerGetWikiUrlQueryResultSetDataContract> Transform(NodeBase<HelpManagerGetWikiUrlQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<HelpManagerGetWikiUrlQueryResultSetDataContract> helpManagerGetWikiUrlQueryResultSetDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerGetWikiUrlQueryResultSetDataContracts = new CustomListDataContract<HelpManagerGetWikiUrlQueryResultSetDataContract>();
                helpManagerGetWikiUrlQueryResultSetDataContracts.Items = new CustomList<HelpManagerGetWikiUrlQueryResultSetDataContract>();
            
                foreach (HelpManagerGetWikiUrlQueryResultSetModelValueNode vn in models.ChildNodes) {
                    helpManagerGetWikiUrlQueryResultSetDataContracts.Items.Add(Transform(vn.Value));
                }
            }
            
            return helpManagerGetWikiUrlQueryResultSetDataContracts;
        }

        /// <summary>
        /// Unlike the search-parameter overload, the three URLs here are assigned without a null
        /// check. Merging a contract with a null URL therefore replaces any earlier model value
        /// with null.
        /// </summary>
        public static HelpManagerGetWikiUrlQueryResultSetModel Transform(
           HelpManagerGetWikiUrlQueryResultSetModel model,
           HelpManagerGetWikiUrlQueryResultSetDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerGetWikiUrlQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
				
                model.CustomerWikiUrl.Value = dc.CustomerWikiUrl;
                model.CustomerWikiUrl.OriginalValue = model.CustomerWikiUrl.Value;
            
                model.SupplierWikiUrl.Value = dc.SupplierWikiUrl;
                model.SupplierWikiUrl.OriginalValue = model.SupplierWikiUrl.Value;
            
                model.PublicWikiUrl.Value = dc.PublicWikiUrl;
                model.PublicWikiUrl.OriginalValue = model.PublicWikiUrl.Value;
            
            }
            
            return model;
        }
        
        /// <summary>
        /// Same InternalUID merge as the search-parameter list overload: match and update in place,
        /// or build, append and record so that repeats in dcs collapse onto one node.
        /// </summary>
        public static NodeBase<HelpManagerGetWikiUrlQueryResultSetModelValueNode> Transform(
            NodeBase<HelpManagerGetWikiUrlQueryResultSetModelValueNode> list,
            CustomListDataContract<HelpManagerGetWikiUrlQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerGetWikiUrlQueryResultSetModelValueNode>();
                }
				
				// The paging flag is set only on this non-empty path, so an empty page leaves the
				// previous flag in place.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, HelpManagerGetWikiUrlQueryResultSetModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerGetWikiUrlQueryResultSetModel tmpmodel;
                foreach (HelpManagerGetWikiUrlQueryResultSetDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerGetWikiUrlQueryResultSetModelValueNode(tmpmodel));
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        #endregion
        
        #region HelpManagerDataContractBase
        
		/// <summary>
		/// Builds the general HelpManager contract from the model. Only fields that have a value
		/// are copied, plus Id when present, and then audit data. This is the only
		/// model-to-contract overload here that calls the audit helper.
		/// </summary>
		public static HelpManagerDataContract Transform(
            HelpManagerModel model)
        {
            HelpManagerDataContract helpManagerDataContract = null;
            
            if (model != null) {
                helpManagerDataContract = new HelpManagerDataContract();
                
				if (model != null) {
                    helpManagerDataContract.InternalUID = model.InternalUID;
                }
                
                if (model.PageId != null &&  model.PageId.HasValue) {
                    helpManagerDataContract.PageId = model.PageId.Value;
                }
                
                if (model.PageTitle != null &&  model.PageTitle.HasValue) {
                    helpManagerDataContract.PageTitle = model.PageTitle.Value;
                }
                
                if (model.CustomerWikiUrl != null &&  model.CustomerWikiUrl.HasValue) {
                    helpManagerDataContract.CustomerWikiUrl = model.CustomerWikiUrl.Value;
                }
                
                if (model.SupplierWikiUrl != null &&  model.SupplierWikiUrl.HasValue) {
                    helpManagerDataContract.SupplierWikiUrl = model.SupplierWikiUrl.Value;
                }
                
                if (model.PublicWikiUrl != null &&  model.PublicWikiUrl.HasValue) {
                    helpManagerDataContract.PublicWikiUrl = model.PublicWikiUrl.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
				{
					// The Id wrapper holds a nullable long, so the second Value unwraps it to the
					// plain long the contract carries.
					helpManagerDataContract.Id = model.Id.Value.Value;
				}	

                // Audit data is filled only after the field copy, by a helper that takes both the
                // contract and the model.
                ModelHelper.FillAuditData(helpManagerDataContract, model);
            }
            
            return helpManagerDataContract;
        }

		/// <summary>
		/// Returns null for a null or childless node; otherwise the contracts are in child order,
		/// each built with the audit-filling overload.
		/// </summary>
		public static CustomListDataContract<HelpManagerDataContract> Transform(NodeBase<HelpManagerModelValueNode> models)
        {
            CustomListDataContract<HelpManagerDataContract> helpManagerDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerDataContracts = new CustomListDataContract<HelpManagerDataContract>();
                helpManagerDataContracts.Items = new CustomList<HelpManagerDataContract>();
            
                foreach (HelpManagerModelValueNode vn in models.ChildNodes) {
                    helpManagerDataContracts.Items.Add(Transform(vn.Value));
                }
            }
            
            return helpManagerDataContracts;
        }

		/// <summary>
		/// Same field copy as the general overload, including Id when present, but it produces the
		/// create contract and does not call the audit helper.
		/// </summary>
		public static HelpManagerCreateDataContract TransformToCreate(
            HelpManagerModel model)
        {
            HelpManagerCreateDataContract helpManagerDataContract = null;
            
            if (model != null) {
                helpManagerDataContract = new HelpManagerCreateDataContract();
                
				if (model != null) {
                    helpManagerDataContract.InternalUID = model.InternalUID;
                }
                
                if (model.PageId != null &&  model.PageId.HasValue) {
                    helpManagerDataContract.PageId = model.PageId.Value;
                }
                
                if (model.PageTitle != null &&  model.PageTitle.HasValue) {
                    helpManagerDataContract.PageTitle = model.PageTitle.Value;
                }
                
                if (model.CustomerWikiUrl != null &&  model.CustomerWikiUrl.HasValue) {
                    helpManagerDataContract.CustomerWikiUrl = model.CustomerWikiUrl.Value;
                }
                
                if (model.SupplierWikiUrl != null &&  model.SupplierWikiUrl.HasValue) {
                    helpManagerDataContract.SupplierWikiUrl = model.SupplierWikiUrl.Value;
                }
                
                if (model.PublicWikiUrl != null &&  model.PublicWikiUrl.HasValue) {
                    helpManagerDataContract.PublicWikiUrl = model.PublicWikiUrl.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
				{
					helpManagerDataContract.Id = model.Id.Value.Value;
				}	
            }
            
            return helpManagerDataContract;
        }

		/// <summary>
		/// Returns null for a null or childless node; otherwise each child goes through the create
		/// overload, whatever Id it holds.
		/// </summary>
		public static CustomListDataContract<HelpManagerCreateDataContract> TransformToCreate(NodeBase<HelpManagerModelValueNode> models)
        {
            CustomListDataContract<HelpManagerCreateDataContract> helpManagerDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerDataContracts = new CustomListDataContract<HelpManagerCreateDataContract>();
                helpManagerDataContracts.Items = new CustomList<HelpManagerCreateDataContract>();
            
                foreach (HelpManagerModelValueNode vn in models.ChildNodes) {
                    helpManagerDataContracts.Items.Add(TransformToCreate(vn.Value));
                }
            }
            
            return helpManagerDataContracts;
        }

		/// <summary>
		/// Same field copy as the create overload, plus VersionNumber. VersionNumber is the one
		/// field that separates the update contract from the create contract.
		/// </summary>
		public static HelpManagerUpdateDataContract TransformToUpdate(
            HelpManagerModel model)
        {
            HelpManagerUpdateDataContract helpManagerDataContract = null;
            
            if (model != null) {
                helpManagerDataContract = new HelpManagerUpdateDataContract();
                
				if (model != null) {
                    helpManagerDataContract.InternalUID = model.InternalUID;
                }
                
                if (model.PageId != null &&  model.PageId.HasValue) {
                    helpManagerDataContract.PageId = model.PageId.Value;
                }
                
                if (model.PageTitle != null &&  model.PageTitle.HasValue) {
                    helpManagerDataContract.PageTitle = model.PageTitle.Value;
                }
                
                if (model.CustomerWikiUrl != null &&  model.CustomerWikiUrl.HasValue) {
                    helpManagerDataContract.CustomerWikiUrl = model.CustomerWikiUrl.Value;
                }
                
                if (model.SupplierWikiUrl != null &&  model.SupplierWikiUrl.HasValue) {
                    helpManagerDataContract.SupplierWikiUrl = model.SupplierWikiUrl.Value;
                }
                
                if (model.PublicWikiUrl != null &&  model.PublicWikiUrl.HasValue) {
                    helpManagerDataContract.PublicWikiUrl = model.PublicWikiUrl.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
				{
					helpManagerDataContract.Id = model.Id.Value.Value;
				}
            
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber wraps a nullable int, so a double Value unwrap gives the int
					// the update contract carries.
					helpManagerDataContract.VersionNumber = model.VersionNumber.Value.Value;
				}	
            }
            
            return helpManagerDataContract;
        }

		/// <summary>
		/// Returns null for a null or childless node; otherwise each child goes through the update
		/// overload, with no check of its Id.
		/// </summary>
		public static CustomListDataContract<HelpManagerUpdateDataContract> TransformToUpdate(NodeBase<HelpManagerModelValueNode> models)
        {
            CustomListDataContract<HelpManagerUpdateDataContract> helpManagerDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerDataContracts = new CustomListDataContract<HelpManagerUpdateDataContract>();
                helpManagerDataContracts.Items = new CustomList<HelpManagerUpdateDataContract>();
            
                foreach (HelpManagerModelValueNode vn in models.ChildNodes) {
                    helpManagerDataContracts.Items.Add(TransformToUpdate(vn.Value));
                }
            }
            
            return helpManagerDataContracts;
        }

        /// <summary>
        /// PageId and PageTitle are assigned unconditionally, while the three URLs are assigned
        /// only when non-null. Merging a contract with a null URL therefore keeps the model's
        /// earlier URL.
        /// </summary>
        public static HelpManagerModel Transform(
           HelpManagerModel model,
           HelpManagerDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerModel();
                }

                model.InternalUID = dc.InternalUID;
				
				// The contract's Id is a plain long, and it is always wrapped as a non-null value.
				// A contract with Id 0 therefore gives a model whose Id has the value 0, not null,
				// and TransformToCUDList later treats that as a new record because it is not above
				// zero.
				model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                model.PageTitle.Value = dc.PageTitle;
                model.PageTitle.OriginalValue = model.PageTitle.Value;
            
                if (dc.CustomerWikiUrl != null) {
                    model.CustomerWikiUrl.Value = dc.CustomerWikiUrl;
                    model.CustomerWikiUrl.OriginalValue = model.CustomerWikiUrl.Value;
                }
                
                if (dc.SupplierWikiUrl != null) {
                    model.SupplierWikiUrl.Value = dc.SupplierWikiUrl;
                    model.SupplierWikiUrl.OriginalValue = model.SupplierWikiUrl.Value;
                }
                
                if (dc.PublicWikiUrl != null) {
                    model.PublicWikiUrl.Value = dc.PublicWikiUrl;
                    model.PublicWikiUrl.OriginalValue = model.PublicWikiUrl.Value;
                }
                
                
                // Only this contract-to-model overload copies audit data back; the create and
                // update overloads below do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }
        
        /// <summary>
        /// Same InternalUID merge as the other list overloads, using the general contract, so
        /// merged models also receive audit data.
        /// </summary>
        public static NodeBase<HelpManagerModelValueNode> Transform(
            NodeBase<HelpManagerModelValueNode> list,
            CustomListDataContract<HelpManagerDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerModelValueNode>();
                }
				
				// The paging flag is taken from the contract page and replaces any value the tree
				// held before.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, HelpManagerModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerModel tmpmodel;
                foreach (HelpManagerDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerModelValueNode(tmpmodel));
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        /// <summary>
        /// Fills the model from a create contract. Id, PageId and PageTitle are always set; the
        /// URLs are set only when non-null. Neither audit data nor VersionNumber is touched.
        /// </summary>
        public static HelpManagerModel Transform(
           HelpManagerModel model,
           HelpManagerCreateDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerModel();
                }

                model.InternalUID = dc.InternalUID;
				
				model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                model.PageTitle.Value = dc.PageTitle;
                model.PageTitle.OriginalValue = model.PageTitle.Value;
            
                if (dc.CustomerWikiUrl != null) {
                    model.CustomerWikiUrl.Value = dc.CustomerWikiUrl;
                    model.CustomerWikiUrl.OriginalValue = model.CustomerWikiUrl.Value;
                }
                
                if (dc.SupplierWikiUrl != null) {
                    model.SupplierWikiUrl.Value = dc.SupplierWikiUrl;
                    model.SupplierWikiUrl.OriginalValue = model.SupplierWikiUrl.Value;
                }
                
                if (dc.PublicWikiUrl != null) {
                    model.PublicWikiUrl.Value = dc.PublicWikiUrl;
                    model.PublicWikiUrl.OriginalValue = model.PublicWikiUrl.Value;
                }
                
            }
            
            return model;
        }
        
        /// <summary>
        /// Merges create contracts by InternalUID. Because the create overload leaves VersionNumber
        /// alone, models that already exist keep their earlier version.
        /// </summary>
        public static NodeBase<HelpManagerModelValueNode> Transform(
            NodeBase<HelpManagerModelValueNode> list,
            CustomListDataContract<HelpManagerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerModelValueNode>();
                }
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, HelpManagerModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerModel tmpmodel;
                foreach (HelpManagerCreateDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerModelValueNode(tmpmodel));
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        /// <summary>
        /// Fills the model from an update contract with the same rules as the create overload, then
        /// also sets VersionNumber.
        /// </summary>
        public static HelpManagerModel Transform(
           HelpManagerModel model,
           HelpManagerUpdateDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerModel();
                }

                model.InternalUID = dc.InternalUID;
				
				model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                model.PageTitle.Value = dc.PageTitle;
                model.PageTitle.OriginalValue = model.PageTitle.Value;
            
                if (dc.CustomerWikiUrl != null) {
                    model.CustomerWikiUrl.Value = dc.CustomerWikiUrl;
                    model.CustomerWikiUrl.OriginalValue = model.CustomerWikiUrl.Value;
                }
                
                if (dc.SupplierWikiUrl != null) {
                    model.SupplierWikiUrl.Value = dc.SupplierWikiUrl;
                    model.SupplierWikiUrl.OriginalValue = model.SupplierWikiUrl.Value;
                }
                
                if (dc.PublicWikiUrl != null) {
                    model.PublicWikiUrl.Value = dc.PublicWikiUrl;
                    model.PublicWikiUrl.OriginalValue = model.PublicWikiUrl.Value;
                }
                
				
				// The contract's int VersionNumber is always wrapped as a non-null value, so a
				// default 0 arrives as 0, not as an empty field.
				model.VersionNumber.Value = new System.Nullable<int>(dc.VersionNumber);
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            
            return model;
        }
        
        /// <summary>
        /// Merges update contracts by InternalUID. This is the overload that refreshes
        /// VersionNumber on the models it matches.
        /// </summary>
        public static NodeBase<HelpManagerModelValueNode> Transform(
            NodeBase<HelpManagerModelValueNode> list,
            CustomListDataContract<HelpManagerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerModelValueNode>();
                }
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, HelpManagerModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerModel tmpmodel;
                foreach (HelpManagerUpdateDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerModelValueNode(tmpmodel));
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        #endregion
        
        #region HelpManagerSearchQueryResultSetDataContractBase
        
		/// <summary>
		/// Returns null for a null model; otherwise Id and each field with a value are copied to
		/// the search result contract.
		/// </summary>
		public static HelpManagerSearchQueryResultSetDataContract Transform(
            HelpManagerSearchQueryResultSetModel model)
        {
            HelpManagerSearchQueryResultSetDataContract helpManagerSearchQueryResultSetDataContract = null;
            
            if (model != null) {
                helpManagerSearchQueryResultSetDataContract = new HelpManagerSearchQueryResultSetDataContract();
                
				if (model != null) {
                    helpManagerSearchQueryResultSetDataContract.InternalUID = model.InternalUID;
                }
                
                // Id is checked first on the wrapper and then unwrapped twice, because it holds a
                // nullable long.
                if (model.Id != null && model.Id.HasValue)
				{
					helpManagerSearchQueryResultSetDataContract.Id = model.Id.Value.Value;
				}
            
				
                if (model.PageId != null &&  model.PageId.HasValue) {
                    helpManagerSearchQueryResultSetDataContract.PageId = model.PageId.Value;
                }
                
                if (model.PageTitle != null &&  model.PageTitle.HasValue) {
                    helpManagerSearchQueryResultSetDataContract.PageTitle = model.PageTitle.Value;
                }
                
                if (model.CustomerWikiUrl != null &&  model.CustomerWikiUrl.HasValue) {
                    helpManagerSearchQueryResultSetDataContract.CustomerWikiUrl = model.CustomerWikiUrl.Value;
                }
                
                if (model.SupplierWikiUrl != null &&  model.SupplierWikiUrl.HasValue) {
                    helpManagerSearchQueryResultSetDataContract.SupplierWikiUrl = model.SupplierWikiUrl.Value;
                }
                
                if (model.PublicWikiUrl != null &&  model.PublicWikiUrl.HasValue) {
                    helpManagerSearchQueryResultSetDataContract.PublicWikiUrl = model.PublicWikiUrl.Value;
                }
                
            }
            
            return helpManagerSearchQueryResultSetDataContract;
        }

		/// <summary>
		/// Returns null for a null or childless node; otherwise one result contract per child, in
		/// child order.
		/// </summary>
		public static CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> Transform(NodeBase<HelpManagerSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> helpManagerSearchQueryResultSetDataContracts = null;
            
            if (models != null && models.HasChildNodes) {
                helpManagerSearchQueryResultSetDataContracts = new CustomListDataContract<HelpManagerSearchQueryResultSetDataContract>();
                helpManagerSearchQueryResultSetDataContracts.Items = new CustomList<HelpManagerSearchQueryResultSetDataContract>();
            
                foreach (HelpManagerSearchQueryResultSetModelValueNode vn in models.ChildNodes) {
                    helpManagerSearchQueryResultSetDataContracts.Items.Add(Transform(vn.Value));
                }
            }
            
            return helpManagerSearchQueryResultSetDataContracts;
        }

        /// <summary>
        /// Every field, the URLs included, is assigned without a null check. A merge therefore
        /// overwrites all model fields with the contract's values, nulls included.
        /// </summary>
        public static HelpManagerSearchQueryResultSetModel Transform(
           HelpManagerSearchQueryResultSetModel model,
           HelpManagerSearchQueryResultSetDataContract dc)
        {
            if (dc != null) {
                if (model == null) {
                    model = new HelpManagerSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
				
				model.Id.Value = new System.Nullable<long>(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                model.PageTitle.Value = dc.PageTitle;
                model.PageTitle.OriginalValue = model.PageTitle.Value;
                model.CustomerWikiUrl.Value = dc.CustomerWikiUrl;
                model.CustomerWikiUrl.OriginalValue = model.CustomerWikiUrl.Value;
                model.SupplierWikiUrl.Value = dc.SupplierWikiUrl;
                model.SupplierWikiUrl.OriginalValue = model.SupplierWikiUrl.Value;
                model.PublicWikiUrl.Value = dc.PublicWikiUrl;
                model.PublicWikiUrl.OriginalValue = model.PublicWikiUrl.Value;
            
            }
            
            return model;
        }
        
        /// <summary>
        /// Same InternalUID merge as the other list overloads; rows already in the tree are
        /// overwritten field by field rather than duplicated.
        /// </summary>
        public static NodeBase<HelpManagerSearchQueryResultSetModelValueNode> Transform(
            NodeBase<HelpManagerSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<HelpManagerSearchQueryResultSetModelValueNode>();
                }
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<System.Guid, HelpManagerSearchQueryResultSetModel> dictionaryList =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HelpManagerSearchQueryResultSetModel tmpmodel;
                foreach (HelpManagerSearchQueryResultSetDataContract dc in dcs.Items) {
                    if (!dictionaryList.ContainsKey(dc.InternalUID)) {
                        tmpmodel = Transform(null, dc);
                        list.AddChildNode(new HelpManagerSearchQueryResultSetModelValueNode(tmpmodel));
                        dictionaryList.Add(dc.InternalUID, tmpmodel);
                    } else {
                        Transform(dictionaryList[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }
        
        #endregion
        
        #region HelpManagerCUDListDataContract
        
		/// <summary>
		/// Splits the edited HelpManager nodes into three sets for one service call: records
		/// without a positive Id become create contracts, the others become update contracts, and
		/// RemovedIds become deletions. It returns null when the input is null or yields nothing to
		/// send.
		/// </summary>
		public static HelpManagerCUDListDataContract TransformToCUDList(HelpManagerModelValueNodeCollectionValueNode model)
        {
            HelpManagerCUDListDataContract helpManagerCUDListDataContract = null;
            
            if (model != null) {

                // Node values are classified only when the collection has a value; RemovedIds is
                // still read afterwards even when it has none.
                if (model.HasValue) {
               
                    foreach (var hManagerValueNode in model.Value) {
                        // Example: nodes with Id 0, unset Id and Id 42 send the first two to
                        // NewEntities and the third to ExistingEntities.
                        if (!hManagerValueNode.Value.Id.HasValue || hManagerValueNode.Value.Id.Value <= 0) {
                            
                            // The contract and each of its lists are created lazily, so sets with
                            // nothing to send stay null and an empty edit yields a null result.
                            if (helpManagerCUDListDataContract == null) {
                                helpManagerCUDListDataContract = new HelpManagerCUDListDataContract();
                            }
                            
                            if (helpManagerCUDListDataContract.NewEntities == null) {
                                helpManagerCUDListDataContract.NewEntities = new CustomListDataContract<HelpManagerCreateDataContract>();
                                helpManagerCUDListDataContract.NewEntities.Items = new CustomList<HelpManagerCreateDataContract>();
                            }
                            
                            // The create contract carries no VersionNumber, so new rows are sent
                            // without one.
                            helpManagerCUDListDataContract.NewEntities.Add(TransformToCreate(hManagerValueNode.Value));
                        } else {
                            
                            if (helpManagerCUDListDataContract == null) {
                                helpManagerCUDListDataContract = new HelpManagerCUDListDataContract();
                            }
                            
                            if (helpManagerCUDListDataContract.ExistingEntities == null) {
                                helpManagerCUDListDataContract.ExistingEntities = new CustomListDataContract<HelpManagerUpdateDataContract>();
                                helpManagerCUDListDataContract.ExistingEntities.Items = new CustomList<HelpManagerUpdateDataContract>();
                            }
                            
                            // The update contract carries the model's VersionNumber along with its
                            // Id.
                            helpManagerCUDListDataContract.ExistingEntities.Add(TransformToUpdate(hManagerValueNode.Value));
                        }
                    }
                }
                
                // Removed ids are added in their stored order without checking for duplicates.
                // Example: no node values and RemovedIds {7, 9} gives a contract whose only set is
                // DeletedEntities [7, 9].
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) { 
                        
                    if (helpManagerCUDListDataContract == null) {
                        helpManagerCUDListDataContract = new HelpManagerCUDListDataContract();
                    }
                    
                    if (helpManagerCUDListDataContract.DeletedEntities == null) {
                        helpManagerCUDListDataContract.DeletedEntities = new CustomListDataContract<long>();
                        helpManagerCUDListDataContract.DeletedEntities.Items = new CustomList<long>();
                    }
                    
                    foreach (var removedId in model.RemovedIds) {     
                        helpManagerCUDListDataContract.DeletedEntities.Add(removedId);
                    }
                        
                }
            }
            
            return helpManagerCUDListDataContract;
        }

        public static NodeBase<HelpManagerModelValueNode> Transform(NodeBase<HelpManagerModelValueNode> list, HelpManagerCUDListDataContract dc)
        {
            // The merge work is done by ModelsAdapterHelper.TransformLists, which is passed a
            // fresh empty tree and the create and update contract overloads. The explicit Func
            // types select those two overloads out of the many Transform overloads in this class.
            return ModelsAdapterHelper.TransformLists<HelpManagerCUDListDataContract, HelpManagerCreateDataContract, HelpManagerUpdateDataContract, HelpManagerModelValueNode, HelpManagerModel>(dc, list, new NodeBase<HelpManagerModelValueNode>(), new Func<HelpManagerModel, HelpManagerCreateDataContract, HelpManagerModel>(Transform), new Func<HelpManagerModel, HelpManagerUpdateDataContract, HelpManagerModel>(Transform));
        }
        
        #endregion
		
		#region HelpManagerSearchOrderParam
		
		/// <summary>
		/// Builds a tree of sort-order options from the service list. Each contract is wrapped
		/// directly in a value node, with no field mapping.
		/// </summary>
		public static NodeBase<HelpManagerSearchOrderParamValueNode> Transform(NodeBase<HelpManagerSearchOrderParamValueNode> list, CustomListDataContract<HelpManagerSearchOrderParamDataContract> enumDcList)
        {
            // A null list argument is replaced by an empty tree, so this overload never returns
            // null.
            if (list == null) {
                list = new NodeBase<HelpManagerSearchOrderParamValueNode>();
            }
            
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<HelpManagerSearchOrderParamValueNode>();        
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                
                foreach (HelpManagerSearchOrderParamDataContract dc in enumDcList.Items) {
                    // Options are appended in the order the service list gives them, one node per
                    // entry.
                    list.AddChildNode(new HelpManagerSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Rebuilds the option list from the tree, skipping nodes with no value. This overload
        /// returns a non-null contract even for a null or childless node, unlike the other list
        /// overloads here.
        /// </summary>
        public static CustomListDataContract<HelpManagerSearchOrderParamDataContract> Transform(NodeBase<HelpManagerSearchOrderParamValueNode> node)
        {
            CustomListDataContract<HelpManagerSearchOrderParamDataContract> dcCustomList = new CustomListDataContract<HelpManagerSearchOrderParamDataContract>();
            
            if (node != null && node.ChildNodesCount > 0) {
            
                dcCustomList = new CustomListDataContract<HelpManagerSearchOrderParamDataContract>();
                dcCustomList.Items = new CustomList<HelpManagerSearchOrderParamDataContract>();
                // The paging flag is carried back from the tree into the contract page.
                dcCustomList.HasMoreEntities = node.HasMoreChildNodes;
            
                foreach (HelpManagerSearchOrderParamValueNode vnode in node.ChildNodes) {
                    // Both the node's HasValue and the nullable it holds are checked, because the
                    // option contract is a value type held as a nullable, and only set values are
                    // added.
                    if (vnode.HasValue)
					{
						System.Nullable<HelpManagerSearchOrderParamDataContract> tmp = vnode.Value;
						if (tmp.HasValue)
						{
	                        dcCustomList.Items.Add(vnode.Value.Value);
						}
                    }
                }
            }
            return dcCustomList;
        }
        #endregion
    }
}
