/*
 * Adds service calls to the resource-definition model. Persist sends this model as a create or an
 * update, depending on IsNew, in a CUD request stamped with the current user context. It then
 * writes the returned entity back onto the model through BiSupportModelsAdapter. The Delete
 * methods send one or many Ids in the same kind of request and ignore the response. The other
 * classes are concrete, empty subclasses of the generated bases.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Mvc.Community.BiSupport.Models.Generated;


namespace AlneDex.Mvc.Community.BiSupport.Models
{
    [Serializable]
	public class ResourceDefinitionModel : ResourceDefinitionModelGenerated
	{
		public void Persist()
		{
			var requestMessage = new CUDResourceDefinitionRequestMessage(UserContext.CurrentUserContext);

			// Only one of the create and update lists is filled; the same IsNew test below picks
			// which response list to read, and nothing between the two tests alters the model.
			if (IsNew)
			{
				requestMessage.EntitiesToCreate = new CustomListDataContract<ResourceDefinitionCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResourceDefinitionCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(BiSupportModelsAdapter.TransformToCreate(this));
			}
			else
			{
				requestMessage.EntitiesToUpdate = new CustomListDataContract<ResourceDefinitionUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResourceDefinitionUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(BiSupportModelsAdapter.TransformToUpdate(this));
			}

			CUDResourceDefinitionResponseMessage responseMessage = null;

			// The client is disposed as soon as the call returns, so the response is kept in a
			// local declared outside the block.
			using (var client = new BiSupportServiceClient())
			{
				responseMessage = client.CUDResourceDefinition(requestMessage);
			}

			if (IsNew)
			{
				// First throws InvalidOperationException if the returned list is empty, and in
				// that case the model is left as it was.
				BiSupportModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
			}
			else
			{
				BiSupportModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			var requestMessage = new CUDResourceDefinitionRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
			requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (var client = new BiSupportServiceClient())
			{
				client.CUDResourceDefinition(requestMessage);
			}
		}

		/// <summary>
		/// Sends every Id in a single request; an empty sequence still results in a service call.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<Int64> ids)
		{
			var requestMessage = new CUDResourceDefinitionRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<Int64>();
			requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
			requestMessage.EntitiesToDelete.Items.AddRange(ids);


			using (var client = new BiSupportServiceClient())
			{
				client.CUDResourceDefinition(requestMessage);
			}
		}
	}

    [Serializable]
	public class ResourceDefinitionModelValueNode : ResourceDefinitionModelValueNodeGenerated
	{
		public ResourceDefinitionModelValueNode() : base()
		{

		}

		public ResourceDefinitionModelValueNode(ResourceDefinitionModel value) : base(value)
		{

		}
	}

    [Serializable]
	public class ResourceDefinitionModelCollection : ResourceDefinitionModelCollectionGenerated
	{

	}

    [Serializable]
	public class ResourceDefinitionModelValueNodeCollectionValueNode : ResourceDefinitionModelValueNodeCollectionValueNodeGenerated
	{

	}

    [Serializable]
	public class ResourceDefinitionModelValidator : ResourceDefinitionModelValidatorGenerated
	{
	}
}
