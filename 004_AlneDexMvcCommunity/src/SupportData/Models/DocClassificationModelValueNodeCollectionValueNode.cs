/*
 * Collection value node for DocClassificationModelValueNode items, adding only a public
 * parameterless constructor to its generated base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationModelValueNodeCollectionValueNode: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationModelValueNodeCollectionValueNodeGenerated {
  
    public DocClassificationModelValueNodeCollectionValueNode() {
    }
  }
}
