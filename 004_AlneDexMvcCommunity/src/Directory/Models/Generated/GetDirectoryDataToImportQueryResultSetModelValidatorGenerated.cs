/*
 * Holds the generated validation rule for the import result-set model. The import model's
 * constructor assigns the concrete GetDirectoryDataToImportQueryResultSetModelValidator subclass
 * to its Validator.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Globalization;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  [Serializable]
  public abstract class GetDirectoryDataToImportQueryResultSetModelValidatorGenerated: NodeValidator<GetDirectoryDataToImportQueryResultSetModel> {

    #region Methods

    /// <summary>
    /// Accepts every node. The body never reads node, so the result is true whatever is passed,
    /// null included.
    /// </summary>
    protected override bool OnValidate(GetDirectoryDataToImportQueryResultSetModel node) {
      Boolean result = true;
      return result;
    }
    #endregion
  }
}
