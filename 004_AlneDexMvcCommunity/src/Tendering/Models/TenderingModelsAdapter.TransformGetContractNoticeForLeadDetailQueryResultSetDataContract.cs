/*
 * Converts between tendering tree models and service data contracts for two entity kinds:
 * contract-notice lead-detail results, which go from contract to model only, and
 * opportunities-widget search parameters, which go both ways. The single-entity Transform
 * overloads copy fields one by one. The list overloads merge a contract list into an existing
 * NodeBase tree keyed by InternalUID, and they call the single-entity overload to create or
 * refresh each model. The model-to-contract list overload calls the model-to-contract entity
 * overload once per child node, in node order.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Class defines methods that transforms model tree to respective data contracts and vice-versa 
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one when it is null, from the contract; a null contract
        /// returns the model argument unchanged, which may be null.
        /// </summary>
        public static GetContractNoticeForLeadDetailQueryResultSetModel Transform(GetContractNoticeForLeadDetailQueryResultSetModel model, GetContractNoticeForLeadDetailQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetContractNoticeForLeadDetailQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                // Each field sets Value and then OriginalValue to the same value, so a freshly
                // loaded field starts with both equal.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;

                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;

                model.RequestName.Value = dc.RequestName;
                model.RequestName.OriginalValue = model.RequestName.Value;

                model.ContractNoticeState.Value = dc.ContractNoticeState;
                model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;

                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;

                // CancelDate and CancelCompanyName are copied only when the contract carries them;
                // when an existing model is reused, it keeps whatever values it already had for
                // these two fields.
                if (dc.CancelDate.HasValue)
                {
                    model.CancelDate.Value = dc.CancelDate;
                    model.CancelDate.OriginalValue = model.CancelDate.Value;
                }

                if (dc.CancelCompanyName != null)
                {
                    model.CancelCompanyName.Value = dc.CancelCompanyName;
                    model.CancelCompanyName.OriginalValue = model.CancelCompanyName.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID: unknown ids get a new child node, known
        /// ids have their model refreshed in place, and nodes absent from the contract list are
        /// kept. For example, a tree holding 5 and contracts 5, 7, 7 refreshes 5, adds one node for
        /// 7, then refreshes that node again.
        /// </summary>
        public static NodeBase<GetContractNoticeForLeadDetailQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeForLeadDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetContractNoticeForLeadDetailQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, including its
            // HasMoreChildNodes flag.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<GetContractNoticeForLeadDetailQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Enumerable.ToDictionary throws if the existing tree already holds two nodes with
                // the same InternalUID.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var entityModel = Transform(null, dc);
                        list.AddChildNode(new GetContractNoticeForLeadDetailQueryResultSetModelValueNode(entityModel));
                        // Registering the new model lets a repeated InternalUID later in the same
                        // contract list update this model instead of adding a second node.
                        modelDictionary.Add(dc.InternalUID, entityModel);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Builds a search-parameter contract from the model, or returns null for a null model;
        /// each id or name list is set only when the model list exists and has a value, and
        /// otherwise it stays as the new contract leaves it.
        /// </summary>
        public static ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract Transform(ContractNoticeOpportunitiesWidgetSearchQueryParametersModel model)
        {
            ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.CompanyIds != null && model.CompanyIds.HasValue)
                {
                    dc.CompanyIds = new EntityIdListDataRecord();
                    // The flattened id list must be castable to EntityIdListDataRecord, or this
                    // cast throws InvalidCastException.
                    dc.CompanyIds = (EntityIdListDataRecord)model.CompanyIds.ToNonNullableValueList();
                }
                if (model.MarketIds != null && model.MarketIds.HasValue)
                {
                    dc.MarketIds = new EntityIdListDataRecord();
                    dc.MarketIds = (EntityIdListDataRecord)model.MarketIds.ToNonNullableValueList();
                }
                if (model.PPCatalogNames != null && model.PPCatalogNames.HasValue)
                {
                    dc.PPCatalogNames = new StringListDataRecord(model.PPCatalogNames.ToValueList());
                }                

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no tree or it has no child nodes;
        /// otherwise the result has one contract per child.
        /// </summary>
        public static CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract> Transform(NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }



        /// <summary>
        /// Fills the given model, or a new one, from a search-parameter contract; a null contract
        /// returns the model argument as passed.
        /// </summary>
        public static ContractNoticeOpportunitiesWidgetSearchQueryParametersModel Transform(ContractNoticeOpportunitiesWidgetSearchQueryParametersModel model, ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ContractNoticeOpportunitiesWidgetSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                if (dc.CompanyIds != null && dc.CompanyIds.Count > 0)
                {
                    // NodeBase is a reference type, as the ?? operator on it shows, so Value and
                    // OriginalValue point to the same node and the ids added below appear through
                    // both. A null or empty contract list leaves the model's existing list
                    // untouched.
                    model.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                    model.CompanyIds.OriginalValue = model.CompanyIds.Value;
                    foreach (var id in dc.CompanyIds)
                    {
                        model.CompanyIds.Value.AddChildNode(new Int64ValueNode(id));
                    }
                }
                if (dc.MarketIds != null && dc.MarketIds.Count > 0)
                {
                    // Market ids follow the same shared-node pattern as company ids.
                    model.MarketIds.Value = new NodeBase<Int64ValueNode>();
                    model.MarketIds.OriginalValue = model.MarketIds.Value;
                    foreach (var id in dc.MarketIds)
                    {
                        model.MarketIds.Value.AddChildNode(new Int64ValueNode(id));
                    }
                }
                if (dc.PPCatalogNames != null && dc.PPCatalogNames.Count > 0)
                {
                    // Catalog names are wrapped one per StringValueNode, in contract order.
                    model.PPCatalogNames.Value = new NodeBase<StringValueNode>();
                    model.PPCatalogNames.OriginalValue = model.PPCatalogNames.Value;
                    foreach (var id in dc.PPCatalogNames)
                    {
                        model.PPCatalogNames.Value.AddChildNode(new StringValueNode(id));
                    }
                }                
            }
            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the lead-detail list overload: ids already in the tree are
        /// refreshed in place, new ids are added once, and an empty or null contract list changes
        /// nothing.
        /// </summary>
        public static NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode> Transform(NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode> list, CustomListDataContract<ContractNoticeOpportunitiesWidgetSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var entityModel = Transform(null, dc);
                        list.AddChildNode(new ContractNoticeOpportunitiesWidgetSearchQueryParametersModelValueNode(entityModel));
                        modelDictionary.Add(dc.InternalUID, entityModel);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
