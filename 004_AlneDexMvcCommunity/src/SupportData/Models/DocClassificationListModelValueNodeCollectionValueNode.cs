/*
 * Collection value node for DocClassificationListModelValueNode items; it adds only a public
 * parameterless constructor to its generated base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationListModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationListModelValueNodeCollectionValueNodeGenerated {
  
    public DocClassificationListModelValueNodeCollectionValueNode() {
    }
  }
}
