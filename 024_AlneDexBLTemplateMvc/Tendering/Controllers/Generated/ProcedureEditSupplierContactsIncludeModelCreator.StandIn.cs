// Stand-in for the product's own generated code (not in the first commit): the model creator of the contacts include of the
// procedure edit's bidders grid (the framework's company business cards screen, its element SupplierContactTable) for one
// bidder, as the grid's row creator (generated piece 29) builds it. It loads the include as the first commit's business card
// include creator of the same rows does (ProcedureEditSupplierBusinessCard2ModelCreatorGenerated), each bidder's model key kept
// at its row in the edit's SupplierContactsIncludeModelKey, on the bidder's business card.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ProcedureEditSupplierContactsIncludeModelCreator : IMVCIncludeModelCreator<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel>
    {
        public ProcedureEditSupplierContactsIncludeModelCreator(ProcedureEditModel parentModel, RelatedPPIModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }

        public ProcedureEditModel ParentModel { get; set; }

        public RelatedPPIModelValueNode Item { get; set; }

        public int ItemIndex { get; set; }

        public virtual void LoadModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new CompanyBusinessCardsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (!ParentModel.SupplierContactsIncludeModelKey.HasValue)
                ParentModel.SupplierContactsIncludeModelKey.Value = new NodeBase<StringValueNode>();
            if (((IEnumerable<StringValueNode>)ParentModel.SupplierContactsIncludeModelKey.Value).ElementAtOrDefault(ItemIndex) == null)
            {
                while (ItemIndex > ParentModel.SupplierContactsIncludeModelKey.Value.ChildNodesCount)
                    ParentModel.SupplierContactsIncludeModelKey.Value.InsertChildNode(ParentModel.SupplierContactsIncludeModelKey.Value.ChildNodesCount, new StringValueNode());
                ParentModel.SupplierContactsIncludeModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
            }
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.SupplierContactsIncludeModelKey.Value[ItemIndex].Value);
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View();
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.SupplierContactsIncludeModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.Card.SetAttributeValue(Item.Value.CompanyBusinessCard.Value, true, false);
            includeElement.IncludedController.Model.CardType.SetAttributeValue(ParentModel.SupplierBusinessCardType.Value, true, false);
            includeElement.IncludedController.Model.CardLocation.SetAttributeValue(ParentModel.SupplierBusinessCardLocation.Value, true, false);
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeSupplierContactTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        protected virtual void InitIncludeModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, ProcedureEditModel> includeElement)
        {
        }
    }
}
