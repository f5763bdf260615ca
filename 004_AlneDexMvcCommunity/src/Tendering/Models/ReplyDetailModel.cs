using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Entity ReplyDetail Model that has only read only properties. 
    /// Use this class to display detail forms.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyDetailModel : ReplyDetailModelGenerated
    {
        /// <summary>
        /// Sends one create or update for this model through the tendering service and copies the
        /// service's returned entity back onto it, so server-assigned values such as the identifier
        /// appear after the call.
        /// </summary>
        public void Persist()
        {
            var request = new CUDReplyDetailRequestMessage(UserContext.CurrentUserContext);

            // IsNew decides the branch both here and when reading the response, so it must not
            // change between the request and the copy back.
            if (IsNew)
            {
                request.EntitiesToCreate =
                    new CustomListDataContract<ReplyDetailCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<ReplyDetailCreateDataContract>()
                {
                    TenderingModelsAdapter.TransformToCreate(this)
                };
            }
            else
            {
                request.EntitiesToUpdate =
                    new CustomListDataContract<ReplyDetailUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<ReplyDetailUpdateDataContract>()
                {
                    TenderingModelsAdapter.TransformToUpdate(this)
                };
            }

            CUDReplyDetailResponseMessage responseMessage;
            // The client is disposed straight after the call; the response is read only once the
            // channel is closed.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                responseMessage = client.CUDReplyDetail(request);
            }

            if (IsNew)
            {
                // First() throws if the service returns no created entity, so a failed create
                // surfaces as an exception instead of a silently stale model.
                TenderingModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this entity; Id must already hold a value, or reading it throws before any
        /// request is sent.
        /// </summary>
        public void Delete()
        {
            var request = new CUDReplyDetailRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete =
            new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>()
            {
                Id.Value.Value
            };

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The response is not inspected, so the model itself is left unchanged after
                // deletion.
                client.CUDReplyDetail(request);
            }
        }

        /// <summary>
        /// Removes many entities in a single service call; an empty sequence still sends a request
        /// with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDReplyDetailRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete =
            new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Ids are passed as given, so duplicates reach the service unchanged.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.CUDReplyDetail(request);
            }
        }
    }

    /// <summary>
    /// Represents the value view model entry of an entity model of type ReplyDetail.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyDetailModelValueNode : ReplyDetailModelValueNodeGenerated
    {
        #region > Constructor
        public ReplyDetailModelValueNode()
            : base()
        {
        }

        public ReplyDetailModelValueNode(ReplyDetailModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Represents a root node of ReplyDetail model object.
    /// It is used to start building of the model from the Top-down approach as well.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyDetailModelCollection : ReplyDetailModelCollectionGenerated
    {
        #region > Constructor
        public ReplyDetailModelCollection()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// Represents a snapshot/clone model of the ReplyDetail entities collection. Inheriting classes are supposed 
    /// to define the certain clone model collection using this as a default implementation.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyDetailModelValueNodeCollectionValueNode : ReplyDetailModelValueNodeCollectionValueNodeGenerated
    {
        #region > Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="ReplyDetailModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public ReplyDetailModelValueNodeCollectionValueNode()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// Performs model validation.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyDetailModelValidator : ReplyDetailModelValidatorGenerated
    {
    }
}
