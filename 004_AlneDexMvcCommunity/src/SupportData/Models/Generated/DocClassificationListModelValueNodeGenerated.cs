/*
 * Generated abstract base for the list model value node; both constructors only forward to
 * MVCEntityModelValueNodeBase<DocClassificationListModel>, the second with the model to wrap.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationListModelValueNodeGenerated: MVCEntityModelValueNodeBase<DocClassificationListModel> {
  
    public DocClassificationListModelValueNodeGenerated() {
    }
    
    public DocClassificationListModelValueNodeGenerated(DocClassificationListModel value) : base(value) {
    }
  }
}
