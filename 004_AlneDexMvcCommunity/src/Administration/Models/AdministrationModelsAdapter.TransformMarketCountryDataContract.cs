/*
 * Converts market-country data contracts (plain, create and update) into MarketCountryModel
 * objects and tree nodes, and converts market search result models back into data contracts. The
 * single-contract Transform overloads fill a model in place, creating one when it is null, and set
 * each copied field's OriginalValue equal to its new Value. The list overloads reuse them,
 * matching existing child nodes by InternalUID so that a known contract updates its model instead
 * of adding a node. The two search overloads go the other way, copying only fields that are
 * present.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Administration.Models{
    public static partial class AdministrationModelsAdapter{
        /// <summary>
        /// Returns the model unchanged, which may be null, when the contract is null. Id is always
        /// copied, but the text fields and MarketCountriesId only when the contract carries them,
        /// so a reused model keeps its earlier values for anything the contract leaves out.
        /// </summary>
        public static MarketCountryModel Transform(MarketCountryModel model, MarketCountryDataContract dc){
            if(dc != null){
                if(model == null){
                     model = new MarketCountryModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is copied without a check, so a default Id in the contract overwrites
                // whatever the model held.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null contract value skips the field entirely, leaving both Value and
                // OriginalValue as they were.
                if(dc.CountryCode != null){
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if(dc.CountryVersion != null){
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if(dc.CountryNorm != null){
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                // MarketCountriesId is nullable on the contract, so HasValue plays the role of the
                // null checks above.
                if(dc.MarketCountriesId.HasValue){
                    model.MarketCountriesId.Value = dc.MarketCountriesId;
                    model.MarketCountriesId.OriginalValue = model.MarketCountriesId.Value;
                }
                // Audit data is filled only in this overload; the create and update overloads
                // below do not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges a page of contracts into a node tree. A null or empty page returns the list
        /// untouched, so a null list stays null. For example, with existing nodes for UIDs A and B
        /// and incoming A and C, A's model is updated in place, C gets a new node, and B is kept.
        /// </summary>
        public static NodeBase<MarketCountryModelValueNode> Transform(NodeBase<MarketCountryModelValueNode> list, CustomListDataContract<MarketCountryDataContract> dcs){
            if(dcs != null && dcs.Count > 0){
                if(list == null){
                    list = new NodeBase<MarketCountryModelValueNode>();
                }
                // Overwritten on every non-empty page, so it reflects only the latest page's
                // HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes by InternalUID; ToDictionary throws if two existing
                // child nodes share a UID, so the tree must already hold unique UIDs.
                var listTransformer = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                foreach(var dc in dcs.Items){
                    MarketCountryModel model;
                    if(!listTransformer.ContainsKey(dc.InternalUID)){
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketCountryModelValueNode(model));
                        // Registering the new model here means a UID repeated later in the same
                        // page updates this model instead of adding a second node.
                        listTransformer.Add(dc.InternalUID, model);
                    } else {
                        Transform(listTransformer[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the plain overload, but no audit data is filled from a create contract.
        /// </summary>
        public static MarketCountryModel Transform(MarketCountryModel model, MarketCountryCreateDataContract dc){
            if(dc != null){
                if(model == null){
                     model = new MarketCountryModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.CountryCode != null){
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if(dc.CountryVersion != null){
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if(dc.CountryNorm != null){
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if(dc.MarketCountriesId.HasValue){
                    model.MarketCountriesId.Value = dc.MarketCountriesId;
                    model.MarketCountriesId.OriginalValue = model.MarketCountriesId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the plain list overload, using the create-contract mapping
        /// for each item.
        /// </summary>
        public static NodeBase<MarketCountryModelValueNode> Transform(NodeBase<MarketCountryModelValueNode> list, CustomListDataContract<MarketCountryCreateDataContract> dcs){
            if(dcs != null && dcs.Count > 0){
                if(list == null){
                    list = new NodeBase<MarketCountryModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listTransformer = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                foreach(var dc in dcs.Items){
                    MarketCountryModel model;
                    if(!listTransformer.ContainsKey(dc.InternalUID)){
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketCountryModelValueNode(model));
                        listTransformer.Add(dc.InternalUID, model);
                    } else {
                        Transform(listTransformer[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber, which is copied without a null
        /// check.
        /// </summary>
        public static MarketCountryModel Transform(MarketCountryModel model, MarketCountryUpdateDataContract dc){
            if(dc != null){
                if(model == null){
                     model = new MarketCountryModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.CountryCode != null){
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if(dc.CountryVersion != null){
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if(dc.CountryNorm != null){
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if(dc.MarketCountriesId.HasValue){
                    model.MarketCountriesId.Value = dc.MarketCountriesId;
                    model.MarketCountriesId.OriginalValue = model.MarketCountriesId.Value;
                }
                // VersionNumber gets the same Value and OriginalValue pairing as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the other list overloads, using the update-contract
        /// mapping.
        /// </summary>
        public static NodeBase<MarketCountryModelValueNode> Transform(NodeBase<MarketCountryModelValueNode> list, CustomListDataContract<MarketCountryUpdateDataContract> dcs){
            if(dcs != null && dcs.Count > 0){
                if(list == null){
                    list = new NodeBase<MarketCountryModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listTransformer = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
                foreach(var dc in dcs.Items){
                    MarketCountryModel model;
                    if(!listTransformer.ContainsKey(dc.InternalUID)){
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketCountryModelValueNode(model));
                        listTransformer.Add(dc.InternalUID, model);
                    } else {
                        Transform(listTransformer[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// HasValue is true; otherwise the new contract keeps its default for that field.
        /// </summary>
        public static MarketSearchQueryResultSetDataContract Transform(MarketSearchQueryResultSetModel model){
            MarketSearchQueryResultSetDataContract dc = null;
            if(model != null){
                dc = new MarketSearchQueryResultSetDataContract();
                if(model != null){
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue){
                    dc.Id = model.Id.Value;
                }
                if(model.Code != null && model.Code.HasValue){
                    dc.Code = model.Code.Value;
                }
                if(model.Name != null && model.Name.HasValue){
                    dc.Name = model.Name.Value;
                }
                if(model.ResponsibleName != null && model.ResponsibleName.HasValue){
                    dc.ResponsibleName = model.ResponsibleName.Value;
                }
                if(model.State != null && model.State.HasValue){
                    dc.State = model.State.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// it builds one contract per child in child order; a child whose value is null yields a
        /// null entry, since the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<MarketSearchQueryResultSetDataContract> Transform(NodeBase<MarketSearchQueryResultSetModelValueNode> models){
            CustomListDataContract<MarketSearchQueryResultSetDataContract> list = null;
            if(models != null && models.HasChildNodes){
                list = new CustomListDataContract<MarketSearchQueryResultSetDataContract>();
                list.Items = new CustomList<MarketSearchQueryResultSetDataContract>();
                foreach(MarketSearchQueryResultSetModelValueNode node in models.ChildNodes){
                    list.Items.Add(Transform(node.Value));
                }
            }
            return list;
        }
    }
}
