/*
 * Saves, deletes and loads one documents-type-class record by sending request messages, each built
 * with the current user context, to a support-data service client that is disposed after each
 * call. Persist wraps the model, via the adapter, as a single create or update entity, depending
 * on IsNew, and then copies the entity the service returns back onto the same instance. Delete
 * sends ids only: the instance's own id, or a caller-supplied batch. GetById maps the service's
 * query result onto a fresh model. The wrapper types further down only forward their constructors
 * to their bases.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModel : Generated.DocumentsTypeClassModelGenerated
	{
		/// <summary>
		/// Send this model to the service, then overwrite it with the service's returned entity.
		/// IsNew is tested twice. The second test chooses CreatedEntities or UpdatedEntities to
		/// match the list filled here, so the two branches must stay paired.
		/// </summary>
		public void Persist()
		{
			var request = new CUDDocumentsTypeClassRequestMessage(UserContext.CurrentUserContext);

			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<DocumentsTypeClassCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<DocumentsTypeClassCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<DocumentsTypeClassUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<DocumentsTypeClassUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDDocumentsTypeClassResponseMessage response = null;
			// The proxy is disposed as soon as the single call returns. The response is held in a
			// local, so it is still readable afterwards.
			using (var proxy = new SupportDataServiceClient())
			{
				response = proxy.CUDDocumentsTypeClass(request);
			}

			// The request holds exactly one entity, so only the first returned item is mapped
			// back. An empty returned list makes First() throw InvalidOperationException.
			if (IsNew)
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Delete only this record. Its id is unwrapped to a plain long, so the model needs a set
		/// Id, which a loaded or saved record has. The service's response is not read.
		/// </summary>
		public void Delete()
		{
			var request = new CUDDocumentsTypeClassRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items =
				new CustomList<long>();
			// Id.Value.Value unwraps the Id node to the long the delete list expects.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (var proxy = new SupportDataServiceClient())
			{
				proxy.CUDDocumentsTypeClass(request);
			}
		}

		/// <summary>
		/// Delete every given id in one service call rather than one call per record. An empty
		/// sequence sends an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDDocumentsTypeClassRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items =
				new CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var proxy = new SupportDataServiceClient())
			{
				proxy.CUDDocumentsTypeClass(request);
			}
		}
		
		/// <summary>
		/// Load one record by id and return it as a new model. The instance is filled only from
		/// response.QueryResult.
		/// </summary>
		public static DocumentsTypeClassModel GetById(long id)
		{
			var request = new DocumentsTypeClassGetByIdRequestMessage(UserContext.CurrentUserContext);

			request.Id = id;

			DocumentsTypeClassGetByIdResponseMessage response;
			using (var proxy = new SupportDataServiceClient())
			{
				response = proxy.DocumentsTypeClassGetById(request);
			}

			return SupportDataModelsAdapter.Transform(
								new DocumentsTypeClassModel(),
								response.QueryResult);
		}
	}

	/// <summary>
	/// Tree value node that holds a single DocumentsTypeClassModel. It adds nothing to its base
	/// beyond its constructors.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassModelValueNode : Generated.DocumentsTypeClassModelValueNodeGenerated
	{
		public DocumentsTypeClassModelValueNode()
			: base()
		{
		}

		public DocumentsTypeClassModelValueNode(DocumentsTypeClassModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Serializable collection type for these models, with no members of its own.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassModelCollection : Generated.DocumentsTypeClassModelCollectionGenerated
	{
		public DocumentsTypeClassModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// Collection-of-value-nodes type, adding only a parameterless constructor.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassModelValueNodeCollectionValueNode : Generated.DocumentsTypeClassModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// Validator type for the model, adding only a parameterless constructor to its base.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassModelValidator : Generated.DocumentsTypeClassModelValidatorGenerated
	{
		public DocumentsTypeClassModelValidator()
			: base()
		{
		}
	}
}
