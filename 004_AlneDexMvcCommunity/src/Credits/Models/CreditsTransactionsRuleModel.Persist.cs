/*
 * Sends one credits transaction rule to the credits service as a single create/update/delete
 * request and copies the service's answer back into the model. Persist uses IsNew to choose
 * between the create list and the update list, calls CUDCreditsTransactionsRule, then transforms
 * the first returned entity back into this instance, so values set by the service appear on the
 * model afterwards. The two Delete methods fill only the delete list with ids and ignore the
 * response. The other classes only add constructors to their generated bases.
 */
using AlneDex.Mvc.Community.Credits.Models.Generated;
using AlneDex.Services.Community.Contracts.Credits;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Credits.Models
{
	[System.Serializable]
	public class CreditsTransactionsRuleModel : CreditsTransactionsRuleModelGenerated
	{
		/// <summary>
		/// Opens one client per call and disposes it before mapping the response, so the response
		/// must already hold the returned entities when the using block ends.
		/// </summary>
		public void Persist()
		{
			CUDCreditsTransactionsRuleRequestMessage request = new CUDCreditsTransactionsRuleRequestMessage(UserContext.CurrentUserContext);
			// Only one of EntitiesToCreate or EntitiesToUpdate is filled, so a single call never
			// creates and updates at once.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<CreditsTransactionsRuleCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditsTransactionsRuleCreateDataContract>();
				request.EntitiesToCreate.Items.Add(CreditsModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<CreditsTransactionsRuleUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CreditsTransactionsRuleUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(CreditsModelsAdapter.TransformToUpdate(this));
			}
			CUDCreditsTransactionsRuleResponseMessage response = null;
			using (var client = new CreditsServiceClient())
			{
				response = client.CUDCreditsTransactionsRule(request);
			}
			// IsNew is read again here. The mapping on the next line must not change it, or the
			// wrong response list would be read.
			if (IsNew)
			{
				// First throws if the service returns no created entity, and the model then keeps
				// its values from before the call.
				CreditsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				CreditsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}
		/// <summary>
		/// Reads Id.Value.Value, so this instance must carry an id. A new, unsaved model has
		/// nothing to send.
		/// </summary>
		public void Delete()
		{
			CUDCreditsTransactionsRuleRequestMessage request = new CUDCreditsTransactionsRuleRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(Id.Value.Value); 
			using (var client = new CreditsServiceClient())
			{
				client.CUDCreditsTransactionsRule(request);
			}
		}
		/// <summary>
		/// Sends every given id in one request. An empty sequence still makes a call, with an empty
		/// delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			CUDCreditsTransactionsRuleRequestMessage request = new CUDCreditsTransactionsRuleRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using (var client = new CreditsServiceClient())
			{
				client.CUDCreditsTransactionsRule(request);
			}
		}
	}
	[System.Serializable]
	public class CreditsTransactionsRuleModelValueNode : CreditsTransactionsRuleModelValueNodeGenerated
	{
		public CreditsTransactionsRuleModelValueNode() : base() { }
		public CreditsTransactionsRuleModelValueNode(CreditsTransactionsRuleModel value) : base(value) { }
	}
	[System.Serializable]
	public class CreditsTransactionsRuleModelCollection : CreditsTransactionsRuleModelCollectionGenerated
	{
		public CreditsTransactionsRuleModelCollection() : base() { }
	}
	[System.Serializable]
	public class CreditsTransactionsRuleModelValueNodeCollectionValueNode : CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated
	{
		public CreditsTransactionsRuleModelValueNodeCollectionValueNode() : base() { }
	}
	[System.Serializable]
	public class CreditsTransactionsRuleModelValidator : CreditsTransactionsRuleModelValidatorGenerated
	{
		public CreditsTransactionsRuleModelValidator() : base() { }
	}
}
