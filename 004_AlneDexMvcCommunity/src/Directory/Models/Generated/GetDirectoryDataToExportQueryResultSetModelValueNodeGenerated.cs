/*
 * Abstract, serializable base for a value node whose value is an export result-set model. Both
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
  public abstract class GetDirectoryDataToExportQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<GetDirectoryDataToExportQueryResultSetModel> {

    #region Constructors

    public GetDirectoryDataToExportQueryResultSetModelValueNodeGenerated()
      : base() {
    }

    /// <summary>
    /// Passes the model unchanged to base(value), so the base decides what happens when it is null.
    /// </summary>
    public GetDirectoryDataToExportQueryResultSetModelValueNodeGenerated(GetDirectoryDataToExportQueryResultSetModel value)
      : base(value) {
    }

    #endregion

  }
}
