/*
 * Generated abstract base pairing DocClassificationModelValueNode with DocClassificationModel in
 * MVCEntityModelValueNodeCollectionBase; it has no members.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<DocClassificationModelValueNode, DocClassificationModel> {
  }
}
