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
  public class ContractDetailPaymentConditionsValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractDetailPaymentConditionsValueNode, ContractDetailPaymentConditionsDataContract?>
  {
    /// <summary>
    /// Collection of nullable payment conditions, so an entry may carry no condition.
    /// </summary>
    public ContractDetailPaymentConditionsValueNodeCollection()
    {
    }
  }

}
