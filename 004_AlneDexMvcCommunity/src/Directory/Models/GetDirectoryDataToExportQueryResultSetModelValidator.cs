/*
 * Concrete validator that the export model's constructor assigns to Validator. It adds only a
 * parameterless constructor, so validation is the inherited OnValidate, which returns true for any
 * node.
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
  public class GetDirectoryDataToExportQueryResultSetModelValidator: GetDirectoryDataToExportQueryResultSetModelValidatorGenerated{

    public GetDirectoryDataToExportQueryResultSetModelValidator(): base() {
    }
  }
}
