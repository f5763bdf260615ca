/*
 * Validates SearchQueryParametersModel nodes for the NodeValidator base. OnValidate returns true
 * for any node, so no field is checked at this level.
 */
using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Class provides validator for <see cref="SearchQueryParametersModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SearchQueryParametersModelValidatorGenerated : NodeValidator<SearchQueryParametersModel>
   {
      protected override bool OnValidate(SearchQueryParametersModel node)
      {
         Boolean ret = true;
         return ret;
      }
   }
}
