/*
 * Wraps a ContractDetailModificationTypeDataContract enum value as a serializable value node and
 * adds == and != against strings. The text is parsed into the enum and compared with the node's
 * value. A null node, a null value and blank text all count as empty, so two empty sides match.
 * Equals and GetHashCode simply defer to the base.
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
  public class ContractDetailModificationTypeValueNode : EnumValueNodeBase<ContractDetailModificationTypeDataContract>
  {
    public ContractDetailModificationTypeValueNode()
    {
    }


	public ContractDetailModificationTypeValueNode(ContractDetailModificationTypeDataContract value)
      : base(value)
    {
    }

	/// <summary>
	/// Example: a node whose Value is null equals "" and " " but not a non-blank name. A set value
	/// never equals blank text. Text that is neither a member name nor a number makes Enum.Parse
	/// throw.
	/// </summary>
	public static bool operator ==(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationTypeValueNode v1, string v2) 
	{
		// The object cast keeps this a reference test instead of recursing into the string !=
		// operator defined below.
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return v1.Value == (ContractDetailModificationTypeDataContract)Enum.Parse(typeof(ContractDetailModificationTypeDataContract), v2);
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
	/// Returns the opposite of == for every combination: blank text against a set value is true,
	/// and blank text against no value is false.
	/// </summary>
	public static bool operator !=(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationTypeValueNode v1, string v2) 
	{
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return !(v1.Value == (ContractDetailModificationTypeDataContract)Enum.Parse(typeof(ContractDetailModificationTypeDataContract), v2));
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
	/// Defers to the base so that object equality stays independent of the string comparisons.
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
