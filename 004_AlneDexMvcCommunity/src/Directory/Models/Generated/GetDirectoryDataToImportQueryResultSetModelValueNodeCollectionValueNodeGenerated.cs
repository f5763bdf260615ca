/*
 * Abstract, serializable base that pairs the import result-set value node type with the import
 * model type in MVCModelValueNodeCollectionBase, adding no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  [Serializable]
  public abstract class GetDirectoryDataToImportQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<GetDirectoryDataToImportQueryResultSetModelValueNode, GetDirectoryDataToImportQueryResultSetModel> {
  }
}
