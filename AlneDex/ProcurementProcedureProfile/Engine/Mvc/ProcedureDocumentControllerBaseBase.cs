// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the base of the controllers
// of the screens that show a step of a procedure profile instance. A screen gives its current step, its procedure document, the
// task approval key and its approval and print areas; the engine itself (the profile's steps, phases and actions) is not rebuilt.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public abstract class ProcedureDocumentControllerBaseBase<TModel> : MarketplaceControllerBase<TModel> where TModel : MVCInstanceModelBase, INode
    {
        // Set when the engine answers the request itself (a redirect to another step's screen): the action then renders no view.
        public bool AvoidRender { get; set; }

        // The step the document is on (the award edit reads and sets the base's, then records it on its award).
        public virtual StepMetaDataModel CurrentStep { get; set; }

        public abstract IProcedureDocumentModel CurrentDocument { get; }

        public abstract StringValueNode TaskApprovalModelKey { get; set; }

        protected abstract MVCViewCompositeElement<MVCViewElement> ApprovalArea { get; }

        // The elements the screen prints (none unless the screen names them).
        public virtual CustomList<MVCViewElement> PrintElements => new CustomList<MVCViewElement>();

        public abstract string GetInitActionName();

        // Refreshes the page's placeholders after a step's action has changed the document (the screen's own; the base holds none).
        public virtual void RefresPageElements()
        {
        }

        // Opens the approval workflow's task alerts dialog (the Index of the screen's controller of that name, in the screen's area) on
        // this screen's model, before the document goes on (part 024's buyer dossier edit, when the step's workflow is redefined).
        protected System.Web.Mvc.ActionResult CreateApprovalWorkflowConfirmationModalSupportView(string controllerName)
        {
            var trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = controllerName,
                ModalClose = true,
                AreaName = AreaName,
                ControllerName = controllerName,
                ActionName = "Index"
            };
            using (var writer = CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\">");
                trigger.RenderWithModelKey(CurrentModelKey, writer);
                writer.Write("</script>");
            }
            return new System.Web.Mvc.EmptyResult();
        }

        // The nodes of the document that the step (its name) or the action about to run (an action type name of the procedure documents'
        // configuration) requires valid: the engine's regions of a step are not rebuilt, so it names none; the screen adds its own.
        // (A list: part 024's procedure edit keeps the answer in a list of nodes.)
        public virtual CustomList<INode> GetDocumentNodesForValidation(string stepName = null, System.Enum action = null)
        {
            return new CustomList<INode>();
        }

        // The nodes the given steps require valid, when a screen shows several steps at once (part 024's procedure edit, its dossier's
        // and its request's steps; its amendment settings dialog): those of each step, by its unique name, one after the other.
        protected virtual CustomList<INode> ContextGetDocumentNodesForValidation(CustomList<StepMetaDataModel> steps)
        {
            var nodes = new CustomList<INode>();
            foreach (var step in steps)
            {
                nodes.AddRange(GetDocumentNodesForValidation(step.StepUniqueName.Value));
            }
            return nodes;
        }

        // Shows the steps of the step manager that the given steps allow and hides the others: the engine's steps are not rebuilt,
        // so the screen keeps the steps it has (as ShowHideRegions keeps the regions).
        protected virtual void ContextShowHideSteps(CustomList<StepMetaDataModel> steps)
        {
        }

        // Shows the regions of the page that the given steps allow and hides the others: the engine's regions of a step are not
        // rebuilt, so the screen keeps the regions it has (as ShowHideRegions).
        protected virtual void ContextShowHideRegions(CustomList<StepMetaDataModel> steps)
        {
        }

        // Applies the region properties of each of the given steps to the screen's model, one step after the other (as
        // ShowHideProperties applies the current step's).
        protected virtual void ContextShowHideProperties(CustomList<StepMetaDataModel> steps)
        {
            foreach (var step in steps)
            {
                if (step == null || step.Properties == null || !step.Properties.HasValue)
                    continue;
                foreach (var property in step.Properties.Value.ChildNodes)
                {
                    if (property.HasValue)
                        OverrideProperty(property.Value);
                }
            }
        }

        // Shows or hides the approval area as the step's approval workflow says: the engine's workflows are not rebuilt, so the
        // screen keeps the area as it is (part 024's procedure edit calls it once its elements are built).
        protected virtual void ShowHideApprovalArea()
        {
        }

        // Shows the step's action buttons that the step allows and hides the others: the engine's steps and their actions are not
        // rebuilt, so a screen keeps the buttons it has (the second step of the buyer dossier edit, on this base, overrides it too).
        protected virtual void ShowHideActions()
        {
        }

        // Shows the regions of the page that the current step allows and hides the others: the engine's regions of a step are not
        // rebuilt, so a screen keeps the regions it has.
        protected virtual void ShowHideRegions()
        {
        }

        // Applies the current step's region properties to the screen's model: each property names a node by its model attribute path
        // ("Model_<Attribute>_..."), which the screen answers (GetModelAttributeByPath).
        protected virtual void ShowHideProperties()
        {
            if (CurrentStep == null || CurrentStep.Properties == null || !CurrentStep.Properties.HasValue)
                return;
            foreach (var property in CurrentStep.Properties.Value.ChildNodes)
            {
                if (property.HasValue)
                    OverrideProperty(property.Value);
            }
        }

        // Applies one region property: the node it names is shown or hidden as the property says (left as it is when the property
        // does not say, or the screen has no such node).
        protected void OverrideProperty(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionPropertyModel property)
        {
            if (property == null || !property.Name.HasValue || !property.Visible.HasValue || !property.Visible.Value.HasValue)
                return;
            INode node = GetModelAttributeByPath(property.Name.Value);
            var isVisible = node?.GetType().GetProperty("IsVisible", typeof(bool));
            if (isVisible != null && isVisible.CanWrite)
                isVisible.SetValue(node, property.Visible.Value.Value);
        }
    }
}
