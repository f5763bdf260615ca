using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using AlneDex.Services.Community.Contracts.Advertising;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignTargetTypeValueNode : EnumValueNodeBase<AdCampaignTargetTypeDataContract>
	{
		public AdCampaignTargetTypeValueNode()
			: base()
		{

		}

		public AdCampaignTargetTypeValueNode(AdCampaignTargetTypeDataContract value)
			: base(value)
		{

		}


		/// <summary>
		/// Compares the enum value with its name. A null or blank string matches a node that is
		/// null or has no value, and it never matches a node that has one. Parsing is
		/// case-sensitive, so "foo" on a set value throws ArgumentException instead of returning
		/// false.
		/// </summary>
		public static bool operator == (AdCampaignTargetTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						// Parsing happens only when the node has a value, so a bad name against an
						// empty node returns false and does not throw.
						return v1.Value == (AdCampaignTargetTypeDataContract)Enum.Parse(typeof(AdCampaignTargetTypeDataContract), v2);
					}
					return false;
				}
			}

			// Reached when the node or its value is null, so only an empty string counts as equal.
			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Mirrors == in every case: an empty node differs from any non-blank string and equals a
		/// blank one. Enum.Parse throws here under the same conditions.
		/// </summary>
		public static bool operator != (AdCampaignTargetTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value != (AdCampaignTargetTypeDataContract)Enum.Parse(typeof(AdCampaignTargetTypeDataContract), v2);
					}
					return true;
				}
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		// this is generated only to prevent visual studio warning in such case -  CS0661  'type' defines operator == or operator != but does not override Object.GetHashCode() 
		public override int GetHashCode()
		{
			// Falls back to the base behaviour because the string operators say nothing about
			// node-to-node equality.
			return base.GetHashCode();
		}

		// this is generated only to prevent visual studio warning in such case -  CS0660  'type' defines operator == or operator != but does not override Object.Equals(object o)  
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	
	
	
	
	/// <summary>
	/// The items are nullable enums, so an entry can stand for "no choice".
	/// </summary>
	[Serializable]
	public class AdCampaignTargetTypeValueNodeCollection
		: PrimitiveValueNodeCollectionBase<AdCampaignTargetTypeValueNode, AdCampaignTargetTypeDataContract?>
	{
		public AdCampaignTargetTypeValueNodeCollection()
			: base()
		{
		}
	}
	
	[Serializable]
	public class AdInstanceByCampaignIndexedSearchOrderParamValueNode : EnumValueNodeBase<AdInstanceByCampaignIndexedSearchOrderParamDataContract>
	{
		public AdInstanceByCampaignIndexedSearchOrderParamValueNode()
			: base()
		{

		}

		public AdInstanceByCampaignIndexedSearchOrderParamValueNode(AdInstanceByCampaignIndexedSearchOrderParamDataContract value)
			: base(value)
		{

		}


		/// <summary>
		/// Same rules as the target-type operator: blank matches only an unset node, and an unknown
		/// name throws once the node has a value.
		/// </summary>
		public static bool operator == (AdInstanceByCampaignIndexedSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value == (AdInstanceByCampaignIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceByCampaignIndexedSearchOrderParamDataContract), v2);
					}
					return false;
				}
			}

			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The exact negation of ==, including the throw from Enum.Parse on an unknown name.
		/// </summary>
		public static bool operator != (AdInstanceByCampaignIndexedSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value != (AdInstanceByCampaignIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AdInstanceByCampaignIndexedSearchOrderParamDataContract), v2);
					}
					return true;
				}
			}

			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		// this is generated only to prevent visual studio warning in such case -  CS0661  'type' defines operator == or operator != but does not override Object.GetHashCode() 
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// this is generated only to prevent visual studio warning in such case -  CS0660  'type' defines operator == or operator != but does not override Object.Equals(object o)  
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
	
	
	
	[Serializable]
	public class AdInstanceByCampaignIndexedSearchOrderParamValueNodeCollection
		: PrimitiveValueNodeCollectionBase<AdInstanceByCampaignIndexedSearchOrderParamValueNode, AdInstanceByCampaignIndexedSearchOrderParamDataContract?>
	{
		public AdInstanceByCampaignIndexedSearchOrderParamValueNodeCollection()
			: base()
		{
		}
	}
}
