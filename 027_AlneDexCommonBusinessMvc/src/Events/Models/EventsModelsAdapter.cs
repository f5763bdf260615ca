/*
 * Converts the MVC query-parameter model for looking up an event catalog sender email address by
 * unique identifier into its service data contract, either one model or a tree of models at a
 * time. The list overload walks the tree's child nodes and sends each node's Value through the
 * single-model overload. Both overloads return null rather than an empty result when there is
 * nothing to convert.
 */
#pragma warning disable


using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
	public static partial class EventsModelsAdapter
	{

		// Request response models

		public static  AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel model)
		{
			// Starting from null means a null model returns null instead of an empty contract.
			var dataContract = (AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract)null;
			if (model != null)
			{
				dataContract = new AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
// UniqueIdentifier is nullable on the model, so it is copied only when set; otherwise the contract
// keeps its own default.
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
			}
			return dataContract;
		}
		public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract>  Transform(NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode> models)
		{
			var customListDataContract = (CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract>)null;
			// A null tree, or one with no child nodes, returns null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				customListDataContract = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract>();
				customListDataContract.Items = new CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersDataContract>();
				foreach (GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null makes Transform return null, and that null is
					// passed to Add.
					customListDataContract.Items.Add(Transform(model.Value));
				}
			}
			return customListDataContract;
		}
	}
}
