/*
 * Concrete validator for the doc classification model that declares nothing itself; its one check
 * lives in the generated base's OnValidate.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationModelValidator: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationModelValidatorGenerated {
   
  }
}
