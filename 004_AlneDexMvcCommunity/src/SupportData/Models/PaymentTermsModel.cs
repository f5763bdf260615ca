using System;
using System.Collections.Generic;
using System.Linq;
using ServicesContractsSupportData = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The TM model class for entiyt PaymentTerms.
    /// </summary>
    [Serializable]
    public class PaymentTermsModel : Generated.PaymentTermsModelGenerated
    {
        /// <summary>
        /// Call method to persist this entity. If Id is empty, method Create is called, otherwise Update is called.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The language is written into the model before the adapter runs, so the create or
            // update contract carries it.
            this.DefaultLanguage.Value = defaultLanguage;

            // One request type serves create, update and delete; only the list that is filled
            // decides the operation.
            var request = new ServicesContractsSupportData.CUDPaymentTermsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // IsNew picks the create list; an entity that is not new goes out as an update
            // carrying its Id.
            if (IsNew)
            {
                // Both the list wrapper and its Items must be allocated before Add, since neither
                // is created here by the request.
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesContractsSupportData.PaymentTermsCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ServicesContractsSupportData.PaymentTermsCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesContractsSupportData.PaymentTermsUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ServicesContractsSupportData.PaymentTermsUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            // Stays null if the service call throws, but the exception then leaves the method
            // before the response is read.
            ServicesContractsSupportData.CUDPaymentTermsResponseMessage response = null;

            // Call service client
            using (var client = new ServicesContractsSupportData.SupportDataServiceClient())
            {
                // The client is disposed when the using block ends, even if this call throws.
                response = client.CUDPaymentTerms(request);
            }

            // IsNew is read again after the call, so the model must not change state between the
            // two checks. First throws if the service returns no entity.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            var request = new ServicesContractsSupportData.CUDPaymentTermsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Throws if Id has no value, so an entity that was never persisted cannot be deleted
            // this way.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			// The try/finally here disposes the client just as the using blocks do in the other
			// methods.
			ServicesContractsSupportData.SupportDataServiceClient client = new ServicesContractsSupportData.SupportDataServiceClient();
			try
			{
	            client.CUDPaymentTerms(request);                
			}
			finally
			{
				if (client != null)
					client.Dispose();
			}

        }

        /// <summary>
        /// Deletes the specified identifiers, not using the entity state.
        /// </summary>
        /// <param name="ids">The ids to delete.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new ServicesContractsSupportData.CUDPaymentTermsRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // An empty sequence still sends a request, with nothing to delete; a null sequence
            // makes AddRange throw.
            request.EntitiesToDelete.Items.AddRange(ids);

            // Call service client
            using (var client = new ServicesContractsSupportData.SupportDataServiceClient())
            {
                client.CUDPaymentTerms(request);
            }
        }

        /// <summary>
        /// Gets the PaymentTerms for the specified unique ID.
        /// </summary>
        public static PaymentTermsModel GetById(long id)
        {
            var request = new ServicesContractsSupportData.PaymentTermsGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // The id is sent as given; the result is built into a new model rather than updating
            // any existing one.
            request.Id = id;

            ServicesContractsSupportData.PaymentTermsGetByIdResponseMessage response;

            // Call service client
            using (var client = new ServicesContractsSupportData.SupportDataServiceClient())
            {
                response = client.PaymentTermsGetById(request);
            }

            // Return model entity
            return SupportDataModelsAdapter.Transform(new PaymentTermsModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// The node value class for entity PaymentTerms
    /// </summary>
    [Serializable]
    public class PaymentTermsModelValueNode : Generated.PaymentTermsModelValueNodeGenerated
    {
        /// <summary>
        /// Default contstructor for node
        /// </summary>
        public PaymentTermsModelValueNode()
            : base()
        { }

        /// <summary>
        /// Constructor with model value
        /// </summary>
        public PaymentTermsModelValueNode(PaymentTermsModel value)
            : base(value)
        { }
    }

    /// <summary>
    /// The node collection value class for entity PaymentTerms.
    /// </summary>
    [Serializable]
    public class PaymentTermsModelCollection : Generated.PaymentTermsModelCollectionGenerated
    {
    }

    /// <summary>
    /// The node collection value node class for entity PaymentTerms.
    /// </summary>
    [Serializable]
    public class PaymentTermsModelValueNodeCollectionValueNode : Generated.PaymentTermsModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for entity PaymentTerms.
    /// </summary>
    [Serializable]
    public class PaymentTermsModelValidator : Generated.PaymentTermsModelValidatorGenerated
    {
    }
}
