/*
 * Converts MarketplaceConfigurationModel objects into four service data contracts: a general one,
 * a create one, a management-console one and an update one. Each converter takes either one model
 * or a tree node whose child nodes each hold a model. In the single-model methods, a field is
 * copied only when its wrapper is non-null and HasValue, so any unset field keeps the contract's
 * default. Each list overload walks ChildNodes in order and passes each node's Value to the
 * single-model method of the same name. Among the single-model methods, only the general Transform
 * fills audit data, and only the update contract receives VersionNumber.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System.Web;
using System.Web.UI;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
		#region [ MarketplaceConfiguration Adapters ]

		/// <summary>
		/// Returns null for a null model; otherwise it builds a new contract. If a wrapper is
		/// present but HasValue is false, the field is skipped, so the contract keeps its own
		/// default for it.
		/// </summary>
		public static MarketplaceConfigurationDataContract Transform(MarketplaceConfigurationModel model)
        {
			MarketplaceConfigurationDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new MarketplaceConfigurationDataContract();

                // InternalUID has no wrapper test, so whatever the model holds, including null, is
                // copied straight across.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                   dataContract.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                   dataContract.Code = model.Code.Value;

                if (model.BaseURL != null && model.BaseURL.HasValue)
                   dataContract.BaseURL = model.BaseURL.Value;

                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                   dataContract.BaseServiceURL = model.BaseServiceURL.Value;

                if (model.CompaniesServiceEndpointName != null && model.CompaniesServiceEndpointName.HasValue)
                   dataContract.CompaniesServiceEndpointName = model.CompaniesServiceEndpointName.Value;

                if (model.CommonServiceEndpointName != null && model.CommonServiceEndpointName.HasValue)
                   dataContract.CommonServiceEndpointName = model.CommonServiceEndpointName.Value;

                // Id is wrapped twice: only the outer HasValue is tested, then .Value.Value reads
                // the inner value, so the outer HasValue being true must mean the inner value is
                // set.
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;

                if (model.PortalMarketplacesId != null && model.PortalMarketplacesId.HasValue)
                   dataContract.PortalMarketplacesId = model.PortalMarketplacesId.Value.Value;

  				// The audit fields are copied by ModelHelper after the plain fields; the create,
  				// console and update converters in this file do not take this step.
  				ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

		/// <summary>
		/// A null node, or a node without child nodes, gives null rather than an empty list.
		/// Callers must tell "nothing to send" apart from an empty result themselves.
		/// </summary>
		public static CustomListDataContract<MarketplaceConfigurationDataContract> Transform(NodeBase<MarketplaceConfigurationModelValueNode> models)
        {
			CustomListDataContract<MarketplaceConfigurationDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<MarketplaceConfigurationDataContract>();
                // Items gets a fresh CustomList before the loop so that Add has a collection to
                // append to.
                dataContractList.Items = new CustomList<MarketplaceConfigurationDataContract>();

				// Output order follows ChildNodes order; for example, a node with children A and B
				// yields Items [A', B'].
				foreach (MarketplaceConfigurationModelValueNode modelValueNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-model
                    // Transform returns null for it.
                    dataContractList.Items.Add(Transform(modelValueNode.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Copies the same fields as Transform, including Id and InternalUID when present, but
        /// skips the audit-data step.
        /// </summary>
        public static MarketplaceConfigurationCreateDataContract TransformToCreate(MarketplaceConfigurationModel model)
        {
			MarketplaceConfigurationCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new MarketplaceConfigurationCreateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                   dataContract.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                   dataContract.Code = model.Code.Value;

                if (model.BaseURL != null && model.BaseURL.HasValue)
                   dataContract.BaseURL = model.BaseURL.Value;

                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                   dataContract.BaseServiceURL = model.BaseServiceURL.Value;

                if (model.CompaniesServiceEndpointName != null && model.CompaniesServiceEndpointName.HasValue)
                   dataContract.CompaniesServiceEndpointName = model.CompaniesServiceEndpointName.Value;

                if (model.CommonServiceEndpointName != null && model.CommonServiceEndpointName.HasValue)
                   dataContract.CommonServiceEndpointName = model.CommonServiceEndpointName.Value;

                // Id is still copied when set, so a create request can carry an existing
                // identifier.
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;

                if (model.PortalMarketplacesId != null && model.PortalMarketplacesId.HasValue)
                   dataContract.PortalMarketplacesId = model.PortalMarketplacesId.Value.Value;

            }
            return dataContract;
        }

		/// <summary>
		/// Follows the same rules as the general list Transform: null or childless input gives
		/// null, and each child's model passes through TransformToCreate in order.
		/// </summary>
		public static CustomListDataContract<MarketplaceConfigurationCreateDataContract> TransformToCreate(NodeBase<MarketplaceConfigurationModelValueNode> models)
        {
			CustomListDataContract<MarketplaceConfigurationCreateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<MarketplaceConfigurationCreateDataContract>();
                dataContractList.Items = new CustomList<MarketplaceConfigurationCreateDataContract>();

				foreach (MarketplaceConfigurationModelValueNode modelValueNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToCreate(modelValueNode.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Builds a reduced contract with only InternalUID, Id, Name, BaseURL and BaseServiceURL;
        /// Code, both endpoint names and PortalMarketplacesId are left at the contract's defaults.
        /// </summary>
        public static MarketplaceConfigurationManagementConsoleDataContract TransformToManagementConsole(MarketplaceConfigurationModel model)
        {
			MarketplaceConfigurationManagementConsoleDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new MarketplaceConfigurationManagementConsoleDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Id is set first here, unlike the other converters, but the order has no effect
                // because each assignment writes a different field.
                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;

                if (model.Name != null && model.Name.HasValue)
                   dataContract.Name = model.Name.Value;

                if (model.BaseURL != null && model.BaseURL.HasValue)
                   dataContract.BaseURL = model.BaseURL.Value;

                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                   dataContract.BaseServiceURL = model.BaseServiceURL.Value;

            }
            return dataContract;
        }

		/// <summary>
		/// Null or childless input gives null; otherwise each child's model passes through
		/// TransformToManagementConsole, and the results keep the child order.
		/// </summary>
		public static CustomListDataContract<MarketplaceConfigurationManagementConsoleDataContract> TransformToManagementConsole(NodeBase<MarketplaceConfigurationModelValueNode> models)
        {
			CustomListDataContract<MarketplaceConfigurationManagementConsoleDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<MarketplaceConfigurationManagementConsoleDataContract>();
                dataContractList.Items = new CustomList<MarketplaceConfigurationManagementConsoleDataContract>();

				foreach (MarketplaceConfigurationModelValueNode modelValueNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToManagementConsole(modelValueNode.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Copies every field that the general Transform copies, plus VersionNumber, and leaves out
        /// the audit-data step.
        /// </summary>
        public static MarketplaceConfigurationUpdateDataContract TransformToUpdate(MarketplaceConfigurationModel model)
        {
			MarketplaceConfigurationUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new MarketplaceConfigurationUpdateDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                   dataContract.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                   dataContract.Code = model.Code.Value;

                if (model.BaseURL != null && model.BaseURL.HasValue)
                   dataContract.BaseURL = model.BaseURL.Value;

                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                   dataContract.BaseServiceURL = model.BaseServiceURL.Value;

                if (model.CompaniesServiceEndpointName != null && model.CompaniesServiceEndpointName.HasValue)
                   dataContract.CompaniesServiceEndpointName = model.CompaniesServiceEndpointName.Value;

                if (model.CommonServiceEndpointName != null && model.CommonServiceEndpointName.HasValue)
                   dataContract.CommonServiceEndpointName = model.CommonServiceEndpointName.Value;

                if (model.Id != null && model.Id.HasValue)
                   dataContract.Id = model.Id.Value.Value;

                if (model.PortalMarketplacesId != null && model.PortalMarketplacesId.HasValue)
                   dataContract.PortalMarketplacesId = model.PortalMarketplacesId.Value.Value;

                // VersionNumber is unwrapped twice like Id, so an update contract carries it only
                // when the model's outer wrapper reports a value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                   dataContract.VersionNumber = model.VersionNumber.Value.Value;

            }
            return dataContract;
        }

		/// <summary>
		/// Null or childless input gives null; otherwise each child's model passes through
		/// TransformToUpdate, and the results are added in child order.
		/// </summary>
		public static CustomListDataContract<MarketplaceConfigurationUpdateDataContract> TransformToUpdate(NodeBase<MarketplaceConfigurationModelValueNode> models)
        {
			CustomListDataContract<MarketplaceConfigurationUpdateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<MarketplaceConfigurationUpdateDataContract>();
                dataContractList.Items = new CustomList<MarketplaceConfigurationUpdateDataContract>();

				foreach (MarketplaceConfigurationModelValueNode modelValueNode in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToUpdate(modelValueNode.Value));
                }
            }

            return dataContractList;
        }

		#endregion


	}
}
