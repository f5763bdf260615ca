/*
 * Wraps a value of the order-parameter enum in a tree node and lets callers compare that node with
 * an enum name held as a string. The comparison treats a null node, a node with no value, and a
 * blank string as all meaning "no value".
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controls.DataGrid.IdentifierProvider;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Resolvers;
using AlneDex.Services.Community.Contracts.Tendering;
 
namespace AlneDex.Mvc.Community.Tendering.Models 
{
	/// <summary>
	/// EnumValueNode class
	/// </summary>
	[Serializable]
	public partial class GetAssignationHistoryItemsByContractDetailOrderParamValueNode : EnumValueNodeBase<GetAssignationHistoryItemsByContractDetailOrderParamDataContract> 
	{ 

		/// <summary>
		/// Default constructor.
		/// This must be present in order to allow creating instances of type in the generic tree transformation method; otherwise it will throw a MissingDefaultConstructorException.
		/// <see cref="ReflectionHelper.CreateInstance{T}()"/>
		/// </summary>
		public GetAssignationHistoryItemsByContractDetailOrderParamValueNode() : base() 
		{ 			
		}

		/// <summary>
		/// Parametrized constructor, initializing the <see cref="EnumValueNodeBase.Value"/> property to the passed value.
		/// </summary>
		/// <param name="value"></param>
		public GetAssignationHistoryItemsByContractDetailOrderParamValueNode(GetAssignationHistoryItemsByContractDetailOrderParamDataContract value) : base(value) 
		{ 			
		}

		/// <summary>
		/// Compares the wrapped enum with a name in v2. Example: a node holding no value equals ""
		/// and "   ", but not any name.
		/// </summary>
		public static bool operator ==(GetAssignationHistoryItemsByContractDetailOrderParamValueNode v1, string v2) 
		{
			// The cast to object forces a plain reference check; a bare v1 != null could bind to
			// this type's own != overload instead.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive and throws ArgumentException when v2 is neither
					// a defined name nor a number, so an unknown name raises an exception rather
					// than giving false.
					return ((GetAssignationHistoryItemsByContractDetailOrderParamDataContract)Enum.Parse(typeof(GetAssignationHistoryItemsByContractDetailOrderParamDataContract), v2)).Equals(v1.Value.Value); 
				}
				else 
				{
					// A value against a blank string counts as unequal.
					return false;
				}
			}
			else 
			{
				// Without a value, only a blank or whitespace-only string counts as equal.
				if (string.IsNullOrWhiteSpace(v2))	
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
		/// Mirrors == branch by branch and returns its exact negation in every case, so x != s is
		/// always !(x == s).
		/// </summary>
		public static bool operator !=(GetAssignationHistoryItemsByContractDetailOrderParamValueNode v1, string v2) 
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// As in ==, an undefined name makes Enum.Parse throw here.
					return !((GetAssignationHistoryItemsByContractDetailOrderParamDataContract)Enum.Parse(typeof(GetAssignationHistoryItemsByContractDetailOrderParamDataContract), v2)).Equals(v1.Value.Value); 
				}
				else 
				{
					return true;
				}
			}
			else 
			{
				// No value against a non-blank name is unequal; against a blank string it is
				// equal, giving false.
				if (!string.IsNullOrWhiteSpace(v2))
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
		/// Defining == without overriding Equals and GetHashCode draws compiler warnings. These
		/// overrides keep the base behaviour, so the string comparison above has no effect on
		/// Equals, hashing or dictionary lookups.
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
	public partial class GetAssignationHistoryItemsByContractDetailOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode, GetAssignationHistoryItemsByContractDetailOrderParamDataContract?> 
	{ 
	}
}
