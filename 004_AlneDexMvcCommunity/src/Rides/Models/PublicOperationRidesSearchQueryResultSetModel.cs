using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidators;
using AlneDex.Mvc.Community.Rides.Models.Generated;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Services.Community.Contracts.Rides;


namespace AlneDex.Mvc.Community.Rides.Models
{
	#region ### GENERATED ###

	/// <summary>
	/// This is a domain model of type PublicOperationRidesSearchQueryResultSetModel. If you need code that is initialized with every
	/// instantiation of this model in the default constructor, you can implement it in the default constructor of this class. The
	/// changes you make here will however be overwritten upon regeneration of the domain model.
	/// </summary>
	[Serializable]
	public class PublicOperationRidesSearchQueryResultSetModel : PublicOperationRidesSearchQueryResultSetModelGenerated
	{

	}
	#endregion


	/// <summary>
	/// This is a domain model value node of type PublicOperationRidesSearchQueryResultSetModel. Use this to refer to the domain model in a strongly typed
	/// manner anywhere you need to do so.
	/// </summary>
	[Serializable]
	public class PublicOperationRidesSearchQueryResultSetModelValueNode : PublicOperationRidesSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// An empty node. The model is supplied later.
		/// </summary>
		public PublicOperationRidesSearchQueryResultSetModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps the given model as this node's value.
		/// </summary>
		public PublicOperationRidesSearchQueryResultSetModelValueNode(PublicOperationRidesSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// This is a domain model collection node of type PublicOperationRidesSearchQueryResultSetModel. Use this to refer to the domain model in a strongly typed
	/// manner anywhere you need to do so.
	/// </summary>
	[Serializable]
	public class PublicOperationRidesSearchQueryResultSetModelCollection : PublicOperationRidesSearchQueryResultSetModelCollectionGenerated
	{

	}

	/// <summary>
	/// This is a domain model value node collection of type PublicOperationRidesSearchQueryResultSetModel. Use this to refer to the domain model in a strongly typed
	/// manner anywhere you need to do so.
	/// </summary>
	[Serializable]
	public class PublicOperationRidesSearchQueryResultSetModelValueNodeCollectionValueNode : PublicOperationRidesSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		
	}
	/// <summary>
	/// This is a domain model validator of type PublicOperationRidesSearchQueryResultSetModel.
	/// </summary>
	[Serializable]
	public class PublicOperationRidesSearchQueryResultSetModelValidator : PublicOperationRidesSearchQueryResultSetModelValidatorGenerated
	{

	}

	/// <summary>
	/// This is an enum value node of type RideAuthorizationTypeDataContract.
	/// </summary>
	[Serializable]
	public class RideAuthorizationTypeValueNode : EnumValueNodeBase<RideAuthorizationTypeDataContract>
	{
		/// <summary>
		/// Starts without a value, so Value.HasValue is false until one is set.
		/// </summary>
		public RideAuthorizationTypeValueNode()
			: base()
		{
		}

		/// <summary>
		/// Starts holding the given authorization type.
		/// </summary>
		public RideAuthorizationTypeValueNode(RideAuthorizationTypeDataContract value)
			: base(value)
		{
		}

		/// <summary>
		/// Compares the node with an enum member name. A null node, or one without a value, counts
		/// as equal only to null, empty or whitespace text.
		/// </summary>
		public static bool operator ==(RideAuthorizationTypeValueNode v1, string v2)
		{
			// Both sides carry something, so the text is parsed as a member name. Enum.Parse is
			// case-sensitive here and throws on a name the enum does not define, rather than
			// returning false.
			if ((object)v1 != null && v1.Value.HasValue && !string.IsNullOrWhiteSpace(v2))
			{
				return v1.Value.Value.Equals((RideAuthorizationTypeDataContract)Enum.Parse(typeof(RideAuthorizationTypeDataContract), v2));
			}
			else if (((object)v1 == null || !v1.Value.HasValue) && string.IsNullOrWhiteSpace(v2))
			{
				// Both sides are empty, for example a null node compared with "", so they count as
				// equal.
				return true;
			}

			// Exactly one side is empty, so they differ.
			return false;
		}

		/// <summary>
		/// The exact negation of ==. An empty node against blank text gives false, and any pairing
		/// where only one side is set gives true.
		/// </summary>
		public static bool operator !=(RideAuthorizationTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue && !string.IsNullOrWhiteSpace(v2))
			{
				// The same parse as in ==, so an unknown name throws here too.
				return !v1.Value.Value.Equals((RideAuthorizationTypeDataContract)Enum.Parse(typeof(RideAuthorizationTypeDataContract), v2));
			}
			else if (((object)v1 != null && v1.Value.HasValue) || !string.IsNullOrWhiteSpace(v2))
			{
				// This is reached only when at least one side is empty. It returns true when one
				// side is set and the other is not.
				return true;
			}

			// Both are empty, so they are not unequal.
			return false;
		}

		/// <summary>
		/// Defining == and != requires these overrides. They keep the base behaviour unchanged, so
		/// the string comparison has no effect on hashing.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Object equality stays with the base class. Comparing with a string only goes through the
		/// operators above.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

		/// <summary>
	/// This is an enum value node collection of type RideAuthorizationTypeDataContract.
	/// </summary>
	[Serializable]
	public class RideAuthorizationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<RideAuthorizationTypeValueNode, RideAuthorizationTypeDataContract?>
	{
		
	}
}
