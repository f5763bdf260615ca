/*
 * Handles the tie-breaking rule and signed-document actions of the evaluation system edit screen,
 * mapping certificate qualification types to signature codes along the way. Removing and adding
 * rules goes through the evaluation service, and the in-memory TieBreakingRules tree is then
 * changed to match the response rather than reloaded. Rule removal with a selection and every rule
 * addition end in RefreshRulesRulesGridInternal, which renders the rules grid row. Each action
 * reads shared model state such as SelectedRules, CurrentEvalSystem and TieBreakingRuleInEdition,
 * and dereferences their values directly.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Grids.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Grids;
using AlneDex.ReferenceData.Mvc.Client.DataViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcBase.CommunicationSender.Models;
using Fenlalio.CommonLibrary.MvcBase.CommunicationSender;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using AlneDex.Services.Marketplace.Contracts.CPV;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using AlneDex.Services.Community.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Constants;
using AlneDex.EvaluationManagement.Mvc.Helpers.Attributes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewModels;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.BI.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Constants.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using Fenlalio.ReferenceData.Mvc.ViewComponents.Native;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SplitButton;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController 
    {
        #region Overriden Methods

        /// <summary>
        /// Returns an EmptyResult without rendering anything when no rule is selected; otherwise
        /// removes the selected rules and re-renders the rules grid.
        /// </summary>
        protected override ActionResult RemoveSelectedRulesInternal()
        {
            if (this.Model.SelectedRules.HasValue && this.Model.SelectedRules.Value.ChildNodesCount > 0)
            {
                long? idSelectedTemplate = this.Model.CurrentEvalSystem.Value.Id.Value;
                // The id is a nullable long, so a null id compares false here just like zero or a
                // negative id, and those cases take the model-only branch below with no service
                // call.
                if (idSelectedTemplate > 0)
                {
                    // The selected nodes hold rule ids, which are copied into the list the service
                    // expects.
                    CustomListDataContract<long> selectedRules = new CustomListDataContract<long>();
                    foreach (var item in this.Model.SelectedRules.Value)
                    {
                        selectedRules.Add(item.Value.Value);
                    }

                    RemoveRuleFromEvaluationSystemResponseMessage response = null;
                    NodeBase<TieBreakingRuleModelValueNode> rulesToAdd = null;

                    using (EvaluationServiceClient client = new EvaluationServiceClient())
                    {
                        var request = new RemoveRuleFromEvaluationSystemRequestMessage(this.CurrentUserContext);
                        request.EvalSystemId = this.Model.CurrentEvalSystem.Value.Id.Value.Value;
                        request.RuleIdsToRemove = selectedRules;

                        response = client.RemoveRuleFromEvaluationSystem(request);

                        // ChangedRules holds rules the service reports as changed by the removal;
                        // they are converted into a tree here so the model can be updated after
                        // the client is disposed.
                        rulesToAdd = TenderingSupportModelsAdapter.Transform((NodeBase<TieBreakingRuleModelValueNode>)null, response.ChangedRules);
                    }

                    // On failure the model is left unchanged, but the grid is still re-rendered.
                    if (response.Success)
                    {
                        // Remove from model
                        foreach (var item in this.Model.SelectedRules.Value)
                        {
                            // SingleOrDefault throws if two rules in the model share an id; a rule
                            // already missing from the model yields null and is skipped.
                            var currentItem = this.Model.TieBreakingRules.Value.SingleOrDefault(obj => obj.Value.Id.Value.Value == item.Value.Value);
                            if (currentItem != null)
                                this.Model.TieBreakingRules.Value.RemoveChildNode(currentItem);
                        }

                        // Only rules still present in the model take the changed values; a changed
                        // rule with no matching node is not added.
                        if (rulesToAdd != null && rulesToAdd.Count() > 0)
                        {
                            foreach (var item in rulesToAdd)
                            {
                                var currentItem = this.Model.TieBreakingRules.Value.SingleOrDefault(obj => obj.Value.Id.Value.Value == item.Value.Id.Value.Value);
                                if (currentItem != null)
                                {
                                    currentItem.Value = item.Value;
                                }
                                
                            }
                        }
                    }
                }
                else
                {
                    // Without a stored evaluation system id, the rules are removed from the model
                    // alone.
                    foreach (var item in this.Model.SelectedRules.Value)
                    {
                        var currentItem = this.Model.TieBreakingRules.Value.SingleOrDefault(obj => obj.Value.Id.Value.Value == item.Value.Value);
                        if (currentItem != null)
                            this.Model.TieBreakingRules.Value.RemoveChildNode(currentItem);
                    }
                }
                return RefreshRulesRulesGridInternal();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the rules content row from the current model and writes its markup straight to
        /// the response; the build must come before WriteRow, or stale content would be written.
        /// EmptyResult is returned because the output is already written.
        /// </summary>
        protected override ActionResult RefreshRulesRulesGridInternal()
        {
            this.InitializeRulesP2GenContentRow3Element();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _fdsRulesP2GenTblContentTrRow3);
            }
            return new EmptyResult();
        }
       
        protected override ActionResult OnRuleAddedInternal()
        {
            // An empty tree is created so the id lookup and AddChildNode below have a collection
            // to work on.
            if (!Model.TieBreakingRules.HasValue)
            {
                Model.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
            }

            // Saving first gives CurrentEvalSystem the id that is assigned to the edited rule on
            // the next lines.
            this.SaveIfNew();
            SaveRuleToEvaluationSystemResponseMessage resp = null;
            using (EvaluationServiceClient client = new EvaluationServiceClient())
            {
                var req = new SaveRuleToEvaluationSystemRequestMessage(this.CurrentUserContext);
                this.Model.TieBreakingRuleInEdition.Value.EvaluationSystemTieBreakingRulesId.Value = this.Model.CurrentEvalSystem.Value.Id.Value.Value;
                req.TieBreakingRule = TenderingSupportModelsAdapter.Transform(Model.TieBreakingRuleInEdition.Value);
                resp = client.SaveRuleToEvaluationSystem(req);
            }

            // Nothing in the model changes when the service call fails; the grid is refreshed
            // either way.
            if (resp != null && resp.Success)
            {
                // A rule whose returned id already exists in the model is updated in place,
                // otherwise it is appended; for example, a returned id of 7 with no node holding 7
                // adds a new node.
                var obj = this.Model.TieBreakingRules.Value.SingleOrDefault(rule
                    => rule.Value.Id.Value == resp.TieBreakingRule.Id);

                if (obj != null)
                {
                    obj.Value = TenderingSupportModelsAdapter.Transform(obj.Value, resp.TieBreakingRule);
                }
                else
                {
                    this.Model.TieBreakingRules.Value.AddChildNode(new TieBreakingRuleModelValueNode(TenderingSupportModelsAdapter.Transform((TieBreakingRuleModel)null, resp.TieBreakingRule)));
                }
            }
            return RefreshRulesRulesGridInternal();
        }

        /// <summary>
        /// Returns "Q" for Qualification, "R" for Request, and an empty string for a null
        /// parameter, an empty node or any other value; a parameter of another type makes the cast
        /// throw.
        /// </summary>
        protected override string GetSignatureType(object parameter0)
        {
            string signatureType = "";
            if (parameter0 != null)
            {
                var cert = (CertificateQualificationTypeValueNode)parameter0;

                if (cert.HasValue && cert.Value.HasValue)
                {
                    if (cert.Value.Value == CertificateQualificationTypeDataContract.Qualification)
                        signatureType = "Q";
                    else if (cert.Value.Value == CertificateQualificationTypeDataContract.Request)
                        signatureType = "R";
                }
            }

            return signatureType;
        }

        protected override ActionResult OnDocumentsSignedInternal()
        {
            // The uploader model is read back under the popup key that the signing popup used.
            var model = this.GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            var currentDocument = this.UpdateDocumentModel(model);
            // ReportDocument is replaced by a new tree holding only the signed document, so any
            // previous report documents are dropped from the model.
            this.Model.ReportDocument.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.ReportDocument.Value.AddChildNode(currentDocument);

            this.Messages.Add(
                new MVCViewMessage()
                {
                    MessageType = MessageType.Success,
                    Text = EvaluationManagementSentences.EvaluationMessages.EvaluationSystemOnDocumentsSignedSuccess.Value
                });

            // The report template is refreshed after the model is replaced, so it reflects the
            // newly signed document.
            RefreshReportTemplateInternal();

            return new EmptyResult();
        }

        #endregion
    }
}
