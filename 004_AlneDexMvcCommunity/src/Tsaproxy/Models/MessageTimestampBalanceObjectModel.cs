/*
 * Adds service persistence to the message timestamp balance model and declares its concrete value
 * node, collection and validator types. Every operation builds a request carrying
 * UserContext.CurrentUserContext, converts between models and data contracts through
 * TsaproxyModelsAdapter, and makes one call on a TsaproxyServiceClient that is disposed
 * afterwards. Persist chooses create or update from IsNew and copies the entity the service
 * returns back into the model. The Delete methods send ids only, and GetById fills a fresh model
 * from the query result.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class MessageTimestampBalanceObjectModel : Generated.MessageTimestampBalanceObjectModelGenerated
    {
        /// <summary>
        /// Sends exactly one entity, in the create list when the model is new and in the update
        /// list otherwise, so this method never fills both lists in one request.
        /// </summary>
        public void Persist()
        {
            var request = new AlneDex.Services.Community.Contracts.Tsaproxy.CUDMessageTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
            }

            AlneDex.Services.Community.Contracts.Tsaproxy.CUDMessageTimestampBalanceObjectResponseMessage response = null;
            // The using block disposes the client as soon as the call returns; the response is
            // read after disposal.
            using (var proxy = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
            {
                response = proxy.CUDMessageTimestampBalanceObject(request);
            }

            // IsNew is read again and must still match the branch taken above, so the returned
            // entity comes from the same list the model was sent in; First throws
            // InvalidOperationException if that list is empty.
            if (this.IsNew)
            {
                // Transform applies the returned contract to this model, so values set by the
                // service come back into it.
                TsaproxyModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TsaproxyModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }


        /// <summary>
        /// Deletes this model by its Id alone and does not read the service response.
        /// </summary>
        public void Delete()
        {
            var request = new AlneDex.Services.Community.Contracts.Tsaproxy.CUDMessageTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            // Id.Value.Value requires the Id node to hold a value before Delete is called.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally disposes the client even when the call throws, giving the same
            // cleanup as the using blocks in the other methods.
            var proxy = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient();
            try
            {
                proxy.CUDMessageTimestampBalanceObject(request);
            }
            finally
            {
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends every id in one request; an empty sequence still sends a request, with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            var request = new AlneDex.Services.Community.Contracts.Tsaproxy.CUDMessageTimestampBalanceObjectRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var proxy = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
            {
                proxy.CUDMessageTimestampBalanceObject(request);
            }
        }

        /// <summary>
        /// Fetches one entity by id and returns whatever the adapter returns after filling a newly
        /// constructed model from response.QueryResult.
        /// </summary>
        public static MessageTimestampBalanceObjectModel GetById(Int64 id)
        {
            var request = new AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectGetByIdResponseMessage response;
            using (var proxy = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
            {
                response = proxy.MessageTimestampBalanceObjectGetById(request);
            }

            return TsaproxyModelsAdapter.Transform(new MessageTimestampBalanceObjectModel(), response.QueryResult);
        }
    }

    /// <summary>
    /// Concrete value node for one message timestamp balance model; both constructors forward to
    /// the generated base.
    /// </summary>
    [Serializable]
    public class MessageTimestampBalanceObjectModelValueNode : Generated.MessageTimestampBalanceObjectModelValueNodeGenerated
    {
        public MessageTimestampBalanceObjectModelValueNode()
            : base()
        {
        }

        public MessageTimestampBalanceObjectModelValueNode(MessageTimestampBalanceObjectModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection of message timestamp balance models that adds nothing to its generated
    /// base.
    /// </summary>
    [Serializable]
    public class MessageTimestampBalanceObjectModelCollection : Generated.MessageTimestampBalanceObjectModelCollectionGenerated
    {
        public MessageTimestampBalanceObjectModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// Concrete value node for a collection of message timestamp balance models that only forwards
    /// its constructor.
    /// </summary>
    [Serializable]
    public class MessageTimestampBalanceObjectModelValueNodeCollectionValueNode : Generated.MessageTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public MessageTimestampBalanceObjectModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Concrete validator created in every model constructor; it inherits OnValidate unchanged, so
    /// it returns true for each model.
    /// </summary>
    [Serializable]
    public class MessageTimestampBalanceObjectModelValidator : Generated.MessageTimestampBalanceObjectModelValidatorGenerated
    {
        #region Constructors

        public MessageTimestampBalanceObjectModelValidator()
            : base()
        {      
        }

        #endregion
    }
}
