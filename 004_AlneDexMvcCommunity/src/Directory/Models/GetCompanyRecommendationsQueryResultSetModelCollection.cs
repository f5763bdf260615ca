/*
 * Concrete, serializable subclass of
 * GetCompanyRecommendationsQueryResultSetModelCollectionGenerated. It declares only a public
 * parameterless constructor chaining to base(), so every other member is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Globalization;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models {
  [Serializable]
  public class GetCompanyRecommendationsQueryResultSetModelCollection: GetCompanyRecommendationsQueryResultSetModelCollectionGenerated{

    public GetCompanyRecommendationsQueryResultSetModelCollection(): base() {
    }
  }
}
