/*
 * Converts TSA provider search parameters and indexed search results between service data
 * contracts and MVC models, in both directions. The contract-to-model methods fill the model they
 * are given, or a new one when it is null, and set each field's Value and OriginalValue together.
 * The list overload merges incoming contracts into a tree node by InternalUID and calls the
 * single-item overload to update an existing child or build a new one. The model-to-contract
 * methods copy only the fields that hold a value, and the list form calls the single-model form
 * once per child node.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class TsaproxyModelsAdapter {
		    
        /// <summary>
        /// Returns the given model untouched, which may be null, when dc is null; otherwise it
        /// creates the model if needed. Each field is overwritten only when the contract's value is
        /// non-null, so a null in the contract keeps whatever the reused model already held.
        /// </summary>
        public static TSAProviderSearchQueryParametersModel Transform(TSAProviderSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchQueryParametersDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new TSAProviderSearchQueryParametersModel();
                }
                // InternalUID is copied without a check because the list overload uses it as the
                // key to match contracts to existing child nodes.
                model.InternalUID = dc.InternalUID;
                // Simple attributes: string                
                if (dc.AllWords2Search != null) {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    // OriginalValue is set from the value just loaded, so after the transform both
                    // hold the same contract value.
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null) {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null) {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null) {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if (dc.ProviderName != null) {
                    model.ProviderName.Value = dc.ProviderName;
                    model.ProviderName.OriginalValue = model.ProviderName.Value;
                }
                if (dc.ServerURL != null) {
                    model.ServerURL.Value = dc.ServerURL;
                    model.ServerURL.OriginalValue = model.ServerURL.Value;
                }
                if (dc.TimeStampMode != null) {
                    model.TimeStampMode.Value = dc.TimeStampMode;
                    model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;
                }
                // Simple attributes: DateTime             
                if (dc.CreateDateFrom!=null) {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if (dc.CreateDateTo!=null) {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if (dc.State != null) {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                // Paging bounds follow the same rule: if a reused model had StartIdx or EndIdx set
                // and the contract omits them, the old bounds stay.
                if (dc.StartIdx!=null) {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx!=null) {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null) {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
            }
		
        /// <summary>
        /// Merges contracts into the node's children instead of replacing them. For example, with
        /// children A and B and contracts B and C, B is updated in place, C is appended and A is
        /// kept; nothing is ever removed. A null or empty dcs returns list as given, possibly null,
        /// and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<TSAProviderSearchQueryParametersModelValueNode> Transform(NodeBase<TSAProviderSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchQueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<TSAProviderSearchQueryParametersModelValueNode>();
                    }
                // Carries the service's "more entities available" flag onto the node. This only
                // happens when at least one contract arrived.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing children must have distinct InternalUIDs, because ToDictionary
                // throws on a duplicate key. Every child's Value must also be non-null, since its
                // InternalUID is read here.
                Dictionary<Guid, TSAProviderSearchQueryParametersModel> set = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
 					if (!set.ContainsKey(dc.InternalUID)) {
 						TSAProviderSearchQueryParametersModel model = Transform(null, dc);
 						list.AddChildNode(new TSAProviderSearchQueryParametersModelValueNode(model));
 						// Registering the new model means a later contract with the same
 						// InternalUID in the same batch updates this model instead of adding a
 						// second node.
 						set.Add(dc.InternalUID, model);
					} 
					else {
						// The return value is not needed because the single-item Transform fills a
						// non-null model in place.
						Transform(set[dc.InternalUID], dc);
						}
					}
				}
            return list;
            }
        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper exists and
        /// HasValue is true, so fields without a value keep the new contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract Transform(TSAProviderIndexedSearchQueryResultSetModel model) {
            AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                    }
                // Simple attributes: Integer
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = (Int64)model.Id.Value.Value;
                    }
                // Simple attributes: string                
                if (model.ProviderName != null && model.ProviderName.HasValue) {
                    dc.ProviderName = model.ProviderName.Value;
                    }
                if (model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue) {
                    dc.ProviderCountryCode = model.ProviderCountryCode.Value;
                    }
                if (model.ServerURL != null && model.ServerURL.HasValue) {
                    dc.ServerURL = model.ServerURL.Value;
                    }
                if (model.TimeStampMode != null && model.TimeStampMode.HasValue) {
                    dc.TimeStampMode = model.TimeStampMode.Value.Value;
                    }
                if (model.State != null && model.State.HasValue) {
                    dc.State = model.State.Value.Value;
                    }
                if (model.BackupProviderName1 != null && model.BackupProviderName1.HasValue) {
                    dc.BackupProviderName1 = model.BackupProviderName1.Value;
                    }
                if (model.BackupProviderName2 != null && model.BackupProviderName2.HasValue) {
                    dc.BackupProviderName2 = model.BackupProviderName2.Value;
                    }
                }
            return dc;
            }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Contracts are
        /// added in child order. A child whose Value is null gives a null entry, because the
        /// single-model Transform returns null for it. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract> Transform(NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes) {
                  dcs.Items.Add(TsaproxyModelsAdapter.Transform(model.Value));
                    }
                }
            return dcs;
            }
        /// <summary>
        /// Unlike the search-parameters overload, every field is assigned without a null check, so
        /// a null in the contract clears the matching value on a reused model. When dc is null, the
        /// model is returned unchanged.
        /// </summary>
        public static TSAProviderIndexedSearchQueryResultSetModel Transform(TSAProviderIndexedSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new TSAProviderIndexedSearchQueryResultSetModel();
                }
                // InternalUID is overwritten as well, so passing a model with another ID re-keys
                // it to the contract's identity.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
                model.ServerURL.Value = dc.ServerURL;
                model.ServerURL.OriginalValue = model.ServerURL.Value;
                model.TimeStampMode.Value = dc.TimeStampMode;
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.BackupProviderName1.Value = dc.BackupProviderName1;
                model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
                model.BackupProviderName2.Value = dc.BackupProviderName2;
                model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;
            }
            return model;
            }
        }
    }
