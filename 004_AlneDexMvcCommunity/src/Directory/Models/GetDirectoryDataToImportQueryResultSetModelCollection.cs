/*
 * Concrete, serializable subclass of the abstract import collection base, which lets NodeBase of
 * the import model be instantiated. It declares only a parameterless constructor chaining to
 * base().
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
  public class GetDirectoryDataToImportQueryResultSetModelCollection: GetDirectoryDataToImportQueryResultSetModelCollectionGenerated{

    public GetDirectoryDataToImportQueryResultSetModelCollection(): base() {
    }
  }
}
