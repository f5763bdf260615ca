/*
 * Lets a value node that holds an EventCatalogParameterTypeDataContract enum be compared directly
 * with a string, and supplies a matching collection type. The == operator treats a null node, or a
 * node with no value, as equal only to a null, empty or whitespace string. Otherwise it parses the
 * string as an enum name and compares the result with the held value. != is written to return the
 * exact negation of == in every case.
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
	public partial class EventCatalogParameterTypeValueNode
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract>
	{

		public EventCatalogParameterTypeValueNode()
			: base()
		{
		}
		public EventCatalogParameterTypeValueNode(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract value)
			: base(value)
		{
		}
		/// <summary>
		/// Example: a node holding member M compared with "M" gives true, and with "" gives false.
		/// A null node compared with " " gives true. A non-blank string that names no member makes
		/// Enum.Parse throw ArgumentException, and the match is case-sensitive.
		/// </summary>
		public static bool operator ==(EventCatalogParameterTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null){
				if (string.IsNullOrWhiteSpace(v2))
				{
					return false;
				}
				// v1.Value is nullable, so the second .Value unwraps it. The null check above
				// keeps this unwrap from throwing.
				return v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract), v2));				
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
		
		public static bool operator !=(EventCatalogParameterTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return !v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract)Enum.Parse(typeof(AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract), v2));
			}
			else
			{
				// Mirrors the == branch: no held value differs from any non-blank string.
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}
        /// <summary>
        /// C# warns when == and != are defined without overriding Equals and GetHashCode. Both
        /// overrides simply defer to the base.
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
	public partial class EventCatalogParameterTypeValueNodeCollection
		:
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<EventCatalogParameterTypeValueNode, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract?>
	{

		/// <summary>
		/// The enum type argument is nullable, so an item in the collection may hold no value.
		/// </summary>
		public EventCatalogParameterTypeValueNodeCollection()
			: base()
		{
		}
	}
	#endregion
}
