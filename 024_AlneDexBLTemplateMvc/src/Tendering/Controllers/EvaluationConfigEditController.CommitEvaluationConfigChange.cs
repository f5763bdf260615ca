/*
 * Commits edits to an evaluation configuration by sending the model's current settings to the
 * tendering service, then rebuilds the flat tree of evaluation items from the items the service
 * reports as changed and reselects the item that was being edited. The editing flag and the item
 * tree are cleared before the service call, so afterwards the tree holds only nodes built from the
 * response. A second override changes how variable names are labelled, so tenderer and buyer
 * formula variables show localized captions instead of their raw labels.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController : EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        public void CommitEvaluationConfigChange()
        {
            // If the response has no changed items, the freshly emptied tree stays empty and
            // CurrentEvalItem is left untouched.
            Model.IsEditingItem.Value = false;
            Model.EvaluationItems.Value = new NodeBase<EvaluationConfigItemModelValueNode>();

            // Declared outside the using block so the response is still available after the client
            // is disposed.
            EvaluationConfigChangeResponseMessage response = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The current evaluation must carry an id, because its nullable id is read
                // directly. RequestHasLots is true only when the lots node exists and has at least
                // one child. Amendment and procedure request ids are sent as null when none is
                // loaded.
                EvaluationConfigChangeRequestMessage request = new EvaluationConfigChangeRequestMessage(CurrentUserContext)
                {
                    EvaluationConfigId = Model.CurrentEval.Value.Id.Value.Value,
                    DefaultLowestPriceCode = Model.DefaultLowestPriceSystemCode.Value,
                    RequestHasLots = Model.Lots.HasValue && Model.Lots.Value.HasChildNodes && Model.Lots.Value.ChildNodesCount > 0,
                    AwardWillBeMadeByLot = Model.CurrentEval.Value.AwardWillBeMadeByLot.Value,
                    DefineEvaluation = Model.CurrentEval.Value.DefineEvaluation.Value,
                    DefinitionType = Model.CurrentEval.Value.DefinitionType.Value,
                    RequestAmendmentId = Model.CurrentAmendment.Value == null ? (long?)null : Model.CurrentAmendment.Value.Id.Value,
                    ProcedureRequestId = Model.CurrentRequest.Value == null ? (long?)null : Model.CurrentRequest.Value.Id.Value,
                    PPCDefaultLanguage = Model.PPCDefaultLanguage != null && Model.PPCDefaultLanguage.HasValue ? Model.PPCDefaultLanguage.Value : null
                };

                // This runs before EvaluationMethod is copied into the request below, so any
                // change it makes to the current evaluation's method is carried in the request.
                SetCurrentEvaluationMethodForLowestPrice();

                // ReturnEvaluationConfigItemId is set only for a positive id. An item with no id,
                // or an id of 0 or less, leaves it unset.
                if (Model.CurrentEvalItem.HasValue
                    && Model.CurrentEvalItem.Value.Id.HasValue
                    && Model.CurrentEvalItem.Value.Id.Value.HasValue)
                {
                    long cid = Model.CurrentEvalItem.Value.Id.Value.Value;
                    if (cid > 0)
                    {
                        request.ReturnEvaluationConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value;
                    }
                }

                request.EvaluationMethod = Model.CurrentEval.Value.EvaluationMethod.Value;
                request.PublishEvaluationSystemToBidders = Model.CurrentEval.Value.PublishEvaluationSystemToBidders.Value;
                request.EvaluationMethod = Model.CurrentEval.Value.EvaluationMethod.Value;

                response = client.EvaluationConfigChange(request);
            }

            // Existing entities from every phase group become direct children of the single root
            // node, in response order, so phases are flattened rather than nested.
            if(response.ChangedItems != null && response.ChangedItems.Count > 0)
            {
                bool stopSearching = false;
                foreach (EvaluationConfigItemByPhaseHelperDataContract p in response.ChangedItems.Items)
                {
                    foreach (EvaluationConfigItemByPhaseItemHelperUpdateDataContract u in p.Items.ExistingEntities.Items)
                    {
                        EvaluationConfigItemModelValueNode new_config_node = new EvaluationConfigItemModelValueNode();
                        new_config_node.Value = new EvaluationConfigItemModel();

                        // The node is attached before its fields are filled; the fields are set on
                        // the same model object, so the tree still shows them.
                        Model.EvaluationItems.Value.AddChildNode(new_config_node);

                        new_config_node.Value.Id.Value = u.Id;
                        new_config_node.Value.DivisionIdentifier.Value = u.DivisionIdentifier;
                        new_config_node.Value.LotIdentifier.Value = u.LotIdentifier;
                        new_config_node.Value.Name.Value = u.Name;

                        // The first node whose id equals the edited item's id becomes
                        // CurrentEvalItem, so the selection refers to the model inside the rebuilt
                        // tree. Searching stops after that match, so a later duplicate id is never
                        // selected.
                        if(!stopSearching)
                        {
                            if (Model.CurrentEvalItem.HasValue
                                        && Model.CurrentEvalItem.Value.Id.HasValue)
                            {
                                long? id = Model.CurrentEvalItem.Value.Id.Value;
                                if (id.HasValue)
                                {
                                    if(Model.CurrentEvalItem.Value.Id.Value.Value == u.Id)
                                    {
                                        Model.CurrentEvalItem.Value = new_config_node.Value;
                                        stopSearching = true;
                                    }
                                }
                            }
                        }

                    }
                }

                // If no node matched, for example because the edited item is absent from the
                // response, the selection is reset to a blank item.
                if (!stopSearching)
                {
                    Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
                }
            }
        }

        public override MVCViewSpan InitializeEvaluationVariableNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumnColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            // The base method builds the span; this override only changes its text and the item's
            // MultiLanguageCode.
            MVCViewSpan variableLabel = base.InitializeEvaluationVariableNameElement(nameColumnColumn, item, rowIdxVariablesGrid);
            try
            {
                // A label that names TENDERER or BUYER gets the matching sentence code. Enum.Parse
                // throws for a label that isn't a member name, and the catch swallows that, so
                // such variables keep their existing MultiLanguageCode.
                EvaluationFormulaTypesDataContract fEnum = (EvaluationFormulaTypesDataContract)Enum.Parse(typeof(EvaluationFormulaTypesDataContract), item.Value.Label.Value);
                switch (fEnum)
                {
                    case EvaluationFormulaTypesDataContract.TENDERER:
                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemTENDER_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.BUYER:
                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemANSWER_VALUE.Value;
                        break;
                }
            }
            catch(Exception)
            {

            }

            // Prefers the caption resolved from MultiLanguageCode for the current culture and
            // falls back to the raw label when no code is present.
            variableLabel.Text = (item.HasValue && item.Value.MultiLanguageCode.HasValue)
                ? new StringValueWrapper(item.Value.MultiLanguageCode.GetValueFromCulture(true))
                : new StringValueWrapper(item.Value.Label.Value);

            return variableLabel;
        }
    }
}
