/*
 * Builds a WeightingModelEditController as an included child of the evaluation-system edit page
 * and connects it to the parent model. LoadModel creates the child controller, gives it the
 * parent's controller context, and passes it any model key the parent has stored. If the child
 * controller then has no model, it creates one for the weighting model being edited, registers it
 * with the parent and stores its key back in the parent. On every call it copies parent state into
 * the child model and then runs the child's binding and element-initialization hooks in a fixed
 * order.
 */
using System.Web;
using System.Transactions;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.CommonHandlers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Forms;
using Fenlalio.CommonLibrary.MvcLib.Models.RenderGrid;
using Fenlalio.CommonLibrary.MvcLib.RenderOptions;
using Fenlalio.CommonLibrary.MvcLib.ResultRequests;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.Services.Contracts.Dimensions;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.ExplorerModels;
using AlneDex.ReferenceData.Mvc.Client.Models.Reporting;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Resources.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public class EvaluationSystemEditWeightingModelEditModelCreatorGenerated:IMVCIncludeModelCreator<WeightingModelEditController,WeightingModelEditModel,EvaluationSystemEditModel>
    {
        #region ParentModel

        /// <summary>
        /// Read on every load and written to when a new child model is created, because its key is
        /// stored here.
        /// </summary>
        public EvaluationSystemEditModel ParentModel { get; set; }

        #endregion ParentModel
        public EvaluationSystemEditWeightingModelEditModelCreatorGenerated(EvaluationSystemEditModel parentModel)
        {
            ParentModel = parentModel;
        }
        
        #region LoadModel LoadModelCore

        public virtual void LoadModel(MVCViewInclude<WeightingModelEditController, WeightingModelEditModel, EvaluationSystemEditModel> includeElement)
        {
            includeElement.IncludedController = new WeightingModelEditController();
            
            includeElement.IncludedController.IsIncludedController = true;

            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The parent has a key only after an earlier load stored one (see below); otherwise
            // the child controller gets no key.
            if (ParentModel.WeightingModelEditModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.WeightingModelEditModelKey.Value);
            }

            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before Update, because elements are initialized explicitly at
                // the end of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Update(ParentModel.WeightingModelInEdition.Value.Id.Value);

                // Subclass hook, called only when the child model is created, after Update and
                // before the model is registered with the parent.
                InitIncludeModel(includeElement);

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include's ClientId becomes the child's element prefix, which keeps its
                // element names apart from the parent's.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.WeightingModelEditModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            
            // Runs on every load, not only when the model is created, so the child's enabled state
            // always matches the parent's.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            // Parent values are copied in again on each load, so the child sees the parent's
            // current weighting model, criteria and evaluation-system Id.
            includeElement.IncludedController.Model.WeightingModel.SetAttributeValue(ParentModel.WeightingModelInEdition.Value, true);
            includeElement.IncludedController.Model.Criteria.SetAttributeValue(ParentModel.Criteria.Value, true);
            includeElement.IncludedController.Model.DisplayEvaluationSystemRow.SetAttributeValue(ParentModel.DisplayEvaluationSystemRow.Value, true);
            includeElement.IncludedController.Model.MultiLanguageSelected.SetAttributeValue(ParentModel.MultiLanguageSelected.Value, true);
            includeElement.IncludedController.Model.EvaluationSystemId.SetAttributeValue(ParentModel.CurrentEvalSystem.Value.Id.Value, true);

            // The binding hook runs after the copied values are in place, then the before,
            // initialize and after element steps follow in that order.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }


        /// <summary>
        /// Empty by default. Override it to adjust a newly created child model before it is added
        /// to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WeightingModelEditController, WeightingModelEditModel, EvaluationSystemEditModel> includeElement)
        {

        }


        #endregion LoadModel LoadModelCore
    }
}
