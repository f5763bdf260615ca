/*
 * Wraps a SearchQueryParametersModel as a single value node through MVCModelValueNodeBase. The
 * parameterless constructor leaves the node in the base's default state, and the other constructor
 * hands the given model straight to the base.
 */
using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors for <see cref="SearchQueryParametersModelValueNode" />
   /// </summary>
   [Serializable]
   public abstract class SearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SearchQueryParametersModel>
   {
      #region Constructors

      public SearchQueryParametersModelValueNodeGenerated() : base()
      {
      }

      public SearchQueryParametersModelValueNodeGenerated(SearchQueryParametersModel value) : base(value)
      {
      }

      #endregion
   }
}
