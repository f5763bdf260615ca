/*
 * Holds the generated validation rule for the last-updates result-set model, whose constructor
 * assigns a GetLastUpdatesQueryResultSetModelValidator to its Validator.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Globalization;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  [Serializable]
  public abstract class GetLastUpdatesQueryResultSetModelValidatorGenerated: NodeValidator<GetLastUpdatesQueryResultSetModel> {

    #region Methods

    /// <summary>
    /// Accepts every node. The body never reads node, so the result is always true.
    /// </summary>
    protected override bool OnValidate(GetLastUpdatesQueryResultSetModel node) {
      Boolean result = true;
      return result;
    }
    #endregion
  }
}
