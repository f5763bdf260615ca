/*
 * Turns step region metadata into the editable and enabled flags carried by the procedure edit
 * page model. A single private method picks a source of regions, looks up each region by name and
 * derives each flag from that region's DisableAllFields value, negated. A passed step is used only
 * in the amendment request perspective. Otherwise the regions come from the model's current
 * request step, and that path sets a different group of flags depending on the perspective. The
 * method writes into Model and reads CurrentStep, so Model and its nested values must be populated
 * before it is called.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Controller for the procedure edit page
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {

        /// <summary>
        /// Each flag follows one rule. A region found by name whose DisableAllFields holds a value
        /// yields the negation of that value. A missing region, a region with a null Value, a null
        /// DisableAllFields or an unset flag all yield false, so nothing is editable by default.
        /// For example, DisableAllFields true gives Editable false, false gives true, and null
        /// gives false.
        /// </summary>
        private void EnableDisableRegions(StepMetaDataModel dorviFen) {

            //Manage Questionnaire Region
            if(dorviFen != null && dorviFen.Regions != null && dorviFen.Regions.Value != null && Model.CurrentPerspective == Models.ProcedureEditPerspectiveEnum.AmendmentRequest) {

                // FirstOrDefault returns the first node whose Value is non-null and whose Name
                // equals the enum member's text. A later node with the same region name is
                // therefore ignored, and a node with a null Value is skipped before its Name is
                // read.
                StepMetaDataRegionModelValueNode regionQuestionnaire = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.QuestionnaireRegions.ToString());
                Model.QuestionnaireEditable.Value = (regionQuestionnaire != null && regionQuestionnaire.Value != null && regionQuestionnaire.Value.DisableAllFields != null && regionQuestionnaire.Value.DisableAllFields.Value.HasValue ? !regionQuestionnaire.Value.DisableAllFields.Value.Value : false);
                // The questionnaire and evaluation regions map straight onto their flags with no
                // further condition.
                StepMetaDataRegionModelValueNode regionEvaluation = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.EvaluationRegions.ToString());
                Model.EvaluationEditable.Value = (regionEvaluation != null && regionEvaluation.Value != null && regionEvaluation.Value.DisableAllFields != null && regionEvaluation.Value.DisableAllFields.Value.HasValue ? !regionEvaluation.Value.DisableAllFields.Value.Value : false);

                // The amendment dispatch region drives only the dispatch text of the current
                // amendment. This lookup happens only in this branch, not in the fallback
                // amendment path below.
                StepMetaDataRegionModelValueNode regionAmendmentDispatch = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.AmendmentDispatchRegions.ToString());
                Model.CurrentAmendment.Value.DispatchText.IsEnabled = (regionAmendmentDispatch != null && regionAmendmentDispatch.Value != null && regionAmendmentDispatch.Value.DisableAllFields != null && regionAmendmentDispatch.Value.DisableAllFields.Value.HasValue ? !regionAmendmentDispatch.Value.DisableAllFields.Value.Value : false);
                StepMetaDataRegionModelValueNode regionDispatch = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.DispatchRegions.ToString());
                // disableAll holds the negated flag, so true here means the two controls below are
                // enabled. The one dispatch region governs both the contract document list and the
                // external comments together.
                Boolean disableAll = regionDispatch != null && regionDispatch.Value != null && regionDispatch.Value.DisableAllFields != null && regionDispatch.Value.DisableAllFields.Value.HasValue ? !regionDispatch.Value.DisableAllFields.Value.Value : false;
                Model.ContractDocumentList.Value.ContractDocuments.IsEnabled = disableAll;
                Model.CurrentRequest.Value.ExternalComments.IsEnabled = disableAll;

                StepMetaDataRegionModelValueNode regionFinancialSettings = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.FinancialSettings.ToString());
                // Financial settings are editable only when IsScheduleAmendment has a value and it
                // is false. For a schedule amendment, or when the kind is null, the flag is false
                // whatever the region says. Example: IsScheduleAmendment false with
                // DisableAllFields false gives true, while IsScheduleAmendment true gives false.
                Model.FinancialSettingsEditable.Value = (Model.CurrentAmendment.Value.IsScheduleAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value == false && regionFinancialSettings != null && regionFinancialSettings.Value != null && regionFinancialSettings.Value.DisableAllFields != null && regionFinancialSettings.Value.DisableAllFields.Value.HasValue ? !regionFinancialSettings.Value.DisableAllFields.Value.Value : false);
                StepMetaDataRegionModelValueNode regionBugetSettings = dorviFen.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.BugetSettingsRegions.ToString());
                // Budget settings follow the same schedule amendment condition as financial
                // settings. The region is looked up under BugetSettingsRegions as spelled in
                // RegionTypeName.
                Model.BudgetSettingsEditable.Value = (Model.CurrentAmendment.Value.IsScheduleAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value == false && regionBugetSettings != null && regionBugetSettings.Value != null && regionBugetSettings.Value.DisableAllFields != null && regionBugetSettings.Value.DisableAllFields.Value.HasValue ? !regionBugetSettings.Value.DisableAllFields.Value.Value : false);


            } else {
                //Manage Regions set for Edit

                if(CurrentStep != null && CurrentStep.Regions != null && CurrentStep.Regions.Value != null) {

                    // This path runs when the passed step or its regions were null, or when the
                    // perspective is not AmendmentRequest. The outer guard tests CurrentStep,
                    // while every lookup below reads the regions of Model.CurrentRequestStep. When
                    // CurrentStep or its regions are null, no flag is written and each keeps
                    // whatever value it held before.
                    if(Model.CurrentPerspective == Models.ProcedureEditPerspectiveEnum.AmendmentRequest) {
                        //Manage Questionnaire Region
                        StepMetaDataRegionModelValueNode regionQuestionnaire = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.QuestionnaireRegions.ToString());
                        // These are the same lookups as the first branch, but over the current
                        // request step's regions. There is no amendment dispatch lookup here, and
                        // a schedule region lookup is added.
                        Model.QuestionnaireEditable.Value = (regionQuestionnaire != null && regionQuestionnaire.Value != null && regionQuestionnaire.Value.DisableAllFields != null && regionQuestionnaire.Value.DisableAllFields.Value.HasValue ? !regionQuestionnaire.Value.DisableAllFields.Value.Value : false);
                        StepMetaDataRegionModelValueNode regionEvaluation = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.EvaluationRegions.ToString());
                        Model.EvaluationEditable.Value = (regionEvaluation != null && regionEvaluation.Value != null && regionEvaluation.Value.DisableAllFields != null && regionEvaluation.Value.DisableAllFields.Value.HasValue ? !regionEvaluation.Value.DisableAllFields.Value.Value : false);
                        StepMetaDataRegionModelValueNode regionDispatch = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.DispatchRegions.ToString());
                        // As in the first branch, true means enabled, and the one dispatch region
                        // sets both the contract documents and the external comments.
                        Boolean disableAll = (regionDispatch != null && regionDispatch.Value != null && regionDispatch.Value.DisableAllFields != null && regionDispatch.Value.DisableAllFields.Value.HasValue ? !regionDispatch.Value.DisableAllFields.Value.Value : false);

                        Model.ContractDocumentList.Value.ContractDocuments.IsEnabled = disableAll;
                        Model.CurrentRequest.Value.ExternalComments.IsEnabled = disableAll;

                        // Schedule editability is set only from the current request step. The
                        // branch that uses the passed step leaves ScheduleEditable as it was.
                        StepMetaDataRegionModelValueNode regionSchedule = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.ScheduleRegions.ToString());
                        Model.ScheduleEditable.Value = (regionSchedule != null && regionSchedule.Value != null && regionSchedule.Value.DisableAllFields != null && regionSchedule.Value.DisableAllFields.Value.HasValue ? !regionSchedule.Value.DisableAllFields.Value.Value : false);

                        StepMetaDataRegionModelValueNode regionFinancialSettings = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.FinancialSettings.ToString());
                        // The rule is the same as in the first branch: a schedule amendment, or an
                        // unset amendment kind, makes financial settings read-only regardless of
                        // the region.
                        Model.FinancialSettingsEditable.Value = (Model.CurrentAmendment.Value.IsScheduleAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value == false && regionFinancialSettings != null && regionFinancialSettings.Value != null && regionFinancialSettings.Value.DisableAllFields != null && regionFinancialSettings.Value.DisableAllFields.Value.HasValue ? !regionFinancialSettings.Value.DisableAllFields.Value.Value : false);
                        StepMetaDataRegionModelValueNode regionBugetSettings = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.BugetSettingsRegions.ToString());
                        Model.BudgetSettingsEditable.Value = (Model.CurrentAmendment.Value.IsScheduleAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.Value == false && regionBugetSettings != null && regionBugetSettings.Value != null && regionBugetSettings.Value.DisableAllFields != null && regionBugetSettings.Value.DisableAllFields.Value.HasValue ? !regionBugetSettings.Value.DisableAllFields.Value.Value : false);

                    } else {
                        // Get Evaluation Region
                        StepMetaDataRegionModelValueNode regionEvaluation = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.EvaluationSettingsRegions.ToString());
                        // Outside the amendment request perspective the region names differ.
                        // EvaluationSettingsRegions, BudgetSettings and FinancialSettingsRegions
                        // replace the names used above, so a region stored only under the
                        // amendment names does not match here and its flag becomes false.
                        Model.EvaluationEditable.Value = (regionEvaluation != null && regionEvaluation.Value != null && regionEvaluation.Value.DisableAllFields != null && regionEvaluation.Value.DisableAllFields.Value.HasValue ? !regionEvaluation.Value.DisableAllFields.Value.Value : false);
                        StepMetaDataRegionModelValueNode regionBugetSettings = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.BudgetSettings.ToString());
                        // No schedule amendment condition applies in this perspective, so budget
                        // settings depend on the region alone. The dispatch controls and
                        // QuestionnaireEditable are not set in this branch.
                        Model.BudgetSettingsEditable.Value = (regionBugetSettings != null && regionBugetSettings.Value != null && regionBugetSettings.Value.DisableAllFields != null && regionBugetSettings.Value.DisableAllFields.Value.HasValue ? !regionBugetSettings.Value.DisableAllFields.Value.Value : false);

                        StepMetaDataRegionModelValueNode regionSchedule = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.ScheduleRegions.ToString());
                        Model.ScheduleEditable.Value = (regionSchedule != null && regionSchedule.Value != null && regionSchedule.Value.DisableAllFields != null && regionSchedule.Value.DisableAllFields.Value.HasValue ? !regionSchedule.Value.DisableAllFields.Value.Value : false);

                        StepMetaDataRegionModelValueNode regionFinancialSettings = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.FinancialSettingsRegions.ToString());
                        Model.FinancialSettingsEditable.Value = (regionFinancialSettings != null && regionFinancialSettings.Value != null && regionFinancialSettings.Value.DisableAllFields != null && regionFinancialSettings.Value.DisableAllFields.Value.HasValue ? !regionFinancialSettings.Value.DisableAllFields.Value.Value : false);
                        StepMetaDataRegionModelValueNode regionRequestSettings = Model.CurrentRequestStep.Value.Regions.Value.FirstOrDefault(o => o.Value != null && o.Value.Name == RegionTypeName.RequestSettingsRegions.ToString());
                        // RequestSettingsEditable is written only in this perspective. Both
                        // amendment request paths leave it unchanged.
                        Model.RequestSettingsEditable.Value = (regionRequestSettings != null && regionRequestSettings.Value != null && regionRequestSettings.Value.DisableAllFields != null && regionRequestSettings.Value.DisableAllFields.Value.HasValue ? !regionRequestSettings.Value.DisableAllFields.Value.Value : false);
                    }

                }
            }
            }
    }
}
