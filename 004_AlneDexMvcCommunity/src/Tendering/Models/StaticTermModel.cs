/*
 * Adds service operations to the static term model and declares the concrete node, collection and
 * validator types over their generated bases. Each operation builds a request message with the
 * current user context and sends it through a TenderingServiceClient that is disposed right after
 * the call. Where a result is needed, it is mapped back with TenderingModelsAdapter. Persist
 * chooses create or update from IsNew and copies the first returned entity back into this
 * instance; the two Delete methods send ids only, and GetById builds a new model from the query
 * result.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.ExistsData;
using AlneDex.Services.Community.Contracts.Tendering.RelationData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models {

	/// <summary>
	///  A static term data model.
	/// </summary>
	[System.Serializable]
   public class StaticTermModel : AlneDex.Mvc.Community.Tendering.Models.Generated.StaticTermModelGenerated {
	   
      /// <summary>
      ///  Persists the item to the repository.
      ///  New and dirty value nodes are saved in the respective services.
      /// </summary>
      public void Persist() {
         // Exactly one of EntitiesToCreate or EntitiesToUpdate is filled below, each with a single
         // item converted from this model, and both go through the same CUDStaticTerm call.
         var request = new CUDStaticTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
         
         if (IsNew) {
            request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.StaticTermCreateDataContract>();
            request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.StaticTermCreateDataContract>();
            
            request.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.Tendering.TenderingModelsAdapter.TransformToCreate(this));
         } else {
            request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.StaticTermUpdateDataContract>();
            request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.StaticTermUpdateDataContract>();
            
            request.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.Tendering.TenderingModelsAdapter.TransformToUpdate(this));
         }
         
         // Declared outside the using block so the response stays reachable after the client is
         // disposed.
         var response = default(AlneDex.Services.Community.Contracts.Tendering.CUDStaticTermResponseMessage);
         using (var serviceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient()) {
            response = serviceClient.CUDStaticTerm(request);
         }
         
         // IsNew is read again to pick the result list that matches the request branch; First
         // throws InvalidOperationException if the service returned no items there. Transform gets
         // this instance as its target, and its return value is ignored.
         if (IsNew) {
            AlneDex.Mvc.Community.Tendering.TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
         } else {
            AlneDex.Mvc.Community.Tendering.TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
         }
      }
      
      /// <summary>
      ///  Deletes the item from the repository.
      /// </summary>
      public void Delete()
      {
         var request = new CUDStaticTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
         
         request.EntitiesToDelete = new CustomListDataContract<long>();
         request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
         // Only the value of this model's Id node is sent; the rest of the model plays no part in
         // deletion.
         request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
         
         using (var serviceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient()) {
            // The response is not read, and this instance is left unchanged after the call.
            serviceClient.CUDStaticTerm(request);
         }
      }
      
      /// <summary>
      ///  Deletes the items from the repository.
      /// </summary>
      public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
      {
         var request = new CUDStaticTermRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
         
         request.EntitiesToDelete = new CustomListDataContract<long>();
         request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
         // All ids go into one request and one service call; an empty sequence still results in a
         // call with an empty delete list.
         request.EntitiesToDelete.Items.AddRange(ids);
         
         using (var serviceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient()) {
            serviceClient.CUDStaticTerm(request);
         }
      }

      /// <summary>
      ///  Retrieve a static term by its id.
      /// </summary>
      /// <param name="id">The id of the static term.</param>
      /// <returns>A static term</returns>
      public static StaticTermModel GetById(long id)
      {
         StaticTermGetByIdRequestMessage request = new StaticTermGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
         // The request carries only the id and the current user context.
         request.Id = id;

         StaticTermGetByIdResponseMessage response = null;

         using (TenderingServiceClient serviceClient = new TenderingServiceClient())
         {
            response = serviceClient.StaticTermGetById(request);
         }

         // A fresh StaticTermModel is passed as the target, and the adapter's return value is what
         // the caller receives.
         return TenderingModelsAdapter.Transform(new StaticTermModel(), response.QueryResult);
      }
   }
   
   /// <summary>
   /// A static term data model node.
   /// </summary>
   [System.Serializable]
   public class StaticTermModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.StaticTermModelValueNodeGenerated {
      
      /// <inheritdoc cref="StaticTermModelValueNodeGenerated.StaticTermModelValueNodeGenerated()"/>
      public StaticTermModelValueNode() : base() { }
      
      /// <inheritdoc cref="StaticTermModelValueNodeGenerated.StaticTermModelValueNodeGenerated(StaticTermModel)"/>
      public StaticTermModelValueNode(StaticTermModel value) : base(value) { }
   }
   
   /// <summary>
   /// A collection of static term data models.
   /// </summary>
   [System.Serializable]
   public class StaticTermModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.StaticTermModelCollectionGenerated {
      
   }
   
   /// <summary>
   /// A collection of static term data model nodes.
   /// </summary>
   [System.Serializable]
   public class StaticTermModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.StaticTermModelValueNodeCollectionValueNodeGenerated {
      
   }
   
   /// <summary>
   /// A static term data model validator.
   /// </summary>
   [System.Serializable]
   public class StaticTermModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.StaticTermModelValidatorGenerated {
      
   }
}
