/*
 * Saves variables of the current evaluation system through the evaluation service and merges each
 * saved result back into the model's variable tree. OnVariableAddedInternal first saves the
 * variable being edited, then each pending formula variable. Each reply that reports success
 * either replaces a matching node in Model.Variables or adds a new node. The pending formula list
 * is then cleared and RefreshVariablesGrid is called. SaveIfNew runs before any request is built,
 * because every request reads CurrentEvalSystem's Id.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.NavigationPath;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.STS.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MultiAction;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notification;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communication.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Audits;
using Fenlalio.CommonLibrary.Services.Contracts.Core.System;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Core.OldAssociation;
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Structures;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController
        : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {

        public const string EVAL_CRITERIA_FLAT_TREE_DATA_KEY = "EvalCriteria";

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // Brings the evaluation system validation message texts into the screen codes this
            // controller includes, on top of those registered by the base initialization.
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.EvaluationSystem.ValidationMessages");

        }

        protected override ActionResult OnVariableAddedInternal()
        {
            // Creates an empty tree when there is none, so that the later ChildNodes lookups and
            // AddChildNode calls on Model.Variables have a node to work on.
            if (!this.Model.Variables.HasValue)
            {
                this.Model.Variables.Value = new NodeBase<MathFunctionVariableModelValueNode>();

            }
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            SaveIfNew();
            using (EvaluationServiceClient service = new EvaluationServiceClient())
            {
                var req = new SaveVariableToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);


                // Only a variable not yet saved takes its default language from the editor's
                // language selector; an existing variable keeps the language it already has.
                if (this.Model.VariableInEdition.Value.IsNew)
                {

                    this.Model.VariableInEdition.Value.DefaultLanguage.Value = this.Model.VariableMultiLanguageSelected.Value;
                }

                // Links the variable to the current evaluation system. The nullable Id is cast to
                // long, so the system must already have an Id at this point.
                this.Model.VariableInEdition.Value.EvaluationSystemVariablesId.Value = (long)this.Model.CurrentEvalSystem.Value.Id.Value;

                req.Variable = this.Model.VariableInEdition.Value.Transform();

                var res = service.SaveVariableToEvaluationSystem(req);

                if (res.Success)
                {

                    // The edited variable is matched by the Id the service returns. If the service
                    // reports no success, the model is left unchanged and nothing is reported from
                    // here.
                    MathFunctionVariableModelValueNode existingVar = this.Model.Variables.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == res.Variable.Id);

                    if (existingVar != null)
                    {

                        existingVar.Value = existingVar.Value.Transform(res.Variable);

                    }
                    else
                    {
                        // New nodes display in the language chosen for the whole model, not the
                        // one chosen in the variable editor.
                        var newItem = TenderingSupportModelsAdapter.Transform(null, res.Variable);

                        newItem.MultiLanguageLabel.DesiredLanguage = this.Model.MultiLanguageSelected.Value;

                        newItem.MultiLanguageCode.DesiredLanguage = this.Model.MultiLanguageSelected.Value;

                        this.Model.Variables.Value.AddChildNode(new MathFunctionVariableModelValueNode(newItem));
                    }


                }
            }

            if (this.Model.FunctionVariables.HasValue)
            {
                // Iterates over a ToList snapshot, and each formula variable is sent with its own
                // service client.
                foreach (var var in this.Model.FunctionVariables.Value.ToList())
                {
                    using (EvaluationServiceClient service = new EvaluationServiceClient())
                    {
                        var req = new SaveVariableToEvaluationSystemRequestMessage(UserContext.CurrentUserContext);

                        var formulavariable = var;
                        formulavariable.Value.EvaluationSystemVariablesId.Value = (long)this.Model.CurrentEvalSystem.Value.Id.Value;

                        try
                        {
                            // Enum.Parse throws when the label is null or names no member of the
                            // enum; the empty catch then leaves the code unchanged and the save
                            // still goes ahead. For example, a variable labelled TENDER_VALUE gets
                            // the EvaluationSystemTENDER_VALUE sentence as its code. Members other
                            // than TENDER_VALUE and ANSWER_VALUE fall through the switch without a
                            // change.
                            EvaluationFormulaTypesDataContract formulaTypeDC = (EvaluationFormulaTypesDataContract)Enum.Parse(typeof(EvaluationFormulaTypesDataContract), formulavariable.Value.Label.Value);

                            switch (formulaTypeDC)
                            {
                                case EvaluationFormulaTypesDataContract.TENDER_VALUE:
                                    formulavariable.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemTENDER_VALUE.Value;
                                    break;
                                case EvaluationFormulaTypesDataContract.ANSWER_VALUE:
                                    formulavariable.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemANSWER_VALUE.Value;
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }

                        req.Variable = formulavariable.Value.Transform();

                        var res = service.SaveVariableToEvaluationSystem(req);

                        if (res.Success)
                        {

                            // Unlike the edited variable, formula variables are matched by label,
                            // so a saved formula variable updates the first node carrying the same
                            // label.
                            MathFunctionVariableModelValueNode existingVar = this.Model.Variables.Value.ChildNodes.FirstOrDefault(o => o.Value.Label.Value == res.Variable.Label);

                            if (existingVar != null)
                            {

                                existingVar.Value = existingVar.Value.Transform(res.Variable);
                            }
                            else
                            {

                                var newItem = TenderingSupportModelsAdapter.Transform(null, res.Variable);

                                newItem.MultiLanguageLabel.DesiredLanguage = this.Model.MultiLanguageSelected.Value;

                                newItem.MultiLanguageCode.DesiredLanguage = this.Model.MultiLanguageSelected.Value;

                                this.Model.Variables.Value.AddChildNode(new MathFunctionVariableModelValueNode(newItem));
                            }


                        }

                    }
                }

                // The pending list is emptied after every item has been sent, including any whose
                // save failed, so those are not sent again on a later call.
                this.Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
            }

            RefreshVariablesGrid();
            // The action renders no content of its own; the visible update comes from the grid
            // refresh above.
            return new EmptyResult();
        }
            


    }
}
