/*
 * Concrete ride types built on the generated bases: a model, its value node, collection, value
 * node collection and validator. Only RideModel adds behaviour, a static lookup that loads one
 * ride from the rides service by id.
 */
namespace AlneDex.Mvc.Community.Rides.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Rides;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
	#region Using Directives
	#endregion

	[Serializable()]
	public class RideModel : Generated.RideModelGenerated
	{
        /// <summary>
        /// Sends a request carrying the current user context and the id, and disposes the service
        /// client once the call returns or throws. It then maps the response's QueryResult into a
        /// new RideModel through RidesModelsAdapter.
        /// </summary>
        public static RideModel GetById(long id)
        {
            RideGetByIdRequestMessage requestMessage = new RideGetByIdRequestMessage(UserContext.CurrentUserContext);

            requestMessage.Id = id;

            RideGetByIdResponseMessage responseMessage;

            using (RidesServiceClient client = new RidesServiceClient())
            {
                responseMessage = client.RideGetById(requestMessage);
            }

            return RidesModelsAdapter.Transform(new RideModel(), responseMessage.QueryResult);
        }
    }

	[Serializable()]
	public class RideModelValueNode : Generated.RideModelValueNodeGenerated
	{
		public RideModelValueNode()
		{
		}

		public RideModelValueNode(RideModel value):base(value)
		{
		}
	}

	[Serializable()]
	public class RideModelCollection : Generated.RideModelCollectionGenerated
	{
		public RideModelCollection() { }
	}

	[Serializable()]
	public class RideModelValueNodeCollectionValueNode : Generated.RideModelValueNodeCollectionValueNodeGenerated
	{
		public RideModelValueNodeCollectionValueNode() { }
	}

	[Serializable()]
	public class RideModelValidator : Generated.RideModelValidatorGenerated
	{
	}
}
