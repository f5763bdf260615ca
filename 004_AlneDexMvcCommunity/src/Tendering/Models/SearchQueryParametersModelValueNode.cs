using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Model class providing all data and validations needed for work with <see cref="SearchQueryParametersModelValueNode"/> 
   /// </summary> 
   [Serializable]
   public class SearchQueryParametersModelValueNode : SearchQueryParametersModelValueNodeGenerated
   {
      /// <summary>
      /// Creates the node without a wrapped parameters model.
      /// </summary>
      public SearchQueryParametersModelValueNode() : base()
      {
      }

      /// <summary>
      /// Wraps the given parameters model as the node's value.
      /// </summary>
      public SearchQueryParametersModelValueNode(SearchQueryParametersModel value) : base(value)
      {
      }
   }
}
