/*
 * Generated abstract base pairing DocClassificationListModelValueNode with
 * DocClassificationListModel in MVCEntityModelValueNodeCollectionBase; it declares no members.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationListModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<DocClassificationListModelValueNode, DocClassificationListModel> {
  }
}
