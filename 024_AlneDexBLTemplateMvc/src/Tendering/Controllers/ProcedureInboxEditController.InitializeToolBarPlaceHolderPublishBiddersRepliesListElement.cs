/*
 * Adjusts the "publish bidders replies list" buttons, both the one in the toolbar placeholder and
 * the standalone one. Once the list is marked as published, they show the "view" wording instead.
 * Before either button is built, a check runs once, guarded by a flag the two initializers share.
 * Private helpers rebuild and render both toolbars. They also turn on the model's redirect flags
 * for evaluation, comparative analysis and award when the current step has that action enabled.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models.DocumentBasket;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ResMgr;
using Fenlalio.CommonLibrary.MvcLib.Schema;
using Fenlalio.CommonLibrary.MvcLib.Schema.Data;
using Fenlalio.CommonLibrary.MvcLib.Schema.DmlCommands;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MapModel;
using Fenlalio.CommonLibrary.MvcLib.ResMgr.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Mapper.MapResults;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        #region Publish Bidders Replies List (toolbar buttons)
        public override void InitializeToolBarPlaceHolderPublishBiddersRepliesListElement()
        {
            // The flag is shared with InitializePublishBiddersRepliesListElement, so whichever
            // initializer runs first calls CheckIfBiddersListCanBePublished and the other skips
            // it.
            if (!this.hasCheckedIfBiddersListCanBePublished)
            {
                this.CheckIfBiddersListCanBePublished();
                this.hasCheckedIfBiddersListCanBePublished = true;
            }

            // The base initializer creates the button with its default texts, so the overrides
            // below must come after this call or they would be overwritten.
            base.InitializeToolBarPlaceHolderPublishBiddersRepliesListElement();

            // Three levels must hold: the outer wrapper has a value, the inner nullable has a
            // value, and that value is true. Null or false at any level leaves the base texts in
            // place.
            if (this.Model.BiddersRepliesListIsPublished.HasValue &&
                this.Model.BiddersRepliesListIsPublished.Value.HasValue &&
                this.Model.BiddersRepliesListIsPublished.Value.Value)
            {
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                // bool.TrueString sets the attribute to the text "True".
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.Attributes["data-translated"] = bool.TrueString;
            }
        }

        public override void InitializePublishBiddersRepliesListElement()
        {
            if (!this.hasCheckedIfBiddersListCanBePublished)
            {
                this.CheckIfBiddersListCanBePublished();
                this.hasCheckedIfBiddersListCanBePublished = true;
            }

            // As in the toolbar variant, the base call must run before the texts are replaced.
            base.InitializePublishBiddersRepliesListElement();

            if (this.Model.BiddersRepliesListIsPublished.HasValue &&
                this.Model.BiddersRepliesListIsPublished.Value.HasValue &&
                this.Model.BiddersRepliesListIsPublished.Value.Value)
            {
                this._btnPublishBiddersRepliesList.HelpText = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._btnPublishBiddersRepliesList.Title = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._btnPublishBiddersRepliesList.Text = BusinessLineSentences.TenderingMessages.ViewBiddersRepliesList;
                this._btnPublishBiddersRepliesList.Attributes["data-translated"] = bool.TrueString;
            }
        }
        #endregion

        #region Helper Privates
        /// <summary>
        /// Rebuilds the toolbar and its placeholder, reapplies the phase, assessment and
        /// publish-button visibility rules, and then renders both toolbars.
        /// </summary>
        private void RefreshToolbar()
        {
            this.InitializeToolBarElement();
            this.InitializeToolBarPlaceHolderElement();

            // This calls the base class version directly, so any override of InitializeElements in
            // this class is not used here.
            base.InitializeElements();
            this.InitializeOpenPrepareOpenPhaseElement();
            this.InitializeToolBarPlaceHolderOpenPrepareOpenPhaseElement();
            this.HandleAssessmentButtonsVisibility();
            this.HandlePublishBiddersListButtonsVisibility();

            // Both toolbars are written into the same writer, toolbar first and placeholder
            // second, and the writer is disposed when the block ends.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._tbToolBar.Render(writer);
                this._tbToolBarPlaceHolder.Render(writer);
            }
        }

        /// <summary>
        /// For each of the Evaluation, ComparativeAnalysis and Award actions of the current step,
        /// an enabled action raises the matching Can* flag from false to true. Nothing here ever
        /// sets a flag to false.
        /// </summary>
        private void EnableDisableProfileActions()
        {
            if (this.Model.CurrentStep != null && this.Model.CurrentStep.HasValue)
            {
                if (this.Model.CurrentStep.Value.Actions.HasValue)
                {

                    // Actions are matched by comparing their Name to the enum member's name as a
                    // string. Only the first match counts, and with no match the result is null
                    // and the block is skipped.
                    var goToEvaluation = this.Model.CurrentStep.Value.Actions.Value.ChildNodes.
                        FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.Evaluation.ToString());
                    if (goToEvaluation != null && goToEvaluation.Value != null && goToEvaluation.Value.Enabled.HasValue)
                    {
                        if (goToEvaluation.Value.Enabled.Value == true)
                        {
                            if (this.Model.CanRedirecToEvaluation.HasValue && this.Model.CanRedirecToEvaluation.Value.HasValue)
                            {
                                // The flag is changed only when it already holds false. For
                                // example, with Evaluation enabled and CanRedirecToEvaluation
                                // false, the flag becomes true; a flag without a value is left
                                // alone.
                                if (this.Model.CanRedirecToEvaluation.Value == false)
                                {
                                    this.Model.CanRedirecToEvaluation.Value = true;
                                }
                            }
                        }
                    }

                    // Same pattern as Evaluation, applied to the comparative analysis action and
                    // CanRedirectToComparativeAnalysis.
                    var goToComparativeAnalysisAssessment =
                        this.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Name.Value == ActionTypeName.ComparativeAnalysis.ToString());
                    if (goToComparativeAnalysisAssessment != null && goToComparativeAnalysisAssessment.Value != null &&
                        goToComparativeAnalysisAssessment.Value.Enabled.HasValue)
                    {
                        if (goToComparativeAnalysisAssessment.Value.Enabled.Value == true)
                        {
                            if (this.Model.CanRedirectToComparativeAnalysis.HasValue &&
                                this.Model.CanRedirectToComparativeAnalysis.Value.HasValue)
                            {
                                if (this.Model.CanRedirectToComparativeAnalysis.Value == false)
                                {
                                    this.Model.CanRedirectToComparativeAnalysis.Value = true;
                                }
                            }
                        }
                    }

                    // Same pattern again for the award action and CanRedirectToAward. A missing or
                    // disabled action leaves the flag as it was.
                    var goToAward =
                        this.Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Name.Value == ActionTypeName.Award.ToString());
                    if (goToAward != null && goToAward.Value != null && goToAward.Value.Enabled.HasValue)
                    {
                        if (goToAward.Value.Enabled.Value == true)
                        {
                            if (this.Model.CanRedirectToAward.HasValue && this.Model.CanRedirectToAward.Value.HasValue)
                            {
                                if (this.Model.CanRedirectToAward.Value == false)
                                {
                                    this.Model.CanRedirectToAward.Value = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
