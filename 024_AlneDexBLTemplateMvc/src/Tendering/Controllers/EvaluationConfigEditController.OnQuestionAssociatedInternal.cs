/*
 * Handles the evaluation configuration editor's asynchronous actions and the saving of its
 * client-side data. The criteria line is refreshed after a question association. A question
 * configuration confirmed in a popup is copied back into the matching node of the model's
 * criterion tree. The variables grid and evaluation rules are re-rendered on demand. SaveViewModel
 * parses the JSON evaluation data into view models, flattens their variable, description and
 * weight dictionaries into lists, and sends those lists to the tendering service in up to two
 * requests. The action handlers return an EmptyResult rather than a view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Notifications;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Criteria;

using Fenlalio.CommonLibrary.MvcLib.Components;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class EvaluationConfigEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult OnQuestionAssociatedInternal()
        {
            // Reads CriterionInEdition.Value without a HasValue check, so a criterion must already
            // be in edition when this action runs.
            this.RefreshCriteriaLine(this.Model.CriterionInEdition.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Finds the target criterion in one of two ways. If the popup carries a CriteriaId, it
        /// searches the current evaluation item's criteria by id; otherwise it falls back to the
        /// criterion in edition. It then overwrites every associated question node whose id equals
        /// the popup's question id with the popup's evaluation value.
        /// </summary>
        protected override ActionResult OnQuestionConfigConfirmedInternal()
        {
            EvaluationConfigCriterionModelValueNode criteria = null;
            QuestionEvaluationConfigModel popupModel = GetModelInstance<QuestionEvaluationConfigModel>(OnQuestionConfigConfirmedPopupModelKey);
            // Unwraps several nested value layers to get the question id, so the popup's current
            // evaluation and its id must both be set.
            long questionId = popupModel.CurrentEval.Value.Id.Value.Value;
            if (popupModel.CriteriaId.HasValue)
            {
                if (this.Model.CurrentEvalItem.HasValue)
                {

                    if (this.Model.CurrentEvalItem.Value.Criteria.HasValue)
                    {
                        var actualCriteria = this.Model.CurrentEvalItem.Value.Criteria.Value;

                        // Criteria nodes without a value never match. FirstOrDefault yields null
                        // when no id matches, and the null check below then skips the update. For
                        // example, with CriteriaId 7 and criteria ids 3 and 7, the second node is
                        // chosen.
                        criteria = actualCriteria.FirstOrDefault(p_criteria =>
                        {
                            if (p_criteria.HasValue)
                            {
                                return p_criteria.Value.Id.Value == popupModel.CriteriaId.Value;
                            }
                            return false;
                        });
                    }
                }
            }
            else if (this.Model.CriterionInEdition.HasValue)
            {
                // This fallback is reached only when the popup has no CriteriaId. A CriteriaId
                // with no matching criterion leaves criteria null rather than falling back here.
                criteria = this.Model.CriterionInEdition;
            }

            if (criteria != null && criteria.HasValue)
            {
                if (criteria.Value.AssociatedQuestions.HasValue)
                {
                    // The loop does not stop at the first match, so every associated question with
                    // the same id is replaced. Assigning data.Value changes the node inside the
                    // model's tree in place.
                    foreach (EvaluationSystemAssociatedQuestionModelValueNode data in criteria.Value.AssociatedQuestions.Value.ChildNodes)
                    {
                        if(data.Value.Id.Value.Value == questionId)
                        {
                            data.Value = popupModel.CurrentEval.Value;
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The element is initialized before rendering so that the output reflects the current
        /// model. The writer is disposed when the using block ends.
        /// </summary>
        private void RefreshEvalRules()
        {
            this.InitializeEvalRulesElement();
            using (HtmlTextWriter evalRulesHtmlTextWriter = this.CreateHtmlTextWriter())
            {
                this._fdsEvalRules.Render(evalRulesHtmlTextWriter);
            }
        }

        /// <summary>
        /// Uses the same initialize-then-render pattern as RefreshEvalRules, applied to the
        /// variables grid.
        /// </summary>
        protected override ActionResult OnVariableChangedInternal()
        {
            InitializeVariablesGridElement();
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                this._grdVariablesGrid.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Does nothing when the JSON evaluation data is missing or empty, or when parsing it
        /// yields null. The clear-view-models instruction is written only after a successful parse.
        /// </summary>
        public void SaveViewModel()
        {
            CustomList<EvaluationDataViewModel> evaluationViewModel = null;
            if (this.Model.JSONEvaluationData.HasValue && !string.IsNullOrEmpty(this.Model.JSONEvaluationData.Value))
            {
                // A null amendment id is sent when there is no current amendment. It is passed
                // unchanged to both service requests.
                long? amendmentId = this.Model.CurrentAmendment.Value == null ? (long?)null : this.Model.CurrentAmendment.Value.Id.Value;
                evaluationViewModel = GetViewModels<EvaluationDataViewModel>(this.Model.JSONEvaluationData.Value);

                if(evaluationViewModel != null)
                {
                    CustomListDataContract<KeyValuePairDataContract> variablesCollection = ProcessEvaluationVariablesViewModel(evaluationViewModel);

                    CustomListDataContract<KeyValuePairDataContract> descriptionCollection = ProcessEvaluationCriteriaViewModel(evaluationViewModel);

                    CustomListDataContract<DecimalValuePairDataContract> weightsCollection = ProcessEvaluationWeightsViewModel(evaluationViewModel);

                    // The three Process methods always return a new list, never null, so only the
                    // count decides whether the variables request is sent. One client is created
                    // per request and disposed right after the call.
                    if (variablesCollection != null && variablesCollection.Count > 0)
                    {
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            SaveEvaluationVariablesValuesRequestMessage request = new SaveEvaluationVariablesValuesRequestMessage(UserContext.CurrentUserContext);
                            request.Values = variablesCollection;
                            request.RequestAmendmentId = amendmentId;

                            client.SaveEvaluationVariablesValues(request);
                        }
                    }

                    // This request is sent if either list has entries, and both lists are attached
                    // even when one is empty. It needs CurrentEvalItem and its id to be set.
                    if ((descriptionCollection != null && descriptionCollection.Count > 0) ||
                        (weightsCollection != null && weightsCollection.Count > 0))
                    {
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            SaveEvaluationCriteriaViewModelRequestMessage request = new SaveEvaluationCriteriaViewModelRequestMessage(UserContext.CurrentUserContext);
                            request.EvaluationConfigItemId = this.Model.CurrentEvalItem.Value.Id.Value.Value;
                            request.ItemsDescriptions = descriptionCollection;
                            request.ItemsWeights = weightsCollection;
                            request.RequestAmendmentId = amendmentId;

                            client.SaveEvaluationCriteriaViewModel(request);
                        }
                    }

                    // Reached whenever parsing succeeded, even if both service requests were
                    // skipped because all three lists were empty.
                    this.WriteClearViewModelsInstruction();
                }
            }
        }

        /// <summary>
        /// Flattens each view model's variable dictionary into Id/Value pairs, skipping view models
        /// whose dictionary is null. Keys are not merged across view models: {1:"a"} followed by
        /// {1:"b", 2:"c"} produces three entries, with id 1 appearing twice.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> ProcessEvaluationVariablesViewModel(CustomList<EvaluationDataViewModel> evaluationViewModel)
        {
            CustomListDataContract<KeyValuePairDataContract> variablesCollection = new CustomListDataContract<KeyValuePairDataContract>();
            foreach (var r_req in evaluationViewModel)
            {
                if (r_req.DictionaryVariablesValues != null)
                {
                    foreach (KeyValuePair<long, string> data in r_req.DictionaryVariablesValues)
                    {
                        KeyValuePairDataContract dataCriteria = new KeyValuePairDataContract();
                        dataCriteria.Id = data.Key;
                        dataCriteria.Value = data.Value;

                        variablesCollection.Add(dataCriteria);
                    }
                }
            }
            return variablesCollection;
        }

        /// <summary>
        /// Flattens the criteria description dictionaries the same way. Entries follow view model
        /// order and then each dictionary's enumeration order, and duplicate ids are kept.
        /// </summary>
        public CustomListDataContract<KeyValuePairDataContract> ProcessEvaluationCriteriaViewModel(CustomList<EvaluationDataViewModel> evaluationViewModel)
        {
            CustomListDataContract<KeyValuePairDataContract> itemsDescriptions = new CustomListDataContract<KeyValuePairDataContract>();
            foreach (var r_req in evaluationViewModel)
            {
                if (r_req.DictionaryCriteriaDescriptions != null)
                {
                    foreach (KeyValuePair<long, string> data in r_req.DictionaryCriteriaDescriptions)
                    {
                        KeyValuePairDataContract dataCriteria = new KeyValuePairDataContract();
                        dataCriteria.Id = data.Key;
                        dataCriteria.Value = data.Value;

                        itemsDescriptions.Add(dataCriteria);
                    }
                }
            }
            return itemsDescriptions;
        }

        /// <summary>
        /// Flattens the criteria weight dictionaries, turning a null weight into 0 and storing the
        /// weight in the Key field, with the dictionary key in Id. For example, {5: null, 6: 2.5}
        /// yields (5, 0) and (6, 2.5).
        /// </summary>
        public CustomListDataContract<DecimalValuePairDataContract> ProcessEvaluationWeightsViewModel(CustomList<EvaluationDataViewModel> evaluationViewModel)
        {
            CustomListDataContract<DecimalValuePairDataContract> itemsWeights = new CustomListDataContract<DecimalValuePairDataContract>();
            foreach (var r_req in evaluationViewModel)
            {
                if (r_req.DictionaryCriteriaWeights != null)
                {
                    foreach (KeyValuePair<long, decimal?> data in r_req.DictionaryCriteriaWeights)
                    {
                        DecimalValuePairDataContract dataCriteria = new DecimalValuePairDataContract();
                        dataCriteria.Id = data.Key;
                        dataCriteria.Key = data.Value.HasValue ? data.Value.Value : 0;

                        itemsWeights.Add(dataCriteria);
                    }
                }
            }
            return itemsWeights;
        }
    }
}
