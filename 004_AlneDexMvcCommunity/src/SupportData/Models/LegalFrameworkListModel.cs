/*
 * Provides the concrete legal framework list classes over their generated bases and gives the
 * model its service operations. Persist, both Delete overloads and GetById each build a request
 * carrying the current user context and call the support data service through a client disposed by
 * its using block. Where a result comes back, it is mapped through SupportDataModelsAdapter.
 * Persist chooses between create and update from IsNew, then copies the service's returned entity
 * back into this model. The validator adds no rules of its own and uses the generated ones.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Services.Community.Contracts.SupportData.Enumerations;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class LegalFrameworkListModelValueNode : LegalFrameworkListModelValueNodeGenerated
	{
		public LegalFrameworkListModelValueNode()
			: base()
		{
		}

		public LegalFrameworkListModelValueNode(LegalFrameworkListModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class LegalFrameworkListModelCollection : LegalFrameworkListModelCollectionGenerated
	{
		public LegalFrameworkListModelCollection()
			: base()
		{
		}
	}

	[Serializable]
	public class LegalFrameworkListModelValueNodeCollectionValueNode : LegalFrameworkListModelValueNodeCollectionValueNodeGenerated
	{
		public LegalFrameworkListModelValueNodeCollectionValueNode() : base() { }
	}
}

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class LegalFrameworkListModel : LegalFrameworkListModelGenerated
	{
		public void Persist(String defaultLanguage)
		{
			// set default language
			DefaultLanguage.Value = defaultLanguage;
			// Only one of the create or update lists is set on the request, so a single call
			// either inserts or updates this model, never both.
			CUDLegalFrameworkListRequestMessage request = new CUDLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);

			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkListCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkListCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkListUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkListUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDLegalFrameworkListResponseMessage response = null;

			using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = client.CUDLegalFrameworkList(request);
			}
			// IsNew is read again after the call to pick which response list holds the result.
			// First throws InvalidOperationException if that list is empty.
			if (IsNew)
			{
				// The returned entity is mapped onto this instance rather than onto a new model,
				// so callers holding this reference see the result.
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			CUDLegalFrameworkListRequestMessage request = new CUDLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			// Sends this model's Id as the only delete entry; Id.Value must hold a value for its
			// Value to be read.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				client.CUDLegalFrameworkList(request);
			}
		}

		/// <summary>
		/// Deletes any number of ids in one request; an empty sequence still sends a request with
		/// an empty delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<Int64> ids)
		{
			CUDLegalFrameworkListRequestMessage request = new CUDLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new CustomList<Int64>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				client.CUDLegalFrameworkList(request);
			}
		}

		public static LegalFrameworkListModel GetById(Int64 id)
		{
			LegalFrameworkListGetByIdRequestMessage request = new LegalFrameworkListGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			LegalFrameworkListGetByIdResponseMessage response;

			using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = client.LegalFrameworkListGetById(request);
			}

			// Maps the query result onto a freshly constructed model and returns that model.
			return SupportDataModelsAdapter.Transform(new LegalFrameworkListModel(), response.QueryResult);
		}
	}

	/// <summary>
	/// Inherits every rule from the generated validator without change.
	/// </summary>
	[Serializable]
	public class LegalFrameworkListModelValidator : LegalFrameworkListModelValidatorGenerated
	{
	}
}
