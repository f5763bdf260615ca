using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
   /// <summary> 
   /// Model class providing all data and validations needed for work with <see cref="SearchQueryResultSetModelValueNode"/> 
   /// </summary> 
   [Serializable]
   public class SearchQueryResultSetModelValueNode : SearchQueryResultSetModelValueNodeGenerated
   {
      /// <summary>
      /// Creates the node without a wrapped result row.
      /// </summary>
      public SearchQueryResultSetModelValueNode() : base()
      {
      }

      /// <summary>
      /// Wraps the given result row as the node's value.
      /// </summary>
      public SearchQueryResultSetModelValueNode(SearchQueryResultSetModel value) : base(value)
      {
      }
   }
}
