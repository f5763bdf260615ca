/*
 * Builds an ApprovalWorkflowInstanceTreeViewController as an included child of a
 * ComparativeEvaluationEdit screen and keeps its model linked to the parent model across requests.
 * LoadModel first attaches the child to the host controller's context. It restores the child model
 * by the key stored on the parent, or, when no model is available, builds one with Display and
 * records its key on the parent. On every call it then copies the enabled state, team and
 * task-owner validation from the parent and turns SaveTeam off. Finally it runs the child's
 * binding and element lifecycle steps in a fixed order. The derived class adds nothing and exists
 * as the type the host instantiates.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Core.DTOs.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Core.Services.Tendering;
using AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Controllers;
using AlneDex.Mvc.Marketplace.BusinessItemsLibrary.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.ParametricQuestionnaires;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.Tendering;
using AlneDex.Services.Marketplace.Contracts.Core.Services;
using Fenlalio.CommonLibrary.MvcBase.Framework.Composers.DataSheets;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ListModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.Core.DTOs.Communities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Select;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DataTransfer.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Communities;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Data.PickcerPicker;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Project.Contact;
using Fenlalio.CommonLibrary.Services.Contracts.Core.DTOs.Security.Management;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Security.Management;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Services.Core.DataTransfer;
using Fenlalio.ReferenceData.Mvc.Models.Commons;
using Fenlalio.ReferenceData.Services.Contracts.Core.DTOs.RefData.Metadata.TaskTypes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreatorGenerated : IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeEvaluationEditModel>
    {
        /// <summary>
        /// Supplies Display's arguments and the values copied on each load, and stores the child
        /// model key for later requests.
        /// </summary>
        public ComparativeEvaluationEditModel ParentModel { get; set; }

        public ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreatorGenerated(ComparativeEvaluationEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// Always creates a new controller instance, even when the include already holds one, and
        /// wires it to the host's ControllerContext and controller before any model work.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeEvaluationEditModel> includeElement)
        {
            includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // When the parent already holds a key from an earlier load, it is passed to the child
            // so that model can be reused instead of rebuilt.
            if(ParentModel.ComparativeEvaluationTreeViewModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ComparativeEvaluationTreeViewModelKey.Value);
            }
            // A new model is built only when the child has none after the key is applied, for
            // example on the first load.
            if((includeElement.IncludedController.Model == null))
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Element initialization is not left to Display; the explicit calls at the end of
                // LoadModel build the workflow element instead.
                includeElement.IncludedController.AvoidInitializingElements = true;
                // The parent must already hold the workflow identifier, procedure hook, document
                // type and PPIId, because PPIId's inner value is read directly.
                includeElement.IncludedController.Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value, ParentModel.PPIId.Value.Value, ParentModel.ProcedureHookName.Value, ParentModel.DocumentType.Value);
                // Hook point that runs after Display, so an override sees the freshly built child
                // model before it is registered with the parent.
                this.InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Prefixing with the include's ClientId keeps the child's element ids distinct
                // from those of other includes on the page.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saves the new key so the next load takes the reuse path.
                ParentModel.ComparativeEvaluationTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These values are reapplied on every load, not only on creation, so changes to the
            // parent's enabled state, team or validation reach a reused child model.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.Team.SetAttributeValue(ParentModel.Team.Value, true, false);
            includeElement.IncludedController.Model.TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value, true, false);
            // SaveTeam is forced to false on every load, whatever the child model held before.
            includeElement.IncludedController.Model.SaveTeam.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            // Order matters: binding completes first, then the before-init hook, the workflow
            // element and the after-init hook, matching a normal request lifecycle.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWorkflowInstanceElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty virtual hook that lets a subclass adjust the child model right after Display.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeEvaluationEditModel> includeElement)
        {
        }
    }

    public class ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreator : ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreatorGenerated
    {
        public ComparativeEvaluationEditComparativeEvaluationTreeViewModelCreator(ComparativeEvaluationEditModel parentModel) : base(parentModel)
        {
        }
    }
}
