// Stand-in for the product's own generated code: the model creator of the opportunity work area's messages widget (in no file of the
// first commit), as its siblings (the tasks widget's) are made: one included messages widget a row of the widgets' repeater, its
// model kept under the row's key in the parent model, made on its first showing for the dossier, its procedure profile instance and
// its contract notice.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public class OpportunityWorkAreaMessagesWidgetModelCreator : IMVCIncludeModelCreator<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel>
    {
        public OpportunityWorkAreaMessagesWidgetModelCreator(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }

        public OpportunityWorkAreaModel ParentModel { get; set; }

        public StepMetaDataRegionModelValueNode Item { get; set; }

        public int ItemIndex { get; set; }

        public virtual void LoadModel(MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetMessagesForSupplierController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (!ParentModel.MessagesWidgetModelKey.HasValue)
            {
                ParentModel.MessagesWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }
            while (ParentModel.MessagesWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                ParentModel.MessagesWidgetModelKey.Value.InsertChildNode(ParentModel.MessagesWidgetModelKey.Value.ChildNodesCount, new StringValueNode());
            }
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.MessagesWidgetModelKey.Value[ItemIndex].Value);
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier.Value, ParentModel.CurrentPPI.Value.UniqueIdentifier.Value, ParentModel.CurrentContractNotice.Value.UniqueIdentifier.Value);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.MessagesWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetMessagesForSupplierContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
