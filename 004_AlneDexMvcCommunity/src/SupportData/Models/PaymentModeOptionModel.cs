/*
 * Adds saving, deletion and lookup to the payment mode option model by calling the support data
 * service. Persist sends one create or one update depending on IsNew and then copies the returned
 * entity back into the model. Both Delete methods send only ids, and GetById builds a new model
 * from the query result. Each call opens its own SupportDataServiceClient inside a using block and
 * puts the current user context in the request. The value node, collection and validator types add
 * only constructors, or nothing, to their generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.SupportData;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Scripts.NodeBuilder;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ResultSet;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [Serializable()]
    public class PaymentModeOptionModel : PaymentModeOptionModelGenerated
    {
		/// <summary>
		/// Sets DefaultLanguage before the transform so that the value reaches the sent entity,
		/// then fills exactly one of the create or update lists. After the call, the same IsNew
		/// test picks which response list to read, and the first returned item is copied into this
		/// model.
		/// </summary>
		public void Persist(string defaultLanguage) {
            this.DefaultLanguage.Value = defaultLanguage;
			var request = new CUDPaymentModeOptionRequestMessage(UserContext.CurrentUserContext);
			
			// Create
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<PaymentModeOptionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<PaymentModeOptionCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			// Update
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<PaymentModeOptionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<PaymentModeOptionUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDPaymentModeOptionResponseMessage response = null;
            using (var client = new SupportDataServiceClient())
            {
                response = client.CUDPaymentModeOption(request);
            }

			if (this.IsNew)
			{
				// The service call does not change IsNew here, so this branch matches the list
				// that was sent; First throws if the response holds no created item.
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				// First throws if the response holds no updated item.
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		public void Delete() 
		{
			var request = new CUDPaymentModeOptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
			// The double Value unwraps the Id node's value to the long that the delete list
			// expects.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using(var client = new SupportDataServiceClient())
            { 
                client.CUDPaymentModeOption(request);
            }
		}




		/// <summary>
		/// Sends all ids in one request; an empty sequence sends an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids) {
            var request = new CUDPaymentModeOptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new SupportDataServiceClient())
            {
                client.CUDPaymentModeOption(request);
            }

		}
		public static PaymentModeOptionModel GetById(long id) {
            var request = new PaymentModeOptionGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            PaymentModeOptionGetByIdResponseMessage response;
			using(var client = new SupportDataServiceClient())
			{
				response = client.PaymentModeOptionGetById(request);
			}

            // Transform fills a freshly created model from the service's query result, and that
            // model is returned.
            var result = SupportDataModelsAdapter.Transform(new PaymentModeOptionModel(), response.QueryResult);
			
			return result;			
		}
    }
    
    /// <summary>
    /// Concrete value node for a whole PaymentModeOptionModel; both constructors pass straight to
    /// the generated base.
    /// </summary>
    [Serializable()]
    public class PaymentModeOptionModelValueNode : PaymentModeOptionModelValueNodeGenerated
    {
        public PaymentModeOptionModelValueNode()  { }
        public PaymentModeOptionModelValueNode(PaymentModeOptionModel value) : base(value) { }
    }
    
    [Serializable()]
    public class PaymentModeOptionModelCollection : PaymentModeOptionModelCollectionGenerated
    {
        public PaymentModeOptionModelCollection() : base() { }
    }

    /// <summary>
    /// Concrete collection node over PaymentModeOptionModelValueNode items; it adds only a
    /// parameterless constructor.
    /// </summary>
    [Serializable()]
    public class PaymentModeOptionModelValueNodeCollectionValueNode : PaymentModeOptionModelValueNodeCollectionValueNodeGenerated      
    {
        public PaymentModeOptionModelValueNodeCollectionValueNode()  { }

    }
    
    [Serializable()]
    public class PaymentModeOptionModelValidator : PaymentModeOptionModelValidatorGenerated
    {
    }
}
