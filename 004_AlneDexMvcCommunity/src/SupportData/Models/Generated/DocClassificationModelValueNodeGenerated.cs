/*
 * Generated abstract base for the model value node; both constructors forward to
 * MVCEntityModelValueNodeBase<DocClassificationModel>, the second passing the model to wrap.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationModelValueNodeGenerated: MVCEntityModelValueNodeBase<DocClassificationModel> {
  
    public DocClassificationModelValueNodeGenerated() {
    }
    
    public DocClassificationModelValueNodeGenerated(DocClassificationModel value) : base(value) {
    }
  }
}
