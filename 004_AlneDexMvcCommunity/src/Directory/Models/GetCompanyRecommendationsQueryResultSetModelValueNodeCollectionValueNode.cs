/*
 * Concrete, serializable subclass of
 * GetCompanyRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated. It declares
 * only a public parameterless constructor chaining to base(), so every other member comes from
 * that generated class.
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
  public class GetCompanyRecommendationsQueryResultSetModelValueNodeCollectionValueNode: GetCompanyRecommendationsQueryResultSetModelValueNodeCollectionValueNodeGenerated{

    public GetCompanyRecommendationsQueryResultSetModelValueNodeCollectionValueNode(): base() {
    }
  }
}
