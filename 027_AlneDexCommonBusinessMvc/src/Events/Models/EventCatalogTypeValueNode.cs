/*
 * Lets a value node that holds an EventCatalogTypeDataContract enum be compared with a string, and
 * supplies a collection of such nodes. With no node or no held value, == is true only for a null,
 * empty or whitespace string. With a held value, a blank string never matches and any other string
 * is parsed with Enum.Parse and compared. != always returns the opposite of ==.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models.Pagination;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Localization;
using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
	#region ValueNode

	[Serializable]
	public partial class EventCatalogTypeValueNode
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract>
	{

		public EventCatalogTypeValueNode()
			: base()
		{
		}
		public EventCatalogTypeValueNode(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract value)
			: base(value)
		{
		}
		/// <summary>
		/// Example: a node holding member M compared with "M" gives true, and with null gives
		/// false. A node with no value compared with "" gives true. A non-blank string that is not
		/// a member name throws ArgumentException from Enum.Parse, and the comparison is
		/// case-sensitive.
		/// </summary>
		public static bool operator ==(EventCatalogTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null){
				if (string.IsNullOrWhiteSpace(v2))
				{
					return false;
				}
				// Unwraps the nullable held value; the null check above keeps this unwrap from
				// throwing.
				return v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract), v2));				
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
		
		public static bool operator !=(EventCatalogTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return !v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract), v2));
			}
			else
			{
				// A missing value differs from a non-blank string and equals a blank one.
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
        /// <summary>
        /// Overridden because == and != are defined, as C# expects; both calls defer to the base.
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
	#endregion

	#region Collection

	[Serializable]
	public partial class EventCatalogTypeValueNodeCollection
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<EventCatalogTypeValueNode, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogTypeDataContract?>
	{

		/// <summary>
		/// Items are typed on the nullable enum, so an item may hold no value.
		/// </summary>
		public EventCatalogTypeValueNodeCollection()
			: base()
		{
		}
	}
	#endregion
}
