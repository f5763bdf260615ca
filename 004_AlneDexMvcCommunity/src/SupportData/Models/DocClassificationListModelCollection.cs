/*
 * Concrete collection class for doc classification list models, adding only a public parameterless
 * constructor to its generated NodeBase base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationListModelCollection: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationListModelCollectionGenerated {
  
    public DocClassificationListModelCollection() {
    }
  }
}
