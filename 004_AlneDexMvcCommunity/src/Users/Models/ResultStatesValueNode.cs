/*
 * Value node holding an optional ResultStatesDataContract that can be compared with a string
 * naming an enum member, plus a collection of such nodes. Null nodes and nodes with no value equal
 * blank strings.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CollectionValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{	
	[Serializable]
	public class ResultStatesValueNode : EnumValueNodeBase<ResultStatesDataContract>
	{
		public ResultStatesValueNode(): base() { }
		public ResultStatesValueNode(ResultStatesDataContract value): base(value) { }			

	   	/// <summary>
	   	/// A node with a value equals only a non-blank string that parses to the same member, so a
	   	/// node holding a member compared with "" gives false.
	   	/// </summary>
	   	public static bool operator == (ResultStatesValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					// Parsing throws for names outside the enum rather than yielding false.
					return v1.Value.Value == (ResultStatesDataContract)Enum.Parse(typeof(ResultStatesDataContract), v2);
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
	   /// <summary>
	   /// Returns exactly the negation of == for every combination of null node, node with no value
	   /// and blank string.
	   /// </summary>
	   public static bool operator != (ResultStatesValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value != (ResultStatesDataContract)Enum.Parse(typeof(ResultStatesDataContract), v2);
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
	   /// Equals and hashing stay with the base, so comparisons against strings do not affect
	   /// object equality.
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


	[Serializable]
	public class ResultStatesValueNodeCollection : PrimitiveValueNodeCollectionBase<ResultStatesValueNode, ResultStatesDataContract?>
	{
	}
}
