/*
 * Value node that wraps one DocClassificationModel; both constructors forward to the generated
 * base, the second handing it the model.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationModelValueNode: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationModelValueNodeGenerated {
  
    public DocClassificationModelValueNode() {
    }
    
    public DocClassificationModelValueNode(DocClassificationModel value) : base(value) {
    }
  }
}
