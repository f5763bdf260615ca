// Stand-in for the product's own generated code (not in the first commit): the model creator of the invitation configuration edit's
// contacts include (the framework's company business cards screen, its element SupplierContactTable) for one invited company, as the edit's
// generated controller names it; it loads the include as the first commit's evaluation include creator of the same rows does
// (each company's model key kept at the company's row in SupplierContactsIncludeModelKey).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Loads, for one invited company's row, an included company business cards screen limited to
    /// its cards table, keeping that include's model across requests through a per-row key list on
    /// the parent model. The constructor stores the parent model, the company's row value and its
    /// row index. LoadModel then hooks a new included controller to the parent controller, reuses
    /// or creates the included model by the key stored at that row, copies the company's card and
    /// the parent's card type and location into it, and runs the included controller's element
    /// steps for the single table.
    /// </summary>
    public class InvitationConfigurationEditSupplierContactsIncludeModelCreator : IMVCIncludeModelCreator<CompanyBusinessCardsController, CompanyBusinessCardsModel, InvitationConfigurationEditModel>
    {
        /// <summary>
        /// Only stores the three values; nothing is checked until LoadModel uses them.
        /// </summary>
        public InvitationConfigurationEditSupplierContactsIncludeModelCreator(InvitationConfigurationEditModel parentModel, InvitedPartiesModelValueNode item, int itemIndex)
        {
            ParentModel = parentModel;
            Item = item;
            ItemIndex = itemIndex;
        }

        public InvitationConfigurationEditModel ParentModel { get; set; }

        public InvitedPartiesModelValueNode Item { get; set; }

        /// <summary>
        /// Row of the company in the invited list; it selects the slot in
        /// SupplierContactsIncludeModelKey, so each row keeps its own included model.
        /// </summary>
        public int ItemIndex { get; set; }

        public virtual void LoadModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, InvitationConfigurationEditModel> includeElement)
        {
            // A new included controller on every load shares the parent's controller context and
            // knows its parent controller, so it works within the same request.
            includeElement.IncludedController = new CompanyBusinessCardsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (!ParentModel.SupplierContactsIncludeModelKey.HasValue)
                ParentModel.SupplierContactsIncludeModelKey.Value = new NodeBase<StringValueNode>();
            // Pads the key list with new string nodes until the row's slot exists: with no keys
            // and ItemIndex 2 it inserts at 0, 1 and 2, leaving three entries.
            while (ParentModel.SupplierContactsIncludeModelKey.Value.ChildNodesCount <= ItemIndex)
                ParentModel.SupplierContactsIncludeModelKey.Value.InsertChildNode(ParentModel.SupplierContactsIncludeModelKey.Value.ChildNodesCount, new StringValueNode());
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.SupplierContactsIncludeModelKey.Value[ItemIndex].Value);
            // No model under the row's key, as on a row's first load: the screen is built without
            // its own init transaction or elements, added as a child of the parent model, and
            // prefixed with the include's client id so element ids differ per row. Its new key is
            // then written back to the row's slot for later requests.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View();
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.SupplierContactsIncludeModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // Set on every load, new model or reused, so the include follows the parent's enabled
            // state and this company's card; card type and location come from the parent and are
            // the same for every row.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.Card.SetAttributeValue(Item.Value.CompanyBusinessCard.Value, true, false);
            includeElement.IncludedController.Model.CardType.SetAttributeValue(ParentModel.SupplierBusinessCardType.Value, true, false);
            includeElement.IncludedController.Model.CardLocation.SetAttributeValue(ParentModel.SupplierBusinessCardLocation.Value, true, false);
            // The hooks run after the values are in place and around initializing only the
            // supplier contact table, the single element built here.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeSupplierContactTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
