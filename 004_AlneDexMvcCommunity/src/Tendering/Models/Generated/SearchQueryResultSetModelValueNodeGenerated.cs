using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors for <see cref="SearchQueryResultSetModelValueNode" />
   /// </summary>
   [Serializable]
   public abstract class SearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SearchQueryResultSetModel>
   {
      #region Constructors

      /// <summary>
      /// Parameterless constructor for a node without a wrapped result row.
      /// </summary>
      public SearchQueryResultSetModelValueNodeGenerated() : base()
      {
      }

      /// <summary>
      /// Wraps an existing result row as the node's value.
      /// </summary>
      public SearchQueryResultSetModelValueNodeGenerated(SearchQueryResultSetModel value) : base(value)
      {
      }

      #endregion
   }
}
