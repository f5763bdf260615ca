/*
 * Gives concrete, serializable classes for the contract detail modification view model and its
 * companions: a value node wrapping one view model, a collection, a value node over a collection,
 * and a validator. Each extends a generated base and adds no members. The view model constructor
 * forwards its initial action and perspective to that base, which decides what a null argument
 * falls back to.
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
  public class ContractDetailModificationViewModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationViewModelGenerated
  {
	/// <summary>
	/// Either argument may be null; the base then reports the View action and the Default
	/// perspective when they are read.
	/// </summary>
	public ContractDetailModificationViewModel (ContractDetailModificationViewInitActionEnum? initAction, ContractDetailModificationViewPerspectiveEnum? initPerspective) : 
      base (initAction, initPerspective)
	{
		
	}
	
  }

  /// <summary>
  /// Wraps one view model as a value node; the second constructor passes the given model to the
  /// base.
  /// </summary>
  [Serializable]
  public class ContractDetailModificationViewModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationViewModelValueNodeGenerated
  {
  	/// <summary>
  	/// Constructor
  	/// </summary>
  	public ContractDetailModificationViewModelValueNode()
  	{
  		
  	}
	
  	/// <summary>
  	/// Constructor
  	/// </summary>
  	public ContractDetailModificationViewModelValueNode(ContractDetailModificationViewModel value) : base(value)
  	{
  		
  	}
	
  }

   /// <summary>
   /// Concrete collection of view models; its generated base declares nothing itself.
   /// </summary>
   [Serializable]
  public  class ContractDetailModificationViewModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationViewModelCollectionGenerated
  {
	public ContractDetailModificationViewModelCollection ()
	{
		
	}
	
  }

  /// <summary>
  /// Value node over a collection of view-model value nodes; it relies wholly on its generated
  /// base.
  /// </summary>
  [Serializable]
  public  class ContractDetailModificationViewModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationViewModelValueNodeCollectionValueNodeGenerated
  {
	public ContractDetailModificationViewModelValueNodeCollectionValueNode ()
	{
		
	}
	
  }

  /// <summary>
  /// Početna implementacija.
  /// </summary>
  [Serializable]
  public class ContractDetailModificationViewModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationViewModelValidatorGenerated
  {
	/// <summary>
	/// Its generated base's OnValidate accepts every node, so this validator rejects nothing.
	/// </summary>
	public ContractDetailModificationViewModelValidator ()
	{
		
	}
	
  }

}
