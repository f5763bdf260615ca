/*
 * Supplies the concrete, serializable validator for the contract detail modification model. It
 * declares no rules of its own, so any validation it performs comes from the generated base class,
 * and its constructor is empty.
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



  /// <summary>
  /// Početna implementacija.
  /// </summary>
  [Serializable]
  public class ContractDetailModificationModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationModelValidatorGenerated
  {
	public ContractDetailModificationModelValidator ()
	{
		
	}
	
  }

}
