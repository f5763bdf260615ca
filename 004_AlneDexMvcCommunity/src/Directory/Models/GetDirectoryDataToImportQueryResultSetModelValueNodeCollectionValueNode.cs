/*
 * Concrete, serializable subclass that combines
 * GetDirectoryDataToImportQueryResultSetModelValueNode with the import model in
 * MVCModelValueNodeCollectionBase. It adds only a parameterless constructor chaining to base().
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
  public class GetDirectoryDataToImportQueryResultSetModelValueNodeCollectionValueNode: GetDirectoryDataToImportQueryResultSetModelValueNodeCollectionValueNodeGenerated{

    public GetDirectoryDataToImportQueryResultSetModelValueNodeCollectionValueNode(): base() {
    }
  }
}
