/*
 * Abstract, serializable base for a value node whose value is an import result-set model. Both
 * constructors only forward to MVCModelValueNodeBase, so all value handling is inherited from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Globalization;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  [Serializable]
  public abstract class GetDirectoryDataToImportQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetDirectoryDataToImportQueryResultSetModel> {

    #region Constructors

    public GetDirectoryDataToImportQueryResultSetModelValueNodeGenerated()
      : base() {
    }

    /// <summary>
    /// Passes the model unchanged to base(value), so the base decides what happens when it is null.
    /// </summary>
    public GetDirectoryDataToImportQueryResultSetModelValueNodeGenerated(GetDirectoryDataToImportQueryResultSetModel value)
      : base(value) {
    }

    #endregion

  }
}
