/*
 * Gives the contract detail modification model collection a concrete, serializable class.
 * Everything it does comes from the generated base it extends, and the parameterless constructor
 * adds nothing beyond the base constructor.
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
  public class ContractDetailModificationModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationModelCollectionGenerated
  {
	public ContractDetailModificationModelCollection ()
	{
		
	}
	
  }

}
