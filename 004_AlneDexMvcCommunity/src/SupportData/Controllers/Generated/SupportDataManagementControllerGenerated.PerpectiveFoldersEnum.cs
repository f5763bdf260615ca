/*
 * Adds a protected enum of perspective folder values and small private helpers to the partial
 * management controller: fixed-value predicates, plus accessors that return the advanced search,
 * identifier, description, access-type and type view elements as MVCViewElement.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
  using System;
  using System.Web;
  using System.Web.Mvc;

  using AlneDex.Mvc.Community.SupportData.Models;
  using AlneDex.Services.Community.Contracts.SupportData;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.SecurityCore;
  using Fenlalio.CommonLibrary.MvcLib.Security;
  using Fenlalio.CommonLibrary.Exceptions;
  
  public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
  {
    /// <summary>
    /// Three folder values whose integer values follow declaration order: Back 0, CreateTopButton
    /// 1, ClosePopUp 2.
    /// </summary>
    protected enum PerpectiveFoldersEnum
    {
      Back, 
      CreateTopButton, 
      ClosePopUp, 
    }

    /// <summary>
    /// The result always has HasValue true and Value true.
    /// </summary>
    private static Nullable<bool> NullableTrue()
    {
      return true;
    }

    /// <summary>
    /// Returns the constant false with no inputs or state; AlwaysFalseSecond and AlwaysFalseThird
    /// behave identically.
    /// </summary>
    private static bool AlwaysFalse()
    {
      return false;
    }

    /// <summary>
    /// Returns the stored element itself, not a copy, so callers act on the live element.
    /// </summary>
    private MVCViewElement AllWords2SearchAdvancedElement()
    {
      return _txtAllWords2SearchAdvanced;
    }  

    private MVCViewElement UniqueIdentifierElement()
    {
      return _txtUniqueIdentifier;
    }  

    private MVCViewElement DescriptionElement()
    {
      return _txtDescription;
    }  

    /// <summary>
    /// Returns the access-type selection element as the base MVCViewElement type.
    /// </summary>
    private MVCViewElement AccessTypeElement()
    {
      
      return _selAccessType;
       
    }
	private MVCViewElement TypeElement()
    {
      
      return _selType;
       
    }

    private static bool AlwaysFalseSecond()
    {
      return false;
    }
	
    private static bool AlwaysFalseThird()
    {
      return false;
    }
	
  }  
}
