/*
 * Handles several actions of the annual purchasing plan edit screen, all working on the shared
 * Model and on element fields that are rebuilt and written out through CreateHtmlTextWriter. A
 * year check warns and reverts the chosen year when VerifyExistsYear reports a conflict, then
 * re-renders the year combo and the year post-it. Other members set team editability from the
 * current step's regions, fill the team post-it text, round amounts to the plan's decimal places,
 * and record finish or publish actions before saving. GetLocation builds a location label by
 * walking a location's parent chain.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : Generated.AnnualPurchasingPlanEditControllerGenerated
    {

        /// <summary>
        ///     Verify if exist a PAA for the selected Year
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult VerifyExistsYearInternal(FormCollection frmData)
        {
            // The warning path runs only when a year is set and VerifyExistsYear returns non-zero;
            // a zero result leaves the chosen year in place.
            if (Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue && VerifyExistsYear() != 0)
            {
                AddMessageToPanel(MessageType.Warning, BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.sameYearValidation.Value);

                Model.CurrentAnnualPurchasingPlan.Value.Year.Value = Model.CurrentAnnualPurchasingPlan.Value.Year.OriginalValue; //Reset back to Original value, by changing the value, the processing line is invoked, and the Original value is reseted

                // The combo is rebuilt from the model after the reset, so the markup rendered next
                // shows the restored year and not the rejected one.
                InitializeYearComboElement();
                using (HtmlTextWriter stringWriter = CreateHtmlTextWriter())
                    _selYearCombo.Render(stringWriter);
            }

            // The previously built span is discarded and initialized again, so the year post-it
            // reflects the current year whether it was kept or reverted.
            _spnPostItPAAYear = null;
            InitializePostItPAAYearElement();
            using (HtmlTextWriter stringWriter = CreateHtmlTextWriter())
                _spnPostItPAAYear.Render(stringWriter);

            // No view is returned; the only output is what the Render calls wrote.
            return new EmptyResult();
        }

        /// <summary>
        /// Works in two stages: it may first swap the fieldset's visibility for a delegate, then
        /// set IsTeamEditable only when the fieldset is visible, leaving it unchanged when the
        /// fieldset is null or hidden.
        /// </summary>
        private void UpdateTeamManagementVisibility()
        {
            if (_fdsTeamConfiguration != null)
            {
                if (_fdsTeamConfiguration.IsVisible.HasValue)
                {
                    // The delegate is evaluated on each read: the section is visible while teams
                    // are in use or the plan's team has at least one approval workflow hook.
                    if (_fdsTeamConfiguration.IsVisible.Value.Value)
                        _fdsTeamConfiguration.IsVisible = new DelegateValueWrapper<bool?>(() => Model.UsingTeams.Value.Value || Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.ChildNodesCount > 0);
                }

                // IsVisible is read again after the possible replacement, so from here the
                // delegate's result decides.
                if (_fdsTeamConfiguration.IsVisible.HasValue)
                {
                    if (_fdsTeamConfiguration.IsVisible.Value.Value)
                    {
                        // Picks the current step's region whose name matches the team management
                        // section type.
                        var currentStepRegionModelValueNode = Model.CurrentStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == ProcurementProcedureDocuments.MetaModel.RegionTypeName.TeamManagementSection.ToString());

                        if (currentStepRegionModelValueNode != null && currentStepRegionModelValueNode != null && currentStepRegionModelValueNode.Value.DisableAllFields != null)
                        {
                            if (currentStepRegionModelValueNode.Value.DisableAllFields.Value.HasValue)
                            {
                                // A region that disables all fields makes the team read-only and
                                // stops; a missing region or a null or false flag falls through to
                                // editable.
                                if (currentStepRegionModelValueNode.Value.DisableAllFields.Value.Value)
                                {
                                    Model.IsTeamEditable.Value = false;
                                    return;
                                }
                            }
                        }

                        Model.IsTeamEditable.Value = true;
                    }
                }
            }
        }

        public override void InitializePostItPAATeamElement()
        {
            // The base builds the span first; its text is replaced only when a team and its
            // description are present, for example description "Sales" gives "Team: Sales" when
            // the default format is used.
            base.InitializePostItPAATeamElement();

            if (Model.Team != null && Model.Team.HasValue)
            {
                if (Model.Team.Value.Description.HasValue)
                {
                    _spnPostItPAATeam.Text = new StringFormatValueWrapper
                        {
                            FormatString = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.App.AnnualPurchasingPlanMessages.PostitTeamInfo",
                                ScopeCode = SentenceTypeDataContract.Screen,
                                DefaultValue = new StringValueWrapper("Team: {0}")
                            },
                            Values = new CustomList<IValueWrapper<string>>
                            {
                                Model.Team.Value.Description
                            }
                        };
                }
            }
        }

        /// <summary>
        /// Method responsible for the rounding of the approved value using the number of defined decimals
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private decimal GetRoundedNumberByDefinedDecimalPlaces(decimal? value)
        {
            // Without a decimal places value the input is returned unrounded; value must not be
            // null, since its Value is read on every path.
            if (Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces != null && Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces.HasValue)
            {
                short? decimalPlaces = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces.Value;
                var decimalPlacesNumber = (Int32?)decimalPlaces;

                // AwayFromZero sends midpoints outward: 2.345 with 2 places gives 2.35, and -2.345
                // gives -2.35.
                if (decimalPlacesNumber != null)
                    if (Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces.Value != null)
                        return Math.Round(value.Value, Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces.Value.Value, MidpointRounding.AwayFromZero);
            }
            return value.Value;

        }

        /// <summary>
        /// Method created to call the document executed action method and save after the finish is made
        /// </summary>
        /// <returns></returns>
        private ActionResult FinishAPP()
        {
            // The executed action is recorded before Save, which then receives the same action
            // type and the finished message.
            OnDocumentExecutedAction(ProcurementProcedureDocuments.MetaModel.ActionTypeName.FinishAnnualPurchasingPlan);

            Save(true, BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.FinishedSuccessfully.Value, ProcurementProcedureDocuments.MetaModel.ActionTypeName.FinishAnnualPurchasingPlan);

            return new EmptyResult();
        }


        /// <summary>
        /// Method created to call the document executed action for publication and save after the publish is made
        /// </summary>
        /// <returns></returns>
        private ActionResult PublishAPP()
        {
            // When the current step already holds the publish action, neither the action nor the
            // save runs again; an EmptyResult is returned either way.
            if (CurrentStep.ExecutedActionName.Value != ProcurementProcedureDocuments.MetaModel.ActionTypeName.PublishAnnualPurchasingPlan.ToString())
            {
                OnDocumentExecutedAction(ProcurementProcedureDocuments.MetaModel.ActionTypeName.PublishAnnualPurchasingPlan);

                Save(true, BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.PublishedSuccessfully.Value, ProcurementProcedureDocuments.MetaModel.ActionTypeName.PublishAnnualPurchasingPlan);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds a validation error message
        /// </summary>
        /// <param name="message">
        /// The message to show to the user.
        /// </param>
        private void AddValidationErrorMessage(string message)
        {
            // The same text is passed twice and the error is attached to the current plan node.
            ValidationHelper.AddValidationErrorMessage(
                Model.CurrentAnnualPurchasingPlan,
                ValidationMessagesTypeEnum.Error,
                message,
                message);
        }

        protected override string GetLocation(object parameter0)
        {
            // The cast throws when the argument is not an acquisitions search result node.
            var acquisitionsSearchQueryResultSetModelValueNode = (AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode)parameter0;

            if (acquisitionsSearchQueryResultSetModelValueNode.Value.LocationCode.HasValue)
            {
                var location = LocationRefDataCache.Instance.Get(acquisitionsSearchQueryResultSetModelValueNode.Value.LocationCode.Value);
                var nutsI = new StringValueNode();
                var nutsII = new StringValueNode();
                var nutsIII = new StringValueNode();

                // Walks from the location up through ParentLocation until null, keeping the
                // description for levels 1, 2 and 3 and ignoring others; if a level appears twice,
                // the ancestor nearer the root wins because it is assigned last.
                while (location != null)
                {
                    if (location.Level.Value.Value == 1)
                    {
                        nutsI.Value = location.Description.Value;
                    }
                    else if (location.Level.Value.Value == 2)
                    {
                        nutsII.Value = location.Description.Value;
                    }
                    else if (location.Level.Value.Value == 3)
                    {
                        nutsIII.Value = location.Description.Value;
                    }

                    location = location.ParentLocation.Value;
                }

                // Level 3 is joined with its level 2, for example level 3 "North" under level 2
                // "Coast" gives "Coast - North"; level 1 is used only when neither lower level was
                // found.
                if (nutsIII.HasValue)
                    return nutsII.Value + " - " + nutsIII.Value;
                else if (nutsII.HasValue)
                    return nutsII.Value;
                else if (nutsI.HasValue)
                    return nutsI.Value;
            }

            // Reached when there is no location code or when no level 1 to 3 was found.
            return string.Empty;
        }
    }
}
