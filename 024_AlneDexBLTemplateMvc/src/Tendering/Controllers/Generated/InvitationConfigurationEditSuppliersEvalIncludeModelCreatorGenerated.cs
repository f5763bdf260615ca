/*
 * Builds and refreshes the company business card sub-model shown for one invited supplier inside
 * the invitation configuration edit model. LoadModel wires a new CompanyBusinessCardsController to
 * the host controller and finds this supplier's saved model key in the parent's
 * SuppliersEvalIncludeModelKey list at ItemIndex, growing the list when needed. If the included
 * controller has no model yet, it builds one, attaches it to the parent and writes its key back
 * into that slot. On every call it then copies in the card, type, location and enabled flag and
 * runs the controller's initialization hooks in order.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class InvitationConfigurationEditSuppliersEvalIncludeModelCreatorGenerated : IMVCIncludeModelCreator<CompanyBusinessCardsController, CompanyBusinessCardsModel, InvitationConfigurationEditModel>
    {
        /// <summary>
        /// The edit model that owns the per-supplier key list and supplies the card type, the card
        /// location and the enabled state.
        /// </summary>
        public InvitationConfigurationEditModel ParentModel { get; set; }

        /// <summary>
        /// The invited party whose CompanyBusinessCard value is loaded into the included model.
        /// </summary>
        public InvitedPartiesModelValueNode Item { get; set; }

        /// <summary>
        /// Position of this supplier, and also the slot in SuppliersEvalIncludeModelKey that holds
        /// its sub-model key.
        /// </summary>
        public int ItemIndex { get; set; }

        public InvitationConfigurationEditSuppliersEvalIncludeModelCreatorGenerated(InvitationConfigurationEditModel parentModel, InvitedPartiesModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, InvitationConfigurationEditModel> includeElement)
        {
            includeElement.IncludedController = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.CompanyBusinessCardsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key list is created on first use so that the index lookups below always have a
            // node to work on.
            if (!this.ParentModel.SuppliersEvalIncludeModelKey.HasValue)
            {
                this.ParentModel.SuppliersEvalIncludeModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            }
            // ElementAtOrDefault yields null when ItemIndex is past the end, so a missing slot is
            // created here.
            if (this.ParentModel.SuppliersEvalIncludeModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
                // Pads with empty nodes until ChildNodesCount equals ItemIndex; for example, with
                // a count of 1 and ItemIndex 3 it inserts at 1 and 2, and the insert below then
                // fills slot 3.
                if (ItemIndex > this.ParentModel.SuppliersEvalIncludeModelKey.Value.ChildNodesCount)
                {
                    var index = this.ParentModel.SuppliersEvalIncludeModelKey.Value.ChildNodesCount;
                    while (ItemIndex > this.ParentModel.SuppliersEvalIncludeModelKey.Value.ChildNodesCount)
                    {
                        this.ParentModel.SuppliersEvalIncludeModelKey.Value.InsertChildNode(index, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
                        index++;
                    }
                }
                this.ParentModel.SuppliersEvalIncludeModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            }
            // The included controller resolves its model from this key, so a slot that already
            // holds a saved key reuses that model.
            includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ParentModel.SuppliersEvalIncludeModelKey.Value[ItemIndex].Value);
            // No model exists for the key, so one is built: View() runs with the transaction and
            // element initialization suppressed, the InitIncludeModel hook runs, and the new model
            // is attached to the parent with the include's client id as its prefix.
            if (includeElement.IncludedController.Model==null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.View();
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new key in the slot lets a later call with the same ItemIndex find
                // this model instead of building another.
                this.ParentModel.SuppliersEvalIncludeModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These values are reapplied on every load, whether the model is new or reused; the
            // casts expose the generated Card, CardType and CardLocation attributes.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            ((Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.CompanyBusinessCardsModelGenerated)includeElement.IncludedController.Model).Card.SetAttributeValue(this.Item.Value.CompanyBusinessCard.Value, true, false);
            ((Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.CompanyBusinessCardsModelGenerated)includeElement.IncludedController.Model).CardType.SetAttributeValue(this.ParentModel.SupplierBusinessCardType.Value, true, false);
            ((Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated.CompanyBusinessCardsModelGenerated)includeElement.IncludedController.Model).CardLocation.SetAttributeValue(this.ParentModel.SupplierBusinessCardLocation.Value, true, false);
            // The hooks run after the values above are set, because View() skipped element
            // initialization for new models.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeEvaluationTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty virtual hook that is called only for a newly built model, after View() and before
        /// the model is added to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, InvitationConfigurationEditModel> includeElement)
        {
        }
    }
}
