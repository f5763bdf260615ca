/*
 * Embeds a MathFunctionEditController as a child of the controller that owns an
 * EvaluationSystemEditModel. LoadModel creates the child controller, shares the parent's request
 * context and reuses a stored model key when one exists. Only when the child still has no model
 * does it run View or Update for the variable being edited, register that model with the parent
 * and save its key back. It then copies current parent state and fixed callback settings into the
 * child model and runs the child's binding and element-initialization hooks in a fixed order.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.ReferenceData.Models;
    using Fenlalio.CommonLibrary.Common.Exception;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Util;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Render;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models.Render;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Info;
    using Fenlalio.CommonLibrary.MvcLib.Models.Resolvers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.CrossControllerRequest;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControllerViewActionRequest;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.DynamicAction;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.EvaluationManagement.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The three type arguments tie this creator to the child controller, the child model and the
    /// parent model it is embedded in.
    /// </summary>
    public class EvaluationSystemEditFunctionEditionModelCreatorGenerated : IMVCIncludeModelCreator<MathFunctionEditController, MathFunctionEditModel, EvaluationSystemEditModel>
    {
        /// <summary>
        /// ParentModel is read without null checks, so it must be set before LoadModel runs. It
        /// also receives the child's model key after the first load.
        /// </summary>
        public EvaluationSystemEditModel ParentModel
        {
            get;
            set;
        }

        public EvaluationSystemEditFunctionEditionModelCreatorGenerated(EvaluationSystemEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<MathFunctionEditController, MathFunctionEditModel, EvaluationSystemEditModel> includeElement)
        {
            // A new controller is built on every call, so the child's state carries over between
            // requests only through FunctionEditionModelKey.
            includeElement.IncludedController = new MathFunctionEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the parent's ControllerContext lets the child work against the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
			if (ParentModel.FunctionEditionModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.FunctionEditionModelKey.Value);
            }

            
			// The check on Model after the key is set decides whether a model still has to be
			// created.
			if(includeElement.IncludedController.Model == null)
			{
				// These flags are set before View or Update so that those calls skip the
				// transaction and element setup. The element setup is run explicitly at the end of
				// this method instead.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Only the ViewVariable perspective opens the function read-only through View. Any
				// other value, including null, falls through to Update.
				if(object.Equals(ParentModel.CurrentPerspective_EditEvaluationSystemVariable, EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.ViewVariable))
				{
					// VariableInEdition and its Id must both have values here, because each one is
					// dereferenced without a guard.
					includeElement.IncludedController.View(ParentModel.VariableInEdition.Value.Id.Value);
				}
				else
				{
					includeElement.IncludedController.Update(ParentModel.VariableInEdition.Value.Id.Value);
				}

				// Registering the model, prefixing its elements with the include's ClientId and
				// storing its key all happen only on first creation.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.FunctionEditionModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}		

			// This statement and the assignments below run on every call, including when the model
			// is reused, so the child always reflects the parent's current state.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            
            includeElement.IncludedController.Model.CurrentFunction.SetAttributeValue(ParentModel.VariableInEdition.Value.AssociatedFunction.Value, true, false);
            
            includeElement.IncludedController.Model.SelectedFunction.SetAttributeValue(ParentModel.SelectedFunction.Value, true, false);
            
            includeElement.IncludedController.Model.CurrentVariables.SetAttributeValue(ParentModel.FunctionVariables.Value, true, false);
            
            includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);
            
            // The three callback values route the child's selection result to the
            // OnFunctionSelected action of EditEvaluationSystemVariableSupport in the Evaluation
            // area.
            includeElement.IncludedController.Model.CallBackActionName.SetAttributeValue(new StringValueWrapper("OnFunctionSelected").Value, true, false);
            
            includeElement.IncludedController.Model.CallBackAreaName.SetAttributeValue(new StringValueWrapper("Evaluation").Value, true, false);
            
            includeElement.IncludedController.Model.CallBackControllerName.SetAttributeValue(new StringValueWrapper("EditEvaluationSystemVariableSupport").Value, true, false);
            
            includeElement.IncludedController.Model.AllowOtherFunctionSelection.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
            
            includeElement.IncludedController.Model.RequiresInputFunctionSearchParamValue.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            
            // These hooks run in order after all attributes are set, and they stand in for the
            // initialization that AvoidInitializingElements suppressed.
            includeElement.IncludedController.OnAfterModelBinds();

			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeRenderElementElement();
			
			includeElement.IncludedController.OnAfterInitializeElements();

		}

        /// <summary>
        /// LoadModel never calls this empty hook, so overriding it has no effect unless an override
        /// of LoadModel calls it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<MathFunctionEditController, MathFunctionEditModel, EvaluationSystemEditModel> includeElement)
        {
        }
    }
}
