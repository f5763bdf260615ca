/*
 * Drives the modal for adding one evaluation configuration item. Create starts from an empty item
 * with a required name. Submitting sends the current evaluation config and the item's name, lot
 * and division to the tendering service. On success it stores the created item, appends it to the
 * item tree, replaces the current config with the service's copy and closes the modal so the
 * opener's callback runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EditEvaluationConfigItemSupportController : EditEvaluationConfigItemSupportControllerGenerated
    {
        protected override ActionResult CreateInternal()
        {
            // A fresh empty item means no lot or division is preselected when the dialog opens.
            Model.EvalItemInEdition.Value = new EvaluationConfigItemModel { };
            Model.SetEvalItemInEditionNameAsRequired();
            return base.CreateInternal();
        }

        protected override ActionResult CreateEvaluationItemInternal(FormCollection frmData)
        {
            AddEvaluationConfigItemResponseMessage responseMsg = null;

            using (var svcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var requestMessage = new AddEvaluationConfigItemRequestMessage(base.CurrentUserContext);
                requestMessage.EvaluationConfig = TenderingModelsAdapter.Transform(Model.CurrentEval.Value);

                requestMessage.ItemName = Model.EvalItemInEdition.Value.Name.Value;
                requestMessage.LotIdentifier = Model.EvalItemInEdition.Value.LotIdentifier.Value;
                requestMessage.DivisionIdentifier = Model.EvalItemInEdition.Value.DivisionIdentifier.Value;
                // The phase is always sent as 0 from this dialog.
                requestMessage.PhaseNumber = 0;
                // True only when the current config's definition type is CHARACTERISTIC;
                // DefinitionType must hold a value here, since its inner value is read directly.
                requestMessage.AssignLowestPriceModel = Model.CurrentEval.Value.DefinitionType.Value.Value == EvaluationConfigDefinitionTypeDataContract.CHARACTERISTIC;

                responseMsg = svcClient.AddEvaluationConfigItem(requestMessage);

                if (responseMsg != null && responseMsg.Success)
                {
                    Model.IsEditingItem.Value = true;

                    // The created item is transformed in two separate calls, one for the current
                    // item and one for the new tree node.
                    Model.CurrentEvalItem.Value = TenderingModelsAdapter.Transform(null, responseMsg.CreatedItem);
                    // The item tree is created on first use, so the first added item becomes the
                    // root's first child.
                    if (!Model.EvaluationItems.HasValue)
                    {
                        Model.EvaluationItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode>();
                    }
                    Model.EvaluationItems.Value.AddChildNode(new EvaluationConfigItemModelValueNode(TenderingModelsAdapter.Transform(null, responseMsg.CreatedItem)));

                    // Taking the config returned by the service lets later requests send the
                    // updated config.
                    Model.CurrentEval.Value = TenderingModelsAdapter.Transform(null, responseMsg.EvaluationConfig);
                    return base.CloseModalAndCallOpenerAction("Tendering", "EvaluationConfigEdit", "OnEvaluationConfigItemAdded");
                }
            }
            // Reached on a null or unsuccessful response; the model is left unchanged and the
            // modal is not closed.
            return new EmptyResult();
        }

        public override void InitializeSelectDivisionElement()
        {
            base.InitializeSelectDivisionElement();
            // The empty first option is labelled as covering all divisions.
            this._selSelectDivision.DefaultFirstOptionText = BusinessLineSentences.TenderingMessages.EvaluationConfigItemAllDivisions.Value;
		}

        public override void InitializeSelectLotElement()
        {
            base.InitializeSelectLotElement();
            // Each option's text comes from the lot in Model.Lots with the same identifier. An
            // option is selected only when the edited item has a lot identifier equal to that
            // lot's.
            this._selSelectLot.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LotModelValueNode, LotModel>(Model.Lots, new MVCViewOptionValueNodeCreator<LotModelValueNode, LotModel>(item =>
                new MVCViewOption(null)
                {
                    Text = Model.Lots.Value.ChildNodes.FirstOrDefault(o => o.Value.Identifier.Value == item.Value.Identifier.Value).Value.Name,
                    Value = item.Value.Identifier,
                    Selected = Model.EvalItemInEdition.Value.LotIdentifier.HasValue && Model.EvalItemInEdition.Value.LotIdentifier.Value.Equals(item.Value.Identifier.Value)
                }));

            this._selSelectLot.DefaultFirstOptionText = BusinessLineSentences.TenderingMessages.EvaluationConfigItemAllLots.Value;
		}
    }
}
