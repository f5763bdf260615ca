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
  public class ContractDetailPaymentConditionsValueNode : EnumValueNodeBase<ContractDetailPaymentConditionsDataContract>
  {
    public ContractDetailPaymentConditionsValueNode()
    {
    }


	public ContractDetailPaymentConditionsValueNode(ContractDetailPaymentConditionsDataContract value)
      : base(value)
    {
    }

	/// <summary>
	/// A null node or null value is equal only to a null or whitespace string. Otherwise the string
	/// must be an exact enum member name, because Enum.Parse throws on unknown names.
	/// </summary>
	public static bool operator ==(AlneDex.Mvc.Community.Tendering.Models.ContractDetailPaymentConditionsValueNode v1, string v2) 
	{
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return v1.Value == (ContractDetailPaymentConditionsDataContract)Enum.Parse(typeof(ContractDetailPaymentConditionsDataContract), v2);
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

		// A payment condition that is set never equals a blank string.
		return false;
	}

	/// <summary>
	/// Kept as the exact inverse of operator ==, including the null and blank cases. Change both
	/// operators together.
	/// </summary>
	public static bool operator !=(AlneDex.Mvc.Community.Tendering.Models.ContractDetailPaymentConditionsValueNode v1, string v2) 
	{
		if ((object)v1 != null && v1.Value != null) 
		{
			if (!string.IsNullOrWhiteSpace(v2))
			{
				return !(v1.Value == (ContractDetailPaymentConditionsDataContract)Enum.Parse(typeof(ContractDetailPaymentConditionsDataContract), v2));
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
	/// Required by the compiler alongside the custom operators. Both this and Equals defer to the
	/// base class.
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
