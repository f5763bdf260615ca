/*
 * Converts TSA rule data contracts into tree-node view models, and TSA event view models back into
 * data contracts. The list overloads merge incoming contracts into an existing node list keyed by
 * InternalUID. Unknown keys get a new model from the single-item Transform, while known keys
 * update their model in place. The single-item overloads copy each field into both Value and
 * OriginalValue, so freshly loaded data counts as the unchanged baseline. Event conversion runs
 * the other way: it maps only fields that hold a value, then fills audit data.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	///     Tsaproxy model adapter class.
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{
		#region TSARule

		/// <summary>
		///     Transforms DCs to model.
		/// </summary>
		/// <param name="list">Initial list</param>
		/// <param name="dcs">TSARuleListDataContract.</param>
		/// <returns>TSARuleModel.</returns>
		public static NodeBase<TSARuleModelValueNode> Transform(NodeBase<TSARuleModelValueNode> list, CustomListDataContract<TSARuleDataContract> dcs)
		{
			// A null or empty contract list returns the list argument as given, possibly null, and
			// leaves its HasMoreChildNodes flag untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TSARuleModelValueNode>();
				}

				// Carries the paging flag over, so the view can tell whether more rules remain to
				// be fetched.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the nodes already present by InternalUID; ToDictionary throws
				// ArgumentException if two existing nodes share a key.
				Dictionary<Guid, TSARuleModel> originalModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TSARuleDataContract dc in dcs.Items)
				{
					// Example: the list holds rule A and the contracts hold A and B; A's model is
					// updated where it sits and a new node for B is appended at the end.
					if (!originalModels.ContainsKey(dc.InternalUID))
					{
						TSARuleModel model = Transform(null, dc);

						list.AddChildNode(new TSARuleModelValueNode(model));
						// Registering the new model means a second contract with the same
						// InternalUID in this batch updates that model instead of adding a
						// duplicate node.
						originalModels.Add(dc.InternalUID, model);
					}
					else
					{
						// The model is mutated in place, so the returned reference is not needed
						// and the node keeps its position.
						Transform(originalModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		///     Transforms creation DC to model.
		/// </summary>
		/// <param name="model">Model for update.</param>
		/// <param name="dc">TSARuleCreateDataContract.</param>
		/// <returns>TSARuleModel.</returns>
		public static TSARuleModel Transform(TSARuleModel model, TSARuleCreateDataContract dc)
		{
			// A null contract returns the model argument unchanged, which may be null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new TSARuleModel();
				}

				model.InternalUID = dc.InternalUID;
				//Transform normal properties
				model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the field read as unmodified until
                // the user edits it.
                model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.RelateToCompany.Value = dc.RelateToCompany;
                model.RelateToCompany.OriginalValue = model.RelateToCompany.Value;

				//Tranform selectors
				if (dc.PortalId != null)
				{
					// Selectors are applied only when the contract carries one; a null leaves the
					// model's earlier portal and baseline in place, whereas Id, Name and
					// RelateToCompany are always overwritten. Market, catalog and company below
					// follow the same rule.
					model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;
				}

				if (dc.MarketId != null)
				{
					model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
				}

				if (dc.PPCatalogId != null)
				{
					model.PPCatalogId.Value = dc.PPCatalogId;
                    model.PPCatalogId.OriginalValue = model.PPCatalogId.Value;
				}
                if(dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
				// The nested parameters are merged into the model's current parameter value, and
				// the baseline is set only after that merge finishes.
				model.TSARuleParameters.Value = Transform(model.TSARuleParameters.Value, dc.TSARuleParameters);
                model.TSARuleParameters.OriginalValue = model.TSARuleParameters.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }

			return model;
		}

		/// <summary>
		///     Transforms DCs to model.
		/// </summary>
		/// <param name="list">Initial list</param>
		/// <param name="dcs">TSARuleListDataContract.</param>
		/// <returns>TSARuleModel.</returns>
		public static NodeBase<TSARuleModelValueNode> Transform(NodeBase<TSARuleModelValueNode> list, CustomListDataContract<TSARuleCreateDataContract> dcs)
		{
			// Same merge as the overload above, but for creation contracts; each item goes through
			// the creation-contract Transform.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TSARuleModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, TSARuleModel> originalModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TSARuleCreateDataContract dc in dcs.Items)
				{
					if (!originalModels.ContainsKey(dc.InternalUID))
					{
						TSARuleModel model = Transform(null, dc);

						list.AddChildNode(new TSARuleModelValueNode(model));
						originalModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(originalModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		///     Transforms update DC to model.
		/// </summary>
		/// <param name="model">Model for update.</param>
		/// <param name="dc">TSARuleUpdateDataContract.</param>
		/// <returns>TSARuleModel.</returns>
		public static TSARuleModel Transform(TSARuleModel model, TSARuleUpdateDataContract dc)
		{
			// Works like the creation-contract Transform, and additionally carries VersionNumber
			// from the update contract.
			if (dc != null)
			{
				if (model == null)
				{
					model = new TSARuleModel();
				}

				model.InternalUID = dc.InternalUID;
				//Transform normal properties
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				model.RelateToCompany.Value = dc.RelateToCompany;
                model.RelateToCompany.OriginalValue = model.RelateToCompany.Value;

				//Tranform selectors
				if (dc.PortalId != null)
				{
					model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;
				}

				if (dc.MarketId != null)
				{
					model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
				}

				if (dc.PPCatalogId != null)
				{
					model.PPCatalogId.Value = dc.PPCatalogId;
                    model.PPCatalogId.OriginalValue = model.PPCatalogId.Value;
				}
                if(dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
				model.TSARuleParameters.Value = Transform(model.TSARuleParameters.Value, dc.TSARuleParameters);
                model.TSARuleParameters.OriginalValue = model.TSARuleParameters.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // The version number is copied only for update contracts; the creation path leaves
                // it as the model already had it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

			return model;
		}

		/// <summary>
		///     Transforms DCs to model.
		/// </summary>
		/// <param name="list">Initial list</param>
		/// <param name="dcs">TSARuleListDataContract.</param>
		/// <returns>TSARuleModel.</returns>
		public static NodeBase<TSARuleModelValueNode> Transform(NodeBase<TSARuleModelValueNode> list, CustomListDataContract<TSARuleUpdateDataContract> dcs)
		{
			// Same merge by InternalUID, applying update contracts through the update-contract
			// Transform.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TSARuleModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, TSARuleModel> originalModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (TSARuleUpdateDataContract dc in dcs.Items)
				{
					if (!originalModels.ContainsKey(dc.InternalUID))
					{
						TSARuleModel model = Transform(null, dc);

						list.AddChildNode(new TSARuleModelValueNode(model));
						originalModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(originalModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion

        #region TSAEvent

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>TSAEventDataContract.</returns>
        public static TSAEventDataContract Transform(TSAEventModel model)
        {
            // Stays null when the model is null, so callers receive null instead of an empty
            // contract.
            TSAEventDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new TSAEventDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // Fields without a value are skipped and keep the contract's defaults.
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's HasValue guards the read, and its Value is unwrapped once more
                    // to reach the plain Id.
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                // Audit fields are filled from the model after the business fields have been set.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;TSAEventDataContract&gt;.</returns>
        public static CustomListDataContract<TSAEventDataContract> Transform(NodeBase<TSAEventModelValueNode> models)
        {
            CustomListDataContract<TSAEventDataContract> dataContracts = null;

            // A null node or one without children yields null, not an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TSAEventDataContract>();
                // Items is created explicitly so the loop below has a collection to add to.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSAEventDataContract>();
                foreach (var childModel in models.ChildNodes)
                {
                    // Children are converted in tree order; a child whose Value is null adds a
                    // null item.
                    dataContracts.Items.Add(Transform(childModel.Value));
                }
            }

            return dataContracts;
        }

        #endregion
    }
}
