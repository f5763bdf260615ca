using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Model class providing all data and validations needed for work with <see cref="SearchQueryParametersModel"/> 
   /// </summary> 
   [Serializable]
   public class SearchQueryParametersModel : SearchQueryParametersModelGenerated
   {
   }
}
