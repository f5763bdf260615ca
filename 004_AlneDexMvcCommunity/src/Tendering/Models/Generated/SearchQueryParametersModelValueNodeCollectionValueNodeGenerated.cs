using System;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   /// <summary>
   ///     Generated class providing constructors and methods for <see cref="SearchQueryParametersModelValueNodeCollectionValueNode" />
   /// </summary>
   [Serializable]
   public abstract class SearchQueryParametersModelValueNodeCollectionValueNodeGenerated :
      MVCModelValueNodeCollectionBase<SearchQueryParametersModelValueNode, SearchQueryParametersModel>
   {
   }
}
