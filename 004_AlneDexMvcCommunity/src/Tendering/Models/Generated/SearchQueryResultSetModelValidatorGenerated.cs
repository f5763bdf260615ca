using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary> 
   /// Class provides validator for <see cref="SearchQueryResultSetModel"/> 
   /// </summary> 
   [Serializable]
   public abstract class SearchQueryResultSetModelValidatorGenerated : NodeValidator<SearchQueryResultSetModel>
   {
      /// <summary>
      /// No rules yet; every result row passes validation.
      /// </summary>
      protected override bool OnValidate(SearchQueryResultSetModel node)
      {
         Boolean ret = true;
         return ret;
      }
   }
}
