/*
 * Generated abstract base for the model collection, deriving from NodeBase<DocClassificationModel>
 * with no members of its own.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  [System.Serializable]
  public abstract class DocClassificationModelCollectionGenerated: NodeBase<DocClassificationModel> {
  }
}
