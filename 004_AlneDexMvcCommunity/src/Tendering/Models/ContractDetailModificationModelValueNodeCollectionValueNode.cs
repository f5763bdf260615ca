/*
 * Provides the concrete, serializable value node that holds a collection of contract detail
 * modification models. It extends the generated base without adding members, so its behaviour is
 * whatever that base defines, and its constructor does no extra work.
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
  public class ContractDetailModificationModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationModelValueNodeCollectionValueNodeGenerated
  {
	public ContractDetailModificationModelValueNodeCollectionValueNode ()
	{
		
	}
	
  }

}
