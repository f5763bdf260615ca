using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	/// <summary>
	/// Model for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateModel : Generated.AdministrativeDocumentTemplateModelGenerated
	{
		
		/// <summary>
		/// Persist object to DB
		/// </summary>
		public void Persist()
		{
			// One request message serves create, update and delete, and it carries the current
			// user context to the service.
			var request = new CUDAdministrativeDocumentTemplateRequestMessage(UserContext.CurrentUserContext);
            
			// IsNew decides which list the model goes into. The same flag is read again after the
			// call to pick the result list, so it must not change in between.
			if (IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AdministrativedocumentsModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AdministrativedocumentsModelsAdapter.TransformToUpdate(this));
			}
			CUDAdministrativeDocumentTemplateResponseMessage response = null;
			// The client is disposed right after the call. The response is kept in a local
			// variable so it can be used once the client is gone.
			using (var serviceClient = new AdministrativedocumentsServiceClient())
			{
				response = serviceClient.CUDAdministrativeDocumentTemplate(request);
			}

			//Update model with DB
			if (IsNew)
			{
				// The model is refreshed from what the service returns, so values set on the
				// server side come back into this instance. This expects at least one created
				// item; First throws on an empty list.
				AdministrativedocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				// Same refresh for updates; it expects at least one updated item.
				AdministrativedocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Delete object from DB
		/// </summary>
		public void Delete()
		{
			var request = new CUDAdministrativeDocumentTemplateRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Id.Value.Value unwraps two levels. This works only for a model that already has an
			// id, so a new, unsaved model cannot be deleted this way.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (var serviceClient = new AdministrativedocumentsServiceClient())
			{
				serviceClient.CUDAdministrativeDocumentTemplate(request);
			}
		}

		/// <summary>
		/// Delete objects from DB
		/// </summary>
		/// <param name="ids">IDs for delete</param>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var request = new CUDAdministrativeDocumentTemplateRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// All ids go out in one request, so a single service call deletes the whole batch. An
			// empty sequence still sends a request that has an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var serviceClient = new AdministrativedocumentsServiceClient())
			{
				serviceClient.CUDAdministrativeDocumentTemplate(request);
			}
		}

		/// <summary>
		/// Returns object by id
		/// </summary>
		/// <param name="id">object id</param>
		/// <returns>AdministrativeDocumentTemplateModel object</returns>
		public static AdministrativeDocumentTemplateModel GetById(long id)
		{
			var request = new AdministrativeDocumentTemplateGetByIdRequestMessage(UserContext.CurrentUserContext);
			
			
			request.Id = id;
			

			AdministrativeDocumentTemplateGetByIdResponseMessage response;
			using (var serviceClient = new AdministrativedocumentsServiceClient())
			{
				response = serviceClient.AdministrativeDocumentTemplateGetById(request);
			}

			// The service result is mapped onto a fresh model rather than returned as a data
			// contract.
			var result = AdministrativedocumentsModelsAdapter.Transform(new AdministrativeDocumentTemplateModel(), response.QueryResult);
			
			
			return result;
		}
	}

	/// <summary>
	/// Value node for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateModelValueNode : Generated.AdministrativeDocumentTemplateModelValueNodeGenerated
	{
		/// <summary>
		/// Creates instance for AdministrativeDocumentTemplateModel
		/// </summary>
		/// <param name="value">object to wrap in value node</param>
		public AdministrativeDocumentTemplateModelValueNode(AdministrativeDocumentTemplateModel value):base(value)
		{
		}
		/// <summary>
	    /// Parameterless contructor for serialization process
	    /// </summary>
		public AdministrativeDocumentTemplateModelValueNode()
		{
		}
	}

	/// <summary>
	/// Collection for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateModelCollection : Generated.AdministrativeDocumentTemplateModelCollectionGenerated
	{
	}

	/// <summary>
	/// Value node collection for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateModelValueNodeCollectionValueNode : Generated.AdministrativeDocumentTemplateModelValueNodeCollectionValueNodeGenerated
	{
	}
	
	/// <summary>
	/// Validator for AdministrativeDocumentTemplateModel
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateModelValidator : Generated.AdministrativeDocumentTemplateModelValidatorGenerated
	{
	}

	
	/// <summary>
	/// Value node for Contracts.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateSearchQueryOrderParamValueNode : EnumValueNodeBase<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract>
	{
		
		/// <summary>
		/// Creates instance for Contracts.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract
		/// </summary>
		/// <param name="value">object to wrap in value node</param>
		public AdministrativeDocumentTemplateSearchQueryOrderParamValueNode(AdministrativeDocumentTemplateSearchQueryOrderParamDataContract value)
			: base(value)
		{
		}
		
		/// <summary>
	    /// Parameterless contructor for serialization process
	    /// </summary>
		public AdministrativeDocumentTemplateSearchQueryOrderParamValueNode()
		{
		}
		
		
		/// <summary>
        /// Checks if nodes are equal to values of given filter
        /// Parameter MAY be null
        /// </summary>
        /// <param name="v1">AdministrativeDocumentTemplateSearchQueryOrderParamValueNode for comparison</param>
        /// <param name="v2">String for comparison</param>
        /// <returns>(string.IsNullOrWhiteSpace(filter.Value) && node.HasValue)||(string.IsNullOrWhiteSpace(filter.Value) && !node.HasValue) || ...</returns>
        public static bool operator ==(AdministrativeDocumentTemplateSearchQueryOrderParamValueNode v1, string v2)
        {
            // Truth table for the filter comparison. With a node value and a non-blank filter, the
            // result is true only when they are equal. With a node value and a blank filter, the
            // result is false. With no node value and a blank filter, the result is true. With no
            // node value and a non-blank filter, the result is false. The cast to object avoids
            // calling this operator again on a null check.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse expects an enum member name or a numeric string; any other text
                // throws ArgumentException instead of returning false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AdministrativeDocumentTemplateSearchQueryOrderParamDataContract) Enum.Parse(typeof(AdministrativeDocumentTemplateSearchQueryOrderParamDataContract), v2));
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
		
		/// <summary>
        /// Checks if nodes are not equal to values of given filter
        /// Parameter MAY be null
        /// </summary>
        /// <param name="v1">AdministrativeDocumentTemplateSearchQueryOrderParamValueNode for comparison</param>
        /// <param name="v2">String for comparison</param>
        /// <returns>(string.IsNullOrWhiteSpace(filter.Value) && node.HasValue)||(string.IsNullOrWhiteSpace(filter.Value) && !node.HasValue) || ...</returns>        
        public static bool operator !=(AdministrativeDocumentTemplateSearchQueryOrderParamValueNode v1, string v2)
        {
            // This is the exact negation of == in all four cases. For example, an empty node with
            // a non-blank filter returns true here and false there.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AdministrativeDocumentTemplateSearchQueryOrderParamDataContract) Enum.Parse(typeof(AdministrativeDocumentTemplateSearchQueryOrderParamDataContract), v2));
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        
		
		///<inheritdoc/>
		public override int GetHashCode()
		{
			// This is overridden only because the type defines == and !=; hashing and equality
			// between nodes stay with the base class.
			return base.GetHashCode();
		}

		///<inheritdoc/>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	
	/// <summary>
	/// Collection for AdministrativeDocumentTemplateSearchQueryOrderParamDataContract
	/// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdministrativeDocumentTemplateSearchQueryOrderParamValueNode, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract?>
	{
	}
}
