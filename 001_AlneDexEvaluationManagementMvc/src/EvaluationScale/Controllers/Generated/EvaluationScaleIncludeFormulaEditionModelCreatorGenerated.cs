/*
 * Builds and prepares a MathFunctionEditController as an included child of an
 * EvaluationScaleIncludeModel view. LoadModel creates the child controller, gives it the parent's
 * controller context, and passes it the child model key stored in the parent when there is one. If
 * the child still has no model, it creates one from the parent's selected function, registers it
 * as a child of the parent and stores its key back in the parent. On every call it then copies the
 * parent's current state and a fixed callback target into the child model before running the
 * child's lifecycle hooks in order.
 */
using System.Linq;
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
  /// Do not modify this class.
  /// If you need to extend the Creator, please inherit from this class creating a new class using the next name convention: EvaluationScaleIncludeFormulaEditionModelCreator
  /// </summary>
  public class EvaluationScaleIncludeFormulaEditionModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController,AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
  {
    /// <summary>
    /// Source and store of the child's state: it supplies the selected function, variables and
    /// enabled flag, and keeps the child model key between calls.
    /// </summary>
    public EvaluationScaleIncludeModel ParentModel { get; set; }

    public EvaluationScaleIncludeFormulaEditionModelCreatorGenerated(EvaluationScaleIncludeModel parentModel)
    {
      ParentModel = parentModel;
    }

    public virtual void LoadModel(MVCViewInclude<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController,AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel> includeElement)
    {
      includeElement.IncludedController = new AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController();
      includeElement.IncludedController.IsIncludedController = true;
      includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
      includeElement.IncludedController.ParentController = includeElement.Controller;
      // A stored key is passed on so the child controller can find the model created on an earlier
      // call instead of making a new one.
      if (ParentModel.FormulaEditionModelKey.HasValue)
      {
        includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.FormulaEditionModelKey.Value);
      }

      // Only when no model exists: the child's own transaction and element setup are skipped here,
      // because element initialization is run explicitly at the end of LoadModel.
      if(includeElement.IncludedController.Model == null)
      {
        includeElement.IncludedController.AvoidCallingInitTransaction = true;
        includeElement.IncludedController.AvoidInitializingElements = true;
        // Requires the parent's SelectedFunction and its Id to hold values, since both are read
        // through Value with no check.
        includeElement.IncludedController.Update(ParentModel.SelectedFunction.Value.Id.Value);
        // Subclass hook, reached only on this new-model path and before the model is attached to
        // the parent.
        InitIncludeModel(includeElement);
        ParentModel.AddChildModel(includeElement.IncludedController.Model);
        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
        // Records the new model's key in the parent, which later calls read at the key check
        // above.
        ParentModel.FormulaEditionModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
      }

      // These assignments run on every call, not just when the model is new, so the child always
      // reflects the parent's current function, variables and enabled state.
      includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
      includeElement.IncludedController.Model.CurrentFunction.SetAttributeValue(ParentModel.SelectedFunction.Value, true, false);
      includeElement.IncludedController.Model.SelectedFunction.SetAttributeValue(ParentModel.SelectedFunction.Value, true, false);
      includeElement.IncludedController.Model.CurrentVariables.SetAttributeValue(ParentModel.FunctionVariables.Value, true, false);
      includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);
      // Action, area and controller names the child model is given as its callback target for a
      // formula selection.
      includeElement.IncludedController.Model.CallBackActionName.SetAttributeValue(new StringValueWrapper("OnFormulaSelected").Value, true, false);
      includeElement.IncludedController.Model.CallBackAreaName.SetAttributeValue(new StringValueWrapper("EvaluationScale").Value, true, false);
      includeElement.IncludedController.Model.CallBackControllerName.SetAttributeValue(new StringValueWrapper("EvaluationScaleInclude").Value, true, false);
      includeElement.IncludedController.Model.AllowOtherFunctionSelection.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
      includeElement.IncludedController.Model.RequiresInputFunctionSearchParamValue.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
      // Hooks run only after all values above are set, so element initialization sees the final
      // model state.
      includeElement.IncludedController.OnAfterModelBinds();
      includeElement.IncludedController.OnBeforeInitializeElements();
      includeElement.IncludedController.InitializeRenderElementElement();
      includeElement.IncludedController.OnAfterInitializeElements();
    }

    /// <summary>
    /// You should override this method when you create a new creator inheriting from this class: EvaluationScaleIncludeFormulaEditionModelCreator
    /// </summary>
    protected virtual void InitIncludeModel(MVCViewInclude<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.MathFunctionEditController,AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel, AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel> includeElement)
    {
    }

  }
}
