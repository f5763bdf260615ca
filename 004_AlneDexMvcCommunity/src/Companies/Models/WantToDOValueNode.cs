/*
 * Wraps a WantToDODataContract enum value in a serializable tree-model value node that can be
 * compared directly with an enum name string. It also declares a matching serializable collection
 * of these nodes. Object equality and hashing are left to the base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;


	
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
	using AlneDex.Services.Community.Contracts.Companies;
	
	namespace AlneDex.Mvc.Community.Companies.Models
	{
		
		[Serializable]
		public class WantToDOValueNode : EnumValueNodeBase<WantToDODataContract>
		{
			public WantToDOValueNode()
				{ }
			
			public WantToDOValueNode(WantToDODataContract value)
				: base(value)
				{ }
			
						/// <summary>
						/// A node with a value is compared by parsing v2 as an enum name, and a
						/// blank v2 never matches it. A null node, or one with no value, matches
						/// only a null or whitespace v2. An unknown name makes Enum.Parse throw.
						/// </summary>
						public static bool operator == (WantToDOValueNode v1, string v2)
			{ 
				if ((object)v1 != null && v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
						return v1.Value.Value.Equals((WantToDODataContract)Enum.Parse(typeof(WantToDODataContract), v2));
					
					return false;
				}
				if (String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Gives the exact negation of == in every case, including the null and blank cases.
			/// </summary>
			public static bool operator != (WantToDOValueNode v1, string v2)
			{
				if ((object)v1 != null && v1.Value != null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
						return !v1.Value.Value.Equals((WantToDODataContract)Enum.Parse(typeof(WantToDODataContract), v2));
					return true;
				}
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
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
		
		[Serializable]
		public class WantToDOValueNodeCollection : PrimitiveValueNodeCollectionBase<WantToDOValueNode, WantToDODataContract?>
		{
			public WantToDOValueNodeCollection() { }
		}
	}
