/*
 * Declares an abstract, serializable base type that specializes NodeBase for the export result-set
 * model and adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models.Generated {
  [Serializable]
  public abstract class GetDirectoryDataToExportQueryResultSetModelCollectionGenerated: NodeBase<GetDirectoryDataToExportQueryResultSetModel> {
  }
}
