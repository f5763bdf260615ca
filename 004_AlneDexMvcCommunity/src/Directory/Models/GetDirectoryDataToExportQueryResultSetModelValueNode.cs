/*
 * Concrete value node holding an export result-set model. Both constructors forward unchanged to
 * the generated base: the parameterless one creates the node without a value, and the other wraps
 * the given model.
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
  public class GetDirectoryDataToExportQueryResultSetModelValueNode: GetDirectoryDataToExportQueryResultSetModelValueNodeGenerated{

    public GetDirectoryDataToExportQueryResultSetModelValueNode(): base() {
    }

    public GetDirectoryDataToExportQueryResultSetModelValueNode(GetDirectoryDataToExportQueryResultSetModel value): base(value) {
    }
  }
}
