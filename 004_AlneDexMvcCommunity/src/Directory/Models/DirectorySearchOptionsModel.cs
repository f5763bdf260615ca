/*
 * Wraps the directory search options enum in a tree value node that can be compared directly with
 * a string naming a member, and gives it a matching collection type. The string operators parse
 * the text with Enum.Parse and compare it with the node's held value. Object equality and hashing
 * stay with the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DirectorySearchOptionsValueNode: EnumValueNodeBase<DirectorySearchOptionsDataContract> {
		public DirectorySearchOptionsValueNode()
		{
		}


		public DirectorySearchOptionsValueNode(DirectorySearchOptionsDataContract value)
			: base(value)
		{
		}
		/// <summary>
		/// Blank means null, empty or whitespace. A node holding a value never equals a blank
		/// string, while a null node, or one without a value, equals only a blank one. Enum.Parse
		/// is case-sensitive here and throws when the text names no member.
		/// </summary>
		public static bool operator ==(DirectorySearchOptionsValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return (v1.Value.Value).Equals((DirectorySearchOptionsDataContract)Enum.Parse(typeof(DirectorySearchOptionsDataContract), v2));
				}
				else return false;
			}
			else if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Gives the exact opposite of == in every case: for example, a null node against "  "
		/// gives false here and true there.
		/// </summary>
		public static bool operator !=(DirectorySearchOptionsValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return !(v1.Value.Value).Equals((DirectorySearchOptionsDataContract)Enum.Parse(typeof(DirectorySearchOptionsDataContract), v2));
				}
				else return true;
			}
			else if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DirectorySearchOptionsValueNodeCollection: PrimitiveValueNodeCollectionBase<DirectorySearchOptionsValueNode, DirectorySearchOptionsDataContract?> {
	}
}
