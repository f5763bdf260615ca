using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Model collection class providing all data and validations needed for work with <see cref="SearchQueryParametersModelCollection"/> 
   /// </summary> 
   [Serializable]
   public class SearchQueryParametersModelCollection : SearchQueryParametersModelCollectionGenerated
   {
   }
}
