/*
 * Wraps the community order parameter enum in a tree-model value node that can be compared
 * directly with a string, and declares the matching collection of nullable values. The string
 * operators parse the text as an enum member. Equals and GetHashCode stay those of the base, so
 * string comparison and object equality follow different rules.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[global::System.Serializable()]
	public class EventSubscriptionIndexedSearchCommunityOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>
	{
	    #region ctor
	    public EventSubscriptionIndexedSearchCommunityOrderParamValueNode()
	    {
	    }
	    public EventSubscriptionIndexedSearchCommunityOrderParamValueNode(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract value)
	        : base(value)
	    {
	    }
	    #endregion

	    #region Operators
		/// <summary>
		/// A null node, or one whose value is null, equals only a null, empty or whitespace string,
		/// and a node with a value never equals a blank string. Otherwise the string goes through
		/// Enum.Parse, which is case-sensitive here and accepts a member name or a number. It
		/// throws ArgumentException for an unknown name instead of returning false.
		/// </summary>
		public static bool operator ==(EventSubscriptionIndexedSearchCommunityOrderParamValueNode v1, string v2)
		{
			if (!object.ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract)global::System.Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract), v2));
				}
				return false;
			}
			else
			{
				return string.IsNullOrWhiteSpace(v2);
			}
		}

		/// <summary>
		/// Exact negation of == in every branch, including the throw on an unparsable non-blank
		/// string.
		/// </summary>
		public static bool operator !=(EventSubscriptionIndexedSearchCommunityOrderParamValueNode v1, string v2)
		{
			if (!object.ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract)global::System.Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract), v2));
				}
				return true;
			}
			else
			{
				return !string.IsNullOrWhiteSpace(v2);
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Left to the base, so comparing a node with a string through Equals does not use the
		/// parsing operators above.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);

		}
		#endregion
	}
	/// <summary>
	/// Collection of these nodes whose elements hold nullable enum values.
	/// </summary>
	[global::System.Serializable()]
	public class EventSubscriptionIndexedSearchCommunityOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<EventSubscriptionIndexedSearchCommunityOrderParamValueNode, global::System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract>>
	{
        #region ctor
        public EventSubscriptionIndexedSearchCommunityOrderParamValueNodeCollection()
	    {
	    }
        #endregion
	}
}
