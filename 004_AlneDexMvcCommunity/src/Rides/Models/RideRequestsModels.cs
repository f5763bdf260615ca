/*
 * Concrete ride request types built on the generated bases, plus a value node for the request
 * status enum. RideRequestsModel.GetById loads one request from the rides service and maps it into
 * a new model. RideRequestStatusValueNode lets code compare a status node with an enum name given
 * as a string, where a blank string matches a node with no status.
 */
namespace AlneDex.Mvc.Community.Rides.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Rides;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    
	#region Using Directives
	#endregion

	[Serializable()]
	public class RideRequestsModel : Generated.RideRequestsModelGenerated
	{
        /// <summary>
        /// Same flow as RideModel.GetById: a request with the current user context and id, the
        /// client disposed after the call, and the result mapped into a fresh RideRequestsModel.
        /// </summary>
        public static RideRequestsModel GetById(long id)
        {
            RideRequestsGetByIdRequestMessage requestMessage = new RideRequestsGetByIdRequestMessage(UserContext.CurrentUserContext);

            requestMessage.Id = id;

            RideRequestsGetByIdResponseMessage responseMessage;

            using (RidesServiceClient client = new RidesServiceClient())
            {
                responseMessage = client.RideRequestsGetById(requestMessage);
            }

            return RidesModelsAdapter.Transform(new RideRequestsModel(), responseMessage.QueryResult);
        }
    }

	[Serializable()]
	public class RideRequestsModelValueNode : Generated.RideRequestsModelValueNodeGenerated
	{
		public RideRequestsModelValueNode()
		{
		}

		public RideRequestsModelValueNode(RideRequestsModel value):base(value)
		{
		}
	}

	[Serializable()]
	public class RideRequestsModelCollection : Generated.RideRequestsModelCollectionGenerated
	{
		public RideRequestsModelCollection() { }
	}

	[Serializable()]
	public class RideRequestsModelValueNodeCollectionValueNode : Generated.RideRequestsModelValueNodeCollectionValueNodeGenerated
	{
		public RideRequestsModelValueNodeCollectionValueNode() { }
	}

	[Serializable()]
	public class RideRequestsModelValidator : Generated.RideRequestsModelValidatorGenerated
	{
	}

	[Serializable()]
	public class RideRequestStatusValueNode : EnumValueNodeBase<RideRequestStatusDataContract>
	{
		public RideRequestStatusValueNode()
		{
		}

		public RideRequestStatusValueNode(RideRequestStatusDataContract value):base(value)
		{
		}

		/// <summary>
		/// A node holding a status equals a non-blank string only when Enum.Parse of that string
		/// gives the same member; a string that is not a member name or number makes Enum.Parse
		/// throw. A null node, or one without a value, equals only a null, empty or whitespace
		/// string, so a node with no status == " " is true.
		/// </summary>
		public static bool operator == (RideRequestStatusValueNode v1, string v2)
		{
			if (((object)v1 != null) && (v1.Value != null))
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((RideRequestStatusDataContract)Enum.Parse(typeof(RideRequestStatusDataContract), v2));
				else
					return false;
			}
			if (String.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		/// <summary>
		/// Exact negation of the == operator above for every input, including the blank-string
		/// cases; it throws on the same unparsable strings.
		/// </summary>
		public static bool operator != (RideRequestStatusValueNode v1, string v2)
		{
			if (((object)v1 != null) && (v1.Value != null))
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((RideRequestStatusDataContract)Enum.Parse(typeof(RideRequestStatusDataContract), v2));
				else
					return true;
			}
			if (!String.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		/// <summary>
		/// Equals and GetHashCode only defer to the base, so the string operators do not change how
		/// nodes compare to objects or hash.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

	/// <summary>
	/// Collection of status value nodes whose items hold nullable RideRequestStatusDataContract
	/// values.
	/// </summary>
	[Serializable()]
	public class RideRequestStatusValueNodeCollection : PrimitiveValueNodeCollectionBase<RideRequestStatusValueNode, RideRequestStatusDataContract?>
	{
		public RideRequestStatusValueNodeCollection() { }
	}
}
