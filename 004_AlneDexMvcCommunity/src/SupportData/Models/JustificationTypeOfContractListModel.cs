/*
 * Saves, deletes and loads justification-type-of-contract list entities through
 * SupportDataServiceClient and maps between the model and service contracts with
 * SupportDataModelsAdapter. Persist sends a single create or update, depending on IsNew, and
 * copies the returned entity back into the model. Both Delete forms send only ids, and GetById
 * maps the query result into a fresh model. Each call passes the current user context and opens
 * its own client inside a using block. The remaining classes are concrete shells over their
 * generated bases.
 */
#region Using Directives

using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.JustificationType;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.CommonBusiness.Mvc.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	///  Model class for entity JustificationTypeOfContractList
	/// </summary>
	[Serializable]
	public class JustificationTypeOfContractListModel : JustificationTypeOfContractListModelGenerated 
	{
		/// <summary>
		/// Saves this instance.
		/// </summary>
		/// <param name="defaultLanguage"></param>
		public void Persist(string defaultLanguage)
		{
			// The default language is written onto the model before the adapter transforms it, so
			// the outgoing contract is built from the updated value.
			this.DefaultLanguage.Value = defaultLanguage;

			CUDJustificationTypeOfContractListRequestMessage request = new CUDJustificationTypeOfContractListRequestMessage(UserContext.CurrentUserContext);


			// Only one list is filled, so a single call either creates or updates this entity,
			// never both.
			if (this.IsNew)
			{
			   request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationTypeOfContractListCreateDataContract>();
			   request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractListCreateDataContract>();
			   request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationTypeOfContractListUpdateDataContract>();
				 request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractListUpdateDataContract>();
				 request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}
			 CUDJustificationTypeOfContractListResponseMessage response = null;
			// The using block disposes the client as soon as the call returns, including when the
			// call throws.
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
			   response = client.CUDJustificationTypeOfContractList(request);
			}
			 
			
			// Nothing between the two IsNew checks changes that flag, so the branch here matches
			// the list filled in the request. First() throws if the service returns an empty list.
			if (this.IsNew)
			    SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else 
			    SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		///  Deletes this instance.
		/// </summary>
		public void Delete()
		{
		   // Deletion needs only the Id. Id.Value.Value unwraps the id, so a model without an id
		   // fails here before the service is contacted.
		   CUDJustificationTypeOfContractListRequestMessage request = new CUDJustificationTypeOfContractListRequestMessage(UserContext.CurrentUserContext);
		   request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
		   request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
		   request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

		   using (SupportDataServiceClient client = new SupportDataServiceClient())
		   {
			   // The response is ignored, so this method reports nothing about the outcome beyond
			   // exceptions from the call.
			   client.CUDJustificationTypeOfContractList(request);
		   }
		}

		/// <summary>
		///  Deletes an array of instances of this class.
		/// </summary>
		/// <param name="ids">Instance array to delete</param>
		public static void Delete(IEnumerable<Int64> ids)
		{
		   // All ids go in one request, so a batch costs a single service call; an empty sequence
		   // still sends a request with an empty delete list.
		   CUDJustificationTypeOfContractListRequestMessage request = new CUDJustificationTypeOfContractListRequestMessage(UserContext.CurrentUserContext);
		   request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
		   request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
		   request.EntitiesToDelete.Items.AddRange(ids);
			
		   using (SupportDataServiceClient client = new SupportDataServiceClient())
		   {
			   client.CUDJustificationTypeOfContractList(request);
		   } 
		}


		 /// <summary>
		/// Gets the JustificationTypeOfContractList By Id
		/// </summary>
		/// <param name="id"> id</param>
		/// <returns>JustificationTypeOfContractListModel</returns>
		 public static JustificationTypeOfContractListModel GetById(Int64 id)
		 {
			 JustificationTypeOfContractListGetByIdRequestMessage request = new JustificationTypeOfContractListGetByIdRequestMessage(UserContext.CurrentUserContext);
			 request.Id = id;
			 JustificationTypeOfContractListGetByIdResponseMessage response = null;

			  using (SupportDataServiceClient client = new SupportDataServiceClient())
		      {
		           response = client.JustificationTypeOfContractListGetById(request);
			  }

			  // The adapter fills a newly constructed model from response.QueryResult, so the
			  // caller receives a detached instance.
			  return SupportDataModelsAdapter.Transform(new JustificationTypeOfContractListModel(), response.QueryResult);
		 }
	}

	/// <summary>
	/// Value node for entity JustificationTypeOfContractList
	/// </summary>
	[Serializable]
	public class JustificationTypeOfContractListModelValueNode : JustificationTypeOfContractListModelValueNodeGenerated 
	{
		public JustificationTypeOfContractListModelValueNode()
		{
		}

		/// <summary>
		/// The model is handed to the generated base, which passes it on to the value-node base.
		/// </summary>
		public JustificationTypeOfContractListModelValueNode(JustificationTypeOfContractListModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class JustificationTypeOfContractListModelCollection : JustificationTypeOfContractListModelCollectionGenerated 
	{
	}

	[Serializable]
	public class JustificationTypeOfContractListModelValueNodeCollectionValueNode : JustificationTypeOfContractListModelValueNodeCollectionValueNodeGenerated 
	{
	}

	/// <summary>
	/// The validator adds no rules of its own; all checks come from the generated base.
	/// </summary>
	[Serializable]
	public class JustificationTypeOfContractListModelValidator : JustificationTypeOfContractListModelValidatorGenerated
	{
	}
}
