/*
 * Sends blocking-policy changes to the users service and copies the service's reply back into the
 * model. Persist builds one create/update/delete request that holds either a single create
 * contract or a single update contract, chosen by IsNew. It sends the request through a
 * UsersServiceClient, then copies the first returned entity back into this instance through
 * UsersModelsAdapter. Both Delete overloads send the same request type with only ids to delete and
 * ignore the response. GetById fetches one entity and adapts it into a fresh model, and the
 * validator adds required-field checks on top of the base validation.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Adds the calls to the users service on top of the value-node properties inherited from the
    /// base model; each call opens its own client.
    /// </summary>
    [Serializable]
    public class BlockingPolicyModel : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicyModelGenerated
    {
        #region ServiceManagment

        /// <summary>
        /// Persists the specified model
        /// </summary>
        public void Persist()
        {
            // The request carries the current user context, so it must be built while that context
            // is available.
            AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage(UserContext.CurrentUserContext);
            // Only one of EntitiesToCreate or EntitiesToUpdate is filled, so the service gets
            // exactly one entity to create or to update.
            if (this.IsNew)
            {
                // Both the list contract and its Items collection are created here before adding,
                // because nothing is added to a list left unset.
                request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.BlockingPolicyCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.BlockingPolicyCreateDataContract>();
				request.EntitiesToCreate.Items.Add(UsersModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.BlockingPolicyUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.BlockingPolicyUpdateDataContract>();                
                // UsersModelsAdapter turns the model's current node values into the update
                // contract.
                request.EntitiesToUpdate.Items.Add(UsersModelsAdapter.TransformToUpdate(this));
            }
            // The response is declared outside the using block so it is still reachable after the
            // client is disposed.
            AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyResponseMessage response = null;
            // The client is disposed right after the single call, including when the call throws.
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                response = client.CUDBlockingPolicy(request);
            }

			// IsNew is read again here, before Transform runs, so the result list chosen
			// (CreatedEntities or UpdatedEntities) matches the list filled in the request.
			if (this.IsNew)
				UsersModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				UsersModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());			
        }

        /// <summary>
        /// Deletes the specified model
        /// </summary>
        public void Delete()
        {
            AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Only this model's own id is sent; the response to this call is never read.
            request.EntitiesToDelete.Items.Add((long)this.Id.Value);
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                client.CUDBlockingPolicy(request);
            }

        }

        /// <summary>
        /// Deletes the models with the specified ids.
        /// </summary>
        /// <param name="ids"></param>
        public static void Delete(System.Collections.Generic.IEnumerable<System.Int64> ids)
        {
            AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage request = new AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The ids are added as given, so duplicates are passed through. An empty sequence
            // still sends a request, with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                // As in the instance Delete, nothing from the response is checked or returned.
                client.CUDBlockingPolicy(request);
            }
        }

        /// <summary>
        /// Gets the model with the specified id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static BlockingPolicyModel GetById(System.Int64 id)
        {
            AlneDex.Services.Community.Contracts.Users.BlockingPolicyGetByIdRequestMessage request = new AlneDex.Services.Community.Contracts.Users.BlockingPolicyGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            AlneDex.Services.Community.Contracts.Users.BlockingPolicyGetByIdResponseMessage response;
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                response = client.BlockingPolicyGetById(request);
            }
            // The adapter fills a newly constructed model from QueryResult and returns it; that
            // model's child nodes and validator come from the base constructor.
            return UsersModelsAdapter.Transform(new BlockingPolicyModel(), response.QueryResult);
        }

        #endregion ServiceManagment
    }

    /// <summary>
    /// A value node for the <see cref="BlockingPolicyModel"/>
    /// </summary>
    [Serializable]
    public class BlockingPolicyModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicyModelValueNodeGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BlockingPolicyModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Constructor which sets the passed value for the node
        /// </summary>
        /// <param name="value"></param>
        public BlockingPolicyModelValueNode(BlockingPolicyModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// A collection class for the <see cref="BlockingPolicyModel"/>.
    /// </summary>
    [Serializable]
    public class BlockingPolicyModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicyModelCollectionGenerated
    {

    }

    /// <summary>
    /// A collection value node of <see cref="BlockingPolicyModelValueNode"/> items.
    /// </summary>
    [Serializable]
    public class BlockingPolicyModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicyModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BlockingPolicyModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }

    /// <summary>
    /// Validator for the <see cref="BlockingPolicyModel"/>.
    /// </summary>
    [Serializable]
    public class BlockingPolicyModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicyModelValidatorGenerated
    {
        /// <summary>
        /// Validates the specified model
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override bool Validate(BlockingPolicyModel node)
        {
            // Starts from the base result, so a failure there stays false even when every check
            // below passes.
            bool result = base.Validate(node);
            // Each check below only sets result to false and adds a message; none of them returns
            // early, so every missing field is reported in one pass. For example, when Name and
            // BlockingPeriod are both empty, two messages are added and false is returned.
            if (!node.Name.HasValue)
            {
                result = false;
                // The message is attached to the Name node itself, so it can be shown next to that
                // field.
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.VALIDATION_FAILED_FIELD_REQUIRED, "node.Name");
            }
            if (!node.BlockingPeriod.HasValue)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.BlockingPeriod, ValidationMessagesTypeEnum.VALIDATION_FAILED_FIELD_REQUIRED, "node.BlockingPeriod");
            }
            if (!node.BlockingPeriodType.HasValue)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.BlockingPeriodType, ValidationMessagesTypeEnum.VALIDATION_FAILED_FIELD_REQUIRED, "Blocking Period Type");
            }
            // EmailToUnblockUser is also checked against the email pattern in the generated
            // validator; this check only requires that it has a value.
            if (!node.EmailToUnblockUser.HasValue)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.EmailToUnblockUser, ValidationMessagesTypeEnum.VALIDATION_FAILED_FIELD_REQUIRED, "node.EmailToUnblockUser");
            }
                // Returns true only when the base validation passed and all four required fields
                // have values.
                return result;
        }

    }
}
