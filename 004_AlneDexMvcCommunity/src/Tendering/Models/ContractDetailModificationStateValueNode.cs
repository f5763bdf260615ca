/*
 * Wraps a ContractDetailModificationStateDataContract enum value as a serializable tree value node
 * that can be compared directly with a string. The string operators parse the text into the enum
 * and compare it with the node's value. They treat a null node, a null value and a blank string
 * alike as "no value". Object equality and hashing stay with the base class.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.Web;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Services.Contracts.Localization;
	using AlneDex.Services.Community.Contracts.Tendering;

  /// <summary>
  /// Početna implementacija.
  /// </summary>
  [Serializable]
  public class ContractDetailModificationStateValueNode : EnumValueNodeBase<ContractDetailModificationStateDataContract>
  {
    public ContractDetailModificationStateValueNode()
    {
    }


	public ContractDetailModificationStateValueNode(ContractDetailModificationStateDataContract value)
      : base(value)
    {
    }

	/// <summary>
	/// Results: nothing against "" or "  " gives true; nothing against text gives false; a set
	/// value against blank text gives false. A set value against text goes through Enum.Parse,
	/// which is case-sensitive, accepts a member name or a number, and throws for anything else.
	/// </summary>
	public static bool operator ==(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationStateValueNode v1, string v2) 
	{
		// The cast makes this a plain reference check; written as v1 != null, it would bind to the
		// string operator below, which would call this one again.
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return v1.Value == (ContractDetailModificationStateDataContract)Enum.Parse(typeof(ContractDetailModificationStateDataContract), v2);
			}
		}
		else
		{
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		return false;
	}

	/// <summary>
	/// Gives the exact negation of == for every input, e.g. a set value against blank is true, and
	/// nothing against blank is false.
	/// </summary>
	public static bool operator !=(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationStateValueNode v1, string v2) 
	{
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return !(v1.Value == (ContractDetailModificationStateDataContract)Enum.Parse(typeof(ContractDetailModificationStateDataContract), v2));
			}
			return true;
		}
		else
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Overridden only so the string operators can coexist with the base's own equality and
	/// hashing, which are left unchanged.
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

}
