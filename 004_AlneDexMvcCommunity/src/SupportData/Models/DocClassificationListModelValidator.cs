/*
 * Concrete validator for the doc classification list model with no members of its own; every check
 * it makes comes from the generated base's OnValidate override.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationListModelValidator: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationListModelValidatorGenerated {
   
  }
}
