/*
 * Concrete, serializable import result-set model. The inherited constructor already creates and
 * registers its six child value nodes and installs the validator, so this constructor only chains
 * to base().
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
  public class GetDirectoryDataToImportQueryResultSetModel: GetDirectoryDataToImportQueryResultSetModelGenerated{

    public GetDirectoryDataToImportQueryResultSetModel(): base() {
    }
  }
}
