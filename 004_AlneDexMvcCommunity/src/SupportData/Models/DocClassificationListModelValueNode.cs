/*
 * Value node that wraps one DocClassificationListModel; both constructors forward to the generated
 * base, the second passing along the model to wrap.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationListModelValueNode: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationListModelValueNodeGenerated {
  
    public DocClassificationListModelValueNode() {
    }
    
    public DocClassificationListModelValueNode(DocClassificationListModel value) : base(value) {
    }
  }
}
