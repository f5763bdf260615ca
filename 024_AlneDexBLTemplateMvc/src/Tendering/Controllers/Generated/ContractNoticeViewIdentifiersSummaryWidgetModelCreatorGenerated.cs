/*
 * Builds the identifiers summary widget that is embedded in a contract-notice view. Its controller
 * shares the parent's controller context, and the widget's model is linked to the parent model
 * through a key stored on the parent. On the first load the widget model is created, registered as
 * a child and its key is saved. Later loads set that key on the new controller instead. Each load
 * then copies the current notice data into the widget and runs its element-initialisation hooks in
 * a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.Criteria;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    public class ContractNoticeViewIdentifiersSummaryWidgetModelCreatorGenerated : IMVCIncludeModelCreator<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel ParentModel
        {
            get;
            set;
        }
        
        public ContractNoticeViewIdentifiersSummaryWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel parentModel)
        {
            this.ParentModel = parentModel;
        }
        
        /// <summary>
        /// A new included controller is created on every call, and only its model can carry over
        /// between calls, through the stored key.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> includeElement)
        {
            includeElement.IncludedController = new IdentifiersSummaryWidgetController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // Once the parent holds a key from an earlier load, that key is handed to the
            // controller. Whether Model is then non-null decides whether a new model is built
            // below.
            if ((this.ParentModel.IdentifiersSummaryWidgetModelKey.HasValue))
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.IdentifiersSummaryWidgetModelKey.Value);
            }
            if ((includeElement.IncludedController.Model == null))
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Requires CurrentNotice and its RequestUniqueIdentifier to have values, because
                // both are read through Value.
                includeElement.IncludedController.View(this.ParentModel.CurrentNotice.Value.RequestUniqueIdentifier.Value, new BooleanValueWrapper(true).Value);
                // Subclasses can adjust the new model here: after View has produced it, but before
                // it is attached to the parent or given its prefix.
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The key is written back so the next load of the parent model takes the reuse
                // path instead of calling View again.
                this.ParentModel.IdentifiersSummaryWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These copies run on every load, so a reused widget model also gets the parent's
            // current enabled state, serial-number flag and notice.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.ShowSerialNumber.SetAttributeValue(this.ParentModel.CurrentNotice.Value.DisplaySerialNumber.Value, true, false);
            includeElement.IncludedController.Model.ContractNotice.SetAttributeValue(this.ParentModel.CurrentNotice.Value, true, false);
            // The lifecycle hooks are called in bind, before-init, init and after-init order, and
            // only the summary info element is initialised.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeSummaryInfoElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        protected virtual void InitIncludeModel(MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> includeElement)
        {
        }
    }
    
    /// <summary>
    /// Adds nothing to the generated base and only forwards the parent model, so behaviour can be
    /// changed here by overriding LoadModel or InitIncludeModel.
    /// </summary>
    public class ContractNoticeViewIdentifiersSummaryWidgetModelCreator : ContractNoticeViewIdentifiersSummaryWidgetModelCreatorGenerated
    {
        public ContractNoticeViewIdentifiersSummaryWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel parentModel) : 
                base(parentModel)
        {
        }
    }
}
