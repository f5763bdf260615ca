/*
 * Converts between service data contracts and MVC tree models for market search results and for
 * portal-by-code lookup parameters and results. Model-to-contract methods copy a field only when
 * its wrapper exists and holds a value. Contract-to-model methods copy only the contract fields
 * that are set, and give each copied field an OriginalValue equal to its new Value. The list
 * overloads call the single-item ones: incoming contract lists are merged into an existing node
 * tree keyed by InternalUID, while model trees are turned into new contract lists.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Adapter class for transforming data contracts to models and vice-versa
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Transfrom set data contract to set model
        /// </summary>
        public static MarketSearchQueryResultSetModel Transform(MarketSearchQueryResultSetModel model, MarketSearchQueryResultSetDataContract dc)
        {
            // A null contract returns the passed model unchanged, which is null if none was
            // passed; no empty model is created.
            if (dc != null)
            {
                // The field wrappers (Id, Code, Name, ResponsibleName, State) are used below
                // without null checks, so a model built here is expected to already hold them.
                if (model == null)
                    model = new MarketSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
				// Contract fields that are null are skipped, so the model keeps its earlier Value
				// and OriginalValue for them; repeated merges never clear a field.
				if(dc.Id.HasValue)
				{
					model.Id.Value = dc.Id;
					// Value and OriginalValue are given the same value, so right after loading the
					// two match.
					model.Id.OriginalValue = model.Id.Value;
				}
				if(dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if(dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if(dc.ResponsibleName != null)
				{
					model.ResponsibleName.Value = dc.ResponsibleName;
					model.ResponsibleName.OriginalValue = model.ResponsibleName.Value;
				}
				if(dc.State.HasValue)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
              }

            return model;
        }

        /// <summary>
        /// Transfrom data contracts to models, append to list or create new collection if none exist
        /// </summary>
        public static NodeBase<MarketSearchQueryResultSetModelValueNode> Transform(NodeBase<MarketSearchQueryResultSetModelValueNode> list, CustomListDataContract<MarketSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the given tree as it is, possibly null, and
            // leaves its HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<MarketSearchQueryResultSetModelValueNode>();

                // The paging flag is overwritten on every non-empty merge, so it reflects only the
                // latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID; ToDictionary throws if the
                // tree already holds two nodes with the same InternalUID.
                var currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MarketSearchQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and the batch holds B and C; B is updated
                    // in place, C is appended, and the result is A, B, C.
                    if (!currentList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketSearchQueryResultSetModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID in the same batch updates it instead of adding a duplicate
                        // node.
                        currentList.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(currentList[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Transfrom set model to set data contract
        /// </summary>
        public static GetPortalByCodeInMarketplaceQueryParametersDataContract Transform(GetPortalByCodeInMarketplaceQueryParametersModel model)
        {
            // Stays null, and is returned as null, when no model is given.
            GetPortalByCodeInMarketplaceQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetPortalByCodeInMarketplaceQueryParametersDataContract();

                if(model != null)
				{
					// InternalUID is copied unconditionally; the list merges key on it to match
					// contracts to existing models.
					dc.InternalUID = model.InternalUID;
				}
				// Codes are sent only when the wrapper exists and has a value; otherwise the
				// contract's Codes stays at its default.
				if(model.Codes != null)
				{
					if(model.Codes.HasValue)
					{
						dc.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList());
					}
				}
			}

            return dc;
        }

        /// <summary>
        /// Transfrom models to data contracts
        /// </summary>
        public static CustomListDataContract<GetPortalByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetPortalByCodeInMarketplaceQueryParametersModelValueNode> models)
        {
            // A null or childless tree gives null, not an empty list.
            CustomListDataContract<GetPortalByCodeInMarketplaceQueryParametersDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetPortalByCodeInMarketplaceQueryParametersDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPortalByCodeInMarketplaceQueryParametersDataContract>();
                // Children are converted in tree order; a child whose Value is null adds a null
                // item, because the single-item Transform returns null for it.
                foreach (var model in models.ChildNodes)
                    dc.Items.Add(Transform(model.Value));
            }

            return dc;
        }

        /// <summary>
        /// Transfrom set data contract to set model
        /// </summary>
        public static GetPortalByCodeInMarketplaceQueryParametersModel Transform(GetPortalByCodeInMarketplaceQueryParametersModel model, GetPortalByCodeInMarketplaceQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetPortalByCodeInMarketplaceQueryParametersModel();

                model.InternalUID = dc.InternalUID;
				// A null or empty Codes list leaves the model's existing codes unchanged.
				if(dc.Codes != null && dc.Codes.Count > 0)
				{
					model.Codes.Value = new NodeBase<StringValueNode>();
					// OriginalValue points at the same node tree as Value, so the string nodes
					// added below appear in both.
					model.Codes.OriginalValue = model.Codes.Value;
					// One StringValueNode is added per code, in contract order; duplicate codes
					// are kept.
					foreach(var value in dc.Codes)
						model.Codes.Value.AddChildNode(new StringValueNode(value));
				}
              }

            return model;
        }

        /// <summary>
        /// Transfrom data contracts to models, append to list or create new collection if none exist
        /// </summary>
        public static NodeBase<GetPortalByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetPortalByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetPortalByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            // This merge works the same way as the market search result merge: a null or empty
            // batch returns the tree unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<GetPortalByCodeInMarketplaceQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing parameter models are indexed by InternalUID; duplicate keys already in
                // the tree make ToDictionary throw.
                var currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetPortalByCodeInMarketplaceQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // A known InternalUID updates its model in place and a new one appends a node,
                    // so repeated batches do not duplicate entries.
                    if (!currentList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetPortalByCodeInMarketplaceQueryParametersModelValueNode(model));
                        currentList.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(currentList[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Transfrom set model to set data contract
        /// </summary>
        public static MarketSearchByCodeOrNameQueryResultSetDataContract Transform(MarketSearchByCodeOrNameQueryResultSetModel model)
        {
            // Stays null when no model is given.
            MarketSearchByCodeOrNameQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new MarketSearchByCodeOrNameQueryResultSetDataContract();

                if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Id != null)
				{
					if(model.Id.HasValue)
					{
						// Id is copied as it is, with no unwrapping.
						dc.Id = model.Id.Value;
					}
				}
				if(model.Code != null)
				{
					if(model.Code.HasValue)
					{
						dc.Code = model.Code.Value;
					}
				}
				if(model.Name != null)
				{
					if(model.Name.HasValue)
					{
						dc.Name = model.Name.Value;
					}
				}
				if(model.State != null)
				{
					if(model.State.HasValue)
					{
						// State's Value is unwrapped with .Value, so this relies on the wrapper's
						// HasValue being true only when that inner value is non-null; otherwise
						// the unwrap throws.
						dc.State = model.State.Value.Value;
					}
				}
			}

            return dc;
        }

        /// <summary>
        /// Transfrom models to data contracts
        /// </summary>
        public static CustomListDataContract<MarketSearchByCodeOrNameQueryResultSetDataContract> Transform(NodeBase<MarketSearchByCodeOrNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MarketSearchByCodeOrNameQueryResultSetDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MarketSearchByCodeOrNameQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MarketSearchByCodeOrNameQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                    dc.Items.Add(Transform(model.Value));
            }

            return dc;
        }

        /// <summary>
        /// Transfrom set data contract to set model
        /// </summary>
        public static MarketSearchByCodeOrNameQueryResultSetModel Transform(MarketSearchByCodeOrNameQueryResultSetModel model, MarketSearchByCodeOrNameQueryResultSetDataContract dc)
        {
            // Same pattern as the market search result conversion, but without ResponsibleName; a
            // null contract returns the model unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new MarketSearchByCodeOrNameQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
				// Missing Id and State (no value) and null Code and Name leave the model's earlier
				// values in place.
				if(dc.Id.HasValue)
				{
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				if(dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if(dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if(dc.State.HasValue)
				{
					model.State.Value = dc.State;
					// OriginalValue matches the loaded State, like the other fields.
					model.State.OriginalValue = model.State.Value;
				}
              }

            return model;
        }

        /// <summary>
        /// Transfrom data contracts to models, append to list or create new collection if none exist
        /// </summary>
        public static NodeBase<MarketSearchByCodeOrNameQueryResultSetModelValueNode> Transform(NodeBase<MarketSearchByCodeOrNameQueryResultSetModelValueNode> list, CustomListDataContract<MarketSearchByCodeOrNameQueryResultSetDataContract> dcs)
        {
            // A null or empty batch returns the tree unchanged; otherwise the paging flag is
            // replaced and items are merged by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<MarketSearchByCodeOrNameQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MarketSearchByCodeOrNameQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: a batch with X twice appends X once, and the second copy overwrites
                    // the fields set in the first.
                    if (!currentList.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MarketSearchByCodeOrNameQueryResultSetModelValueNode(model));
                        currentList.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(currentList[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Transfrom set model to set data contract
        /// </summary>
        public static GetPortalByCodeInMarketplaceQueryResultSetDataContract Transform(GetPortalByCodeInMarketplaceQueryResultSetModel model)
        {
            // Stays null when no model is given; only InternalUID, Code and Name are copied to the
            // contract.
            GetPortalByCodeInMarketplaceQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetPortalByCodeInMarketplaceQueryResultSetDataContract();

                if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Code and Name are copied only when their wrappers exist and hold a value, so
				// unset fields keep the contract's defaults.
				if(model.Code != null)
				{
					if(model.Code.HasValue)
					{
						dc.Code = model.Code.Value;
					}
				}
				if(model.Name != null)
				{
					if(model.Name.HasValue)
					{
						dc.Name = model.Name.Value;
					}
				}
			}

            return dc;
        }
    }
}
