/*
 * Wraps one external integration identifier record so a web model can save or delete itself
 * through CommonServiceClient. Persist and both Delete methods build the same CUD request message,
 * tagged with the current user context, and fill only the list matching the operation. IsNew
 * decides whether the model goes out as a create or an update contract, and the same flag later
 * picks which response list to read back through CommonModelsAdapter. The static Delete sends many
 * ids in one call. The value node, collection and validator classes below add nothing to their
 * generated bases.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using System.Linq;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Common.Models 
{
    /// <summary>
    /// ExternalIntegrationIdentifierModel class
    /// </summary>
    [Serializable]
    public class ExternalIntegrationIdentifierModel : ExternalIntegrationIdentifierModelGenerated
    {
        /// <summary>
        /// Persists the current ExternalIntegrationIdentifierModel object
        /// </summary>
        public void Persist()
        {
            // One message type serves create, update and delete; each call fills only the one list
            // it needs.
            var reqMessage = new CUDExternalIntegrationIdentifierRequestMessage(UserContext.CurrentUserContext);

            // IsNew is read here and again after the service call, and nothing in between changes
            // it, so the branch taken for the request also picks the response list.
            if (IsNew)
            {
                reqMessage.EntitiesToCreate = new CustomListDataContract<ExternalIntegrationIdentifierCreateDataContract>();
                reqMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierCreateDataContract>();
                // Exactly one contract is sent, which is why only the first returned entity is
                // read afterwards.
                reqMessage.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                reqMessage.EntitiesToUpdate = new CustomListDataContract<ExternalIntegrationIdentifierUpdateDataContract>();
                reqMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExternalIntegrationIdentifierUpdateDataContract>();
                reqMessage.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDExternalIntegrationIdentifierResponseMessage resMessage = null;

            // The using block disposes the client right after its single call, including when the
            // call throws.
            using (CommonServiceClient service = new CommonServiceClient())
            {
                resMessage = service.CUDExternalIntegrationIdentifier(reqMessage);
            }

            if (IsNew)
            {
                // First() throws InvalidOperationException if the response holds no created
                // entities, leaving the model as it was before the call.
                CommonModelsAdapter.Transform(this, resMessage.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, resMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the current ExternalIntegrationIdentifierModel object
        /// </summary>
        public void Delete()
        {
            var reqMessage = new CUDExternalIntegrationIdentifierRequestMessage(UserContext.CurrentUserContext);

            reqMessage.EntitiesToDelete = new CustomListDataContract<long>();
            reqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id's nested Value reads give the long key; the response is not read, so the model's
            // own values stay as they were.
            reqMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CommonServiceClient service = new CommonServiceClient())
            {
                service.CUDExternalIntegrationIdentifier(reqMessage);
            }
        }

        /// <summary>
        /// Deletes the ExternalIntegrationIdentifierModel values represented by the ids which are provided as an argument
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var reqMessage = new CUDExternalIntegrationIdentifierRequestMessage(UserContext.CurrentUserContext);

            reqMessage.EntitiesToDelete = new CustomListDataContract<long>();
            reqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go in one request; an empty sequence still sends a request, with an empty
            // delete list.
            reqMessage.EntitiesToDelete.Items.AddRange(ids);

            using (CommonServiceClient service = new CommonServiceClient())
            {
                service.CUDExternalIntegrationIdentifier(reqMessage);
            }
        }

    }

    /// <summary>
    /// Node that holds a single model; both constructors only forward to the generated base.
    /// </summary>
    [Serializable]
   public class ExternalIntegrationIdentifierModelValueNode : ExternalIntegrationIdentifierModelValueNodeGenerated
   {
      /// <summary>
      /// Initializes the node with empty value
      /// </summary>
      public ExternalIntegrationIdentifierModelValueNode()
      {
      }
      /// <summary>
      /// Initializes the node with specified model
      /// </summary>
      public ExternalIntegrationIdentifierModelValueNode(ExternalIntegrationIdentifierModel value)
         : base(value)
      {
      }
   }
    /// <summary>
    /// Empty subclass; all of its behaviour comes from the generated collection base.
    /// </summary>
    [Serializable]
    public class ExternalIntegrationIdentifierModelCollection : ExternalIntegrationIdentifierModelCollectionGenerated
    {
    }
    /// <summary>
    /// Empty subclass of the generated collection-of-value-nodes base.
    /// </summary>
    [Serializable]
    public class ExternalIntegrationIdentifierModelValueNodeCollectionValueNode : ExternalIntegrationIdentifierModelValueNodeCollectionValueNodeGenerated
    {
    }	 
        /// <summary>
/// this class holds the generate validator for ExternalIntegrationIdentifierModel entity
/// </summary>
/// <exclude />
        [Serializable]
        public class ExternalIntegrationIdentifierModelValidator : ExternalIntegrationIdentifierModelValidatorGenerated
        {
         
        }

}
