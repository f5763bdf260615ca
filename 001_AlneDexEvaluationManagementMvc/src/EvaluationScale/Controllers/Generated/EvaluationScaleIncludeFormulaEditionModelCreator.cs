using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.Translators;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
  /// <summary>
  /// This class is responsible for loading the Controller and the Model for the view element FormulaEditionModel.
  /// This class is imune to updates on the fenlalio lib.
  /// If you need to extend something, use this class.
  /// </summary>
  public class EvaluationScaleIncludeFormulaEditionModelCreator : EvaluationScaleIncludeFormulaEditionModelCreatorGenerated
  {
    /// <summary>
    /// Passes the parent model through unchanged; LoadModel and InitIncludeModel are inherited, so
    /// overriding InitIncludeModel here is the intended extension point.
    /// </summary>
    public EvaluationScaleIncludeFormulaEditionModelCreator(EvaluationScaleIncludeModel parentModel) : base(parentModel)
    {
    }
  }
}
