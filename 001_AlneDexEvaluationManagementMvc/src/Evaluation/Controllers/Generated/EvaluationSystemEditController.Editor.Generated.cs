/*
 * Sets up an embedded scale editor inside the evaluation-system edit page and keeps it in step
 * with the parent model. LoadModel creates the included controller and gives it the host
 * controller's context. If the parent already holds a model key, it hands that key to the
 * controller. When no model exists yet, it builds one, registers it as a child of the parent and
 * stores its key back in the parent. On every call it copies the parent's current values into the
 * included model, then runs the controller's lifecycle hooks in a fixed order. The non-generated
 * subclass only forwards its constructor.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Localization;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public class EvaluationSystemEditEvaluationScaleIncludeModelCreatorGenerated : IMVCIncludeModelCreator<EvaluationScaleIncludeController, EvaluationScaleIncludeModel, EvaluationSystemEditModel>
    {
        #region Public Properties

        /// <summary>
        /// Parent model that supplies the key and the values copied on each load, and that receives
        /// the new child model and its key.
        /// </summary>
        public EvaluationSystemEditModel ParentModel { get; set; }

        #endregion Public Properties

        #region Constructors

        public EvaluationSystemEditEvaluationScaleIncludeModelCreatorGenerated(EvaluationSystemEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        #endregion Constructors

        #region Public Methods and Operators

        /// <summary>
        /// Rebuilds the included controller on every call, so no controller state carries over
        /// between calls except what travels through the parent's key and values.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<EvaluationScaleIncludeController, EvaluationScaleIncludeModel, EvaluationSystemEditModel> includeElement)
        {
            includeElement.IncludedController = new EvaluationScaleIncludeController();
            includeElement.IncludedController.IsIncludedController = true;
            // The included controller shares the host's ControllerContext and points back to the
            // host, so both act on the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // With no stored key, ModelKey is left unset and the controller starts without a key.
            if (this.ParentModel.EvaluationScaleIncludeModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.EvaluationScaleIncludeModelKey.Value);
            }
            // The model is still null after the key step, so a new one is built through Index with
            // transaction setup and element initialization turned off; elements are initialized
            // further down instead.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index();
                // Hook for subclasses, called after Index has built the model and before it is
                // registered with the parent.
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Prefixes the child's view elements with the include's client id, so their names
                // differ from the parent's elements on the page.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key lets a later call take the branch that passes the existing key to
                // the controller.
                this.ParentModel.EvaluationScaleIncludeModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These copies run on every call, not only when the model is created, so the child
            // always reflects the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.ScaleInEdition.SetAttributeValue(this.ParentModel.ScaleInEdition.Value, true, false);
            includeElement.IncludedController.Model.MultiLanguageSelected.SetAttributeValue(this.ParentModel.MultiLanguageSelected.Value, true, false);

            includeElement.IncludedController.Model.SelectedFunction.SetAttributeValue(this.ParentModel.SelectedFunction.Value, true, false);
            includeElement.IncludedController.Model.InputTypes.SetAttributeValue(this.ParentModel.InputTypes.Value, true, false);
            includeElement.IncludedController.Model.ScaleDefinitionTypes.SetAttributeValue(this.ParentModel.ScaleDefinitionTypes.Value, true, false);
            // The parent's BoundaryDefinitionTypes goes into the child's
            // BoundaryDefinitionTypesOriginal, not into an attribute of the same name.
            includeElement.IncludedController.Model.BoundaryDefinitionTypesOriginal.SetAttributeValue(this.ParentModel.BoundaryDefinitionTypes.Value, true, false);
            includeElement.IncludedController.Model.ScoreDefinitionTypes.SetAttributeValue(this.ParentModel.ScoreDefinitionTypes.Value, true, false);
            includeElement.IncludedController.Model.Variables.SetAttributeValue(this.ParentModel.Variables.Value, true, false);
            includeElement.IncludedController.Model.DisplayEvaluationSystemRow.SetAttributeValue(this.ParentModel.DisplayEvaluationSystemRow.Value, true, false);
            includeElement.IncludedController.Model.VariableDataTypes.SetAttributeValue(this.ParentModel.VariableDataTypes.Value, true, false);
            includeElement.IncludedController.Model.ValueAssignmentTypes.SetAttributeValue(this.ParentModel.ValueAssignmentTypes.Value, true, false);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(this.ParentModel.CurrentCurrency.Value, true, false);
            includeElement.IncludedController.Model.FunctionVariables.SetAttributeValue(this.ParentModel.FunctionVariables.Value, true, false);
            includeElement.IncludedController.Model.CurrentEvalSystem.SetAttributeValue(this.ParentModel.CurrentEvalSystem.Value, true, false);
            

            // The hooks run after all copies, so binding and element initialization see the
            // parent's values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        #endregion Public Methods and Operators
        /// <summary>
        /// Empty by default; override it to adjust a newly built model before it joins the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<EvaluationScaleIncludeController, EvaluationScaleIncludeModel, EvaluationSystemEditModel> includeElement)
        {

        }
    }

    /// <summary>
    /// Adds no behaviour and passes the parent model straight to the base constructor.
    /// </summary>
    public class EvaluationSystemEditEvaluationScaleIncludeModelCreator : EvaluationSystemEditEvaluationScaleIncludeModelCreatorGenerated
    {
        #region Constructors

        public EvaluationSystemEditEvaluationScaleIncludeModelCreator(EvaluationSystemEditModel parentModel)
            : base(parentModel)
        {
        }

        #endregion Constructors
    }
}
