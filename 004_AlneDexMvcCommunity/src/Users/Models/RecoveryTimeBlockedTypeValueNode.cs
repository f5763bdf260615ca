/*
 * Value node holding an optional RecoveryTimeBlockedTypeDataContract, with operators that compare
 * a node to a string naming an enum member, plus a collection of such nodes. A null node or a node
 * with no value equals a blank string, and != is always the exact negation of ==.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionInterfaces.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Visitors;
using Fenlalio.CommonLibrary.MvcLib.CollectionsInterfaces.ValueNodeCollections;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{	
	[Serializable]
	public class RecoveryTimeBlockedTypeValueNode : EnumValueNodeBase<RecoveryTimeBlockedTypeDataContract>
	{
		public RecoveryTimeBlockedTypeValueNode(): base() { }
		public RecoveryTimeBlockedTypeValueNode(RecoveryTimeBlockedTypeDataContract value): base(value) { }			

	   	/// <summary>
	   	/// For example, a node holding no value compared with "" gives true, and so does a
	   	/// comparison with "  ". A node holding a value never equals a blank string.
	   	/// </summary>
	   	public static bool operator == (RecoveryTimeBlockedTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive here and also accepts a numeric string. A name
					// that is not in the enum throws instead of returning false.
					return v1.Value.Value == (RecoveryTimeBlockedTypeDataContract)Enum.Parse(typeof(RecoveryTimeBlockedTypeDataContract), v2);
				}
				else
				{
					return false;
				}
			}
			else
			{
				if (String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
	   public static bool operator != (RecoveryTimeBlockedTypeValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value != (RecoveryTimeBlockedTypeDataContract)Enum.Parse(typeof(RecoveryTimeBlockedTypeDataContract), v2);
				}
				else
				{
					return true;
				}
			}
			else
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
	   
	   /// <summary>
	   /// Hashing and Equals keep the base behaviour, so the string operators do not change object
	   /// equality.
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
	/// Collection of these nodes holding nullable enum values.
	/// </summary>
	[Serializable]
	public class RecoveryTimeBlockedTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<RecoveryTimeBlockedTypeValueNode, RecoveryTimeBlockedTypeDataContract?>
	{
	}
}
