/*
 * Drives an annual purchasing plan supplier editing screen: it resets cached view elements, sets
 * up the model and a four-step wizard, and serves the screen's postback actions. The four form
 * actions share one pipeline: ensure a model exists, copy posted values into it, check credits,
 * run the before-action hook, call a virtual Internal method, run the after-action hook, and
 * charge a credit only when the action succeeded. The three step-navigation actions update the
 * model, move the step manager, rebuild the step elements and write the step manager markup plus
 * one CSS class switch per step straight to the response. Derived controllers change behaviour by
 * overriding the empty or default Internal methods rather than the public actions.
 */
#region Directives
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Defines the AnnualPurchasingPlanEditSupplierControllerGenerated type.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
        #region Protected members

		#region Methods
        /// <summary>
        /// Clean elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Drops the reference held by every cached view-element field, walking the page
            // roughly in layout order: post-it panel, steps form and its four steps, main form,
            // then the toolbar placeholder. After this call any of these fields reads null until
            // an initialize method assigns it again, so code that renders an element must not run
            // between this method and re-initialization.
            _divPostItContainer = null;
			_divPostItHeader = null;
			_spnPostItPAAState = null;
			_divPostItContainerBrkBreakline1 = null;
			_divPostItContainerBrkBreakline2 = null;
			_spnPostItPAAYear = null;
			_divPostItContainerBrkBreakline3 = null;
			_spnPostItPAAVersion = null;
			_divPostItContainerBrkBreakline4 = null;
			_divPostItContainerBrkBreakline5 = null;
			_spnPostItPAACreator = null;
			_divPostItContainerBrkBreakline7 = null;
			_divPostItContainerBrkBreakline8 = null;
			_divPostItContainerBrkBreakline9 = null;
			_divPostItContainerBrkBreakline10 = null;
			_frmStepsForm = null;
			_frmStepsFormStpmStepManager = null;
			_stpGeneralInfoStep = null;
			_divInfoHeader = null;
			_divInfoHeaderTblInfoHeaderTable = null;
			_divInfoHeaderTblInfoHeaderTableTrRow1 = null;
			_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 = null;
			_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo = null;
			_divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 = null;
			_spnInfoHeaderText = null;
			_fdsGeneralInfo = null;
			_fdsGeneralInfoTblGeneralInfoTable = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 = null;
			_lblYearLabel = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 = null;
			_spnYearSpan = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 = null;
			_lblMissionVisionLabel = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 = null;
			_txaMissionVision = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow2 = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 = null;
			_lblStrategicPerspectiveLabel = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 = null;
			_txaStrategicPerspective = null;
			_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 = null;
			_fdsContactInfo = null;
			_fdsContactInfoTblContactInfoTable = null;
			_fdsContactInfoTblContactInfoTableTrRow0 = null;
			_fdsContactInfoTblContactInfoTableTrRow0TdCell1 = null;
			_lblContactNameLabel = null;
			_fdsContactInfoTblContactInfoTableTrRow0TdCell2 = null;
			_spnContactName = null;
			_fdsContactInfoTblContactInfoTableTrRow0TdCell3 = null;
			_fdsContactInfoTblContactInfoTableTrRow1 = null;
			_fdsContactInfoTblContactInfoTableTrRow1TdCell1 = null;
			_lblContactPhoneLabel = null;
			_fdsContactInfoTblContactInfoTableTrRow1TdCell2 = null;
			_spnContactPhone = null;
			_fdsContactInfoTblContactInfoTableTrRow1TdCell3 = null;
			_fdsContactInfoTblContactInfoTableTrRow2 = null;
			_fdsContactInfoTblContactInfoTableTrRow2TdCell1 = null;
			_lblContactEmailLabel = null;
			_fdsContactInfoTblContactInfoTableTrRow2TdCell2 = null;
			_spnContactEmail = null;
			_fdsContactInfoTblContactInfoTableTrRow2TdCell3 = null;
			_fdsBudgetInfo = null;
			_fdsBudgetInfoTblBudgetInfoTable = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow0 = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = null;
			_lblBudgetGlobalValueLabel = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = null;
			_cbxBudgetGlobalValue = null;
			_spnBudgetGlobalValueCurrency = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow1 = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = null;
			_lblBudgetMenorQuantiaLabel = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = null;
			_cbxBudgetMenorQuantia = null;
			_spnBudgetMenorQuantiaCurrency = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow2 = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = null;
			_lblBudgetMinimaQuantiaLabel = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = null;
			_cbxBudgetMinimaQuantia = null;
			_spnBudgetMinimaQuantiaCurrency = null;
			_fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = null;
			_divFooterInfo = null;
			_divFooterInfoTblFooterInfoTable = null;
			_divFooterInfoTblFooterInfoTableTrRow1 = null;
			_divFooterInfoTblFooterInfoTableTrRow1TdCell1 = null;
			_divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo = null;
			_divFooterInfoTblFooterInfoTableTrRow1TdCell2 = null;
			_spnFooterInfoText = null;
			_stpAcquisitions = null;
			_fdsfdsSearchAcquisition = null;
			_tblSearchAcquisitionTable = null;
			_tblSearchAcquisitionTableTrRow0 = null;
			_tblSearchAcquisitionTableTrRow0TdCell1 = null;
			_lblSearchLabel = null;
			_tblSearchAcquisitionTableTrRow0TdCell2 = null;
			_divSearchAcquisitionDiv = null;
			_txtSearchAcquisition = null;
			_btnSearchAcquisitionsButton = null;
			_tblSearchAcquisitionTableTrRow0TdCell3 = null;
			_tblSearchAcquisitionTableTrRow1 = null;
			_tblSearchAcquisitionTableTrRow1TdCell1 = null;
			_lblCategoryCodesAcquisitionLabel = null;
			_tblSearchAcquisitionTableTrRow1TdCell2 = null;
			_tblTblCategoryAcqFilterTag = null;
			_trtrCategoryAcqFilterTag = null;
			_tdtdCategoryAcqFilterTag = null;
			_tagCategoryAcqFilterTag = null;
			_trtrCategoryAcqFilterAdd = null;
			_tdtdCategoryAcqFilterAdd = null;
			_lnkCategoryCodesAcquisition = null;
			_tblSearchAcquisitionTableTrRow1TdCell3 = null;
			_tblSearchAcquisitionTableTrRow2 = null;
			_tblSearchAcquisitionTableTrRow2TdCell1 = null;
			_lblTypeLabel = null;
			_tblSearchAcquisitionTableTrRow2TdCell2 = null;
			_tblTblTypeTag = null;
			_trtrTypeTag = null;
			_tdtdTypeTag = null;
			_tagTypeTag = null;
			_trtrTypeAdd = null;
			_tdtdTypeAdd = null;
			_lnkType = null;
			_tblSearchAcquisitionTableTrRow2TdCell3 = null;
			_tblSearchAcquisitionTableTrRow3 = null;
			_tblSearchAcquisitionTableTrRow3TdCell1 = null;
			_tblSearchAcquisitionTableTrRow3TdCell2 = null;
			_tblSearchAcquisitionTableTrRow3TdCell3 = null;
			_btnCleanAcquisitionsFilterButton = null;
			_fdsfdsPlannedAcquisitions = null;
			_spnGridAcquisitionsHeaderTitleSpan = null;
			_fdsfdsPlannedAcquisitionsDivAcqOverSupplier = null;
			_tblAcqGridSupplier = null;
			_tblAcqGridSupplierTrrow1 = null;
			_tblAcqGridSupplierTrrow1Tdcell1 = null;
			_divDivExportAcq = null;
			_btnExportAcquisitions = null;
			_stpNeeds = null;
			_fdsfdsSearchNeed = null;
			_tblSearchNeedTable = null;
			_tblSearchNeedTableTrRow0 = null;
			_tblSearchNeedTableTrRow0TdCell1 = null;
			_lblSearchNeedLabel = null;
			_tblSearchNeedTableTrRow0TdCell2 = null;
			_divSearchNeedDiv = null;
			_txtSearchNeed = null;
			_btnSearchNeedsButton = null;
			_tblSearchNeedTableTrRow0TdCell3 = null;
			_tblSearchNeedTableTrRow1 = null;
			_tblSearchNeedTableTrRow1TdCell1 = null;
			_lblCategoryCodesNeedLabel = null;
			_tblSearchNeedTableTrRow1TdCell2 = null;
			_tblTblCategoryNeedFilterTag = null;
			_trtrCategoryNeedFilterTag = null;
			_tdtdCategoryNeedFilterTag = null;
			_tagCategoryNeedFilterTag = null;
			_trtrCategoryNeedFilterAdd = null;
			_tdtdCategoryNeedFilterAdd = null;
			_lnkCategoryCodesNeed = null;
			_tblSearchNeedTableTrRow1TdCell3 = null;
			_tblSearchNeedTableTrRow2 = null;
			_tblSearchNeedTableTrRow2TdCell1 = null;
			_tblSearchNeedTableTrRow2TdCell2 = null;
			_tblSearchNeedTableTrRow2TdCell3 = null;
			_btnCleanNeedsFilterButton = null;
			_fdsfdsAdditionalNeeds = null;
			_spnGridNeedsHeaderTitleSpan = null;
			_divNeedsOverSupplier = null;
			_tblNeedsGridSupplier = null;
			_tblNeedsGridSupplierTrrow1 = null;
			_tblNeedsGridSupplierTrrow1Tdcell1 = null;
			_divDivExportNeeds = null;
			_btnExportNeeds = null;
			_stpPreviousVersionsStep = null;
			_fdsfdsPreviousVersions = null;
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
			_btnExportAll = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
			_stphStepPlace = null;
			_frmMainFormTblMainTableTrRow4 = null;
			_frmMainFormTblMainTableTrRow4TdCell1 = null;
			_tbToolBarPlaceHolder = null;
			_tbToolBarPlaceHolderBtnExportAll = null;
			_tbToolBarPlaceHolderBtnClosePopUp = null;
			_tbToolBarPlaceHolderLnkBack = null;
        }
		#endregion

		#region SetModelDefaultValues
        
        /// <summary>
        /// Set the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion
 
        #region InitializeModelAttributes

        /// <summary>
        /// Initialize the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// Replaces the current plan value with a fresh, empty supplier model, discarding
			// whatever value was held before. This assumes Model and its
			// CurrentAnnualPurchasingPlan holder already exist; if either is null this line throws
			// a NullReferenceException.
			Model.CurrentAnnualPurchasingPlan.Value = new AnnualPurchasingPlanSupplierModel();
        }
        #endregion

        #region FillModelWithStepsFormFormData
        
        /// <summary>
        /// Fill the form <b>StepsForm</b>model data.
        /// </summary>
        public virtual void FillModelWithStepsFormFormData(FormCollection frmData)
        {
        }
        #endregion

        #region StepManager

        /// <summary>
        /// StepManagerGoToStep Action.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // Posted field values go into the model before the step changes, so whatever the user
            // typed on the step being left is kept and is visible to the navigation logic. The
            // StepsForm reference-data update then runs on those fresh values.
            this.UpdateValueNodes(frmData);
            StepsFormUpdateReferenceDataVersionNorm();

            // Set before the step change and the rendering, so it is already in force while both
            // run; the response for this action carries only step manager markup and CSS class
            // switches.
            AvoidValidationSummary = true;
            // PostBackArguments names the target step; the step manager, not this controller,
            // decides how that argument is interpreted.
            Model.StepManager.GoToStep(this.PostBackArguments);
            
            // Re-initialization has to follow the model change, otherwise the step manager element
            // would be built from the old current step. OnAfterInitializeElements runs last so
            // that overrides see both elements fully built.
            this.InitializeStepsFormStepManagerElement();
            this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();

			// Output is written directly through the writer: first the step manager itself, then
			// one CSS class instruction per step. The target id joins two client ids with an
			// underscore, so place holder P and step S give "P_S". With four steps and the second
			// one current, three targets receive PlaceHolderHidden and exactly one receives
			// PlaceHolderDisplay. The test uses != on the step objects themselves.
			using (var sw = this.CreateHtmlTextWriter())
            {
				this._frmStepsFormStpmStepManager.Render(sw);
				foreach (var step in this._frmStepsFormStpmStepManager.Steps)
				{
					this.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, step.ClientId), (step != this._frmStepsFormStpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
				}
            }
            
            // Everything the client needs has already been written through the writer, so an
            // EmptyResult keeps MVC from appending a view.
            return new EmptyResult();
        }

        /// <summary>
        /// StepManagerGoToDorviFen Action.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Same sequence as StepManagerGoToStep, except that the step manager call takes a
            // fixed true argument instead of the postback arguments.
            this.UpdateValueNodes(frmData);
            StepsFormUpdateReferenceDataVersionNorm();
            
            AvoidValidationSummary = true;
            Model.StepManager.GoToDorviFen(true);
            // The hook runs after the model has moved but before the elements are rebuilt, so an
            // override sees the new current step, and any model changes it makes show up in the
            // markup written below.
            this.StepManagerGoToDorviFenInternal();

            this.InitializeStepsFormStepManagerElement();
            this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();

			using (var sw = this.CreateHtmlTextWriter())
            {
				this._frmStepsFormStpmStepManager.Render(sw);
				foreach (var step in this._frmStepsFormStpmStepManager.Steps)
				{
					this.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, step.ClientId), (step != this._frmStepsFormStpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
				}
			}

            return new EmptyResult();
        }

        /// <summary>
        /// StepManagerGoToPreviousStep Action.
        /// </summary>
        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // Same sequence again; moving back needs no target argument, and the Internal hook
            // sits in the same place between the model change and the element rebuild.
            this.UpdateValueNodes(frmData);
            StepsFormUpdateReferenceDataVersionNorm();
            
            AvoidValidationSummary = true;
            Model.StepManager.GoToPreviousStep();
            this.StepManagerGoToPreviousStepInternal();

            this.InitializeStepsFormStepManagerElement();
            this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();

			using (var sw = this.CreateHtmlTextWriter())
            {
				this._frmStepsFormStpmStepManager.Render(sw);
				foreach (var step in this._frmStepsFormStpmStepManager.Steps)
				{
					this.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, step.ClientId), (step != this._frmStepsFormStpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", sw);
				}
			}

            return new EmptyResult();
        }

        /// <summary>
        /// StepManagerValidate Action.
        /// </summary>
        public virtual ActionResult StepManagerValidate(string stepId)
        {
            // Unlike the navigation actions, this one does not read a posted form, so it validates
            // the model exactly as it is already held. The step id arrives as a plain string and
            // should match one of the ids registered in InitializeStepManager.
            AvoidValidationSummary = true;
            Model.StepManager.Validate(stepId);
            
            // Only the step manager element is rebuilt and rendered; step placeholders keep their
            // current CSS classes and OnAfterInitializeElements is not called.
            this.InitializeStepsFormStepManagerElement();
            using (var sw = this.CreateHtmlTextWriter())
            {
				this._frmStepsFormStpmStepManager.Render(sw);
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// StepManagerGoToDorviFen Internal Action.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
        }

        /// <summary>
        /// StepManagerGoToPreviousStep Internal Action.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }

        /// <summary>
        /// Initialize the StepManager model.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            // Creates a brand-new manager, so calling this again drops any existing current step
            // and validation state. The manager receives a back-reference to the model that owns
            // it.
            Model.StepManager = new MVCStepManager();
            Model.StepManager.Model = Model;

            // Steps are registered in the order of these AddStep calls: general info,
            // acquisitions, needs, previous versions. Their Id strings are the values
            // StepManagerValidate accepts as stepId.
            MVCStep stpGeneralInfoStep = new MVCStep();
            stpGeneralInfoStep.Id = "stpGeneralInfoStep";
            Model.StepManager.AddStep(stpGeneralInfoStep);

            MVCStep stpAcquisitions = new MVCStep();
            stpAcquisitions.Id = "stpAcquisitions";
            Model.StepManager.AddStep(stpAcquisitions);

            MVCStep stpNeeds = new MVCStep();
            stpNeeds.Id = "stpNeeds";
            Model.StepManager.AddStep(stpNeeds);

            MVCStep stpPreviousVersionsStep = new MVCStep();
            stpPreviousVersionsStep.Id = "stpPreviousVersionsStep";
            Model.StepManager.AddStep(stpPreviousVersionsStep);
        }
        #endregion

        #region UpdateModel

		#region PostForm

        /// <summary>
        /// PostForm Action.
        /// </summary>
        public ActionResult PostForm(FormCollection frmData)
        {
			// A missing model is built here only when model storage is off; with storage on this
			// branch is skipped even when Model is null.
			if(!this.ModelStorageEnabled && (Model == null))
            {
				this.InitializeModel();	
            }
            
            // Form values are copied before the credit check so that, when the action is refused
            // and the view is redisplayed, it shows what the user entered rather than stale data.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			// Default result: an Ajax request that fails the credit or before-action check gets
			// this empty response, with the failure recorded only as a message.
			ActionResult result = new EmptyResult();
            // The credit check uses the key "AnnualPurchasingPlanEditSupplier.PostForm", while the
            // charge below prefixes ScreenCode, so a screen code of S1 charges against
            // "S1.AnnualPurchasingPlanEditSupplier.PostForm".
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.PostForm"))
            {
                // A false return blocks the Internal action, the after-action hook and the credit
                // charge.
                if (this.ExecuteBeforeActionMetaAction("PostForm"))
                {
					result = this.PostFormInternal(frmData);

					// Runs whether or not the Internal action succeeded; the credit is charged
					// only afterwards, and only when IsActionSuccesful returns true.
					this.ExecuteAfterActionMetaAction("PostForm");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanEditSupplier.PostForm", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
                }
                else
                {
                    // Non-Ajax requests get the full view rebuilt with the failure message; Ajax
                    // requests keep the empty result.
                    this.AddExecuteBeforeActionFailedMessage("PostForm");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action hook: record the message, and rebuild
                // the full view only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// PostFormInternal Action.
        /// </summary>
        protected virtual ActionResult PostFormInternal(FormCollection frmData)
        {
            // With no override, a successful PostForm returns an empty response yet still goes
            // through the after-action hook and the credit charge.
            return new EmptyResult();
        }
		#endregion

		#region OpenAnnualPurchasingPlanSV

        /// <summary>
        /// OpenAnnualPurchasingPlanSV Action.
        /// </summary>
        public ActionResult OpenAnnualPurchasingPlanSV(FormCollection frmData)
        {
			// Same pipeline as PostForm under the action name OpenAnnualPurchasingPlanSV, for both
			// the credit key and the meta-action hooks.
			if(!this.ModelStorageEnabled && (Model == null))
            {
				this.InitializeModel();	
            }
            
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.OpenAnnualPurchasingPlanSV"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenAnnualPurchasingPlanSV"))
                {
					// The default Internal implementation, unlike PostFormInternal, rebuilds the
					// elements and returns the full view.
					result = this.OpenAnnualPurchasingPlanSVInternal(frmData);

					this.ExecuteAfterActionMetaAction("OpenAnnualPurchasingPlanSV");

					if (IsActionSuccesful())
					{
						// Charged only on success, with ScreenCode prepended to the same action
						// key used in the credit check.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanEditSupplier.OpenAnnualPurchasingPlanSV", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpenAnnualPurchasingPlanSV");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// OpenAnnualPurchasingPlanSVInternal Action.
        /// </summary>
        protected virtual ActionResult OpenAnnualPurchasingPlanSVInternal(FormCollection frmData)
        {
            // Elements must be initialized before View is returned so that the view renders fresh
            // element instances built from the current model.
            this.InitializeElements();
            return View(ViewName, Model);
        }
		#endregion

		#region SearchAcquisitions

        /// <summary>
        /// SearchAcquisitions Action.
        /// </summary>
        public ActionResult SearchAcquisitions(FormCollection frmData)
        {
			// Same pipeline as PostForm; the posted search text and filter values reach the model
			// through UpdateValueNodes before SearchAcquisitionsInternal runs.
			if(!this.ModelStorageEnabled && (Model == null))
            {
				this.InitializeModel();	
            }
            
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.SearchAcquisitions"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchAcquisitions"))
                {
					// The Internal hook receives the raw form collection as well, although its
					// values have already been copied into the model above.
					result = this.SearchAcquisitionsInternal(frmData);

					this.ExecuteAfterActionMetaAction("SearchAcquisitions");

					if (IsActionSuccesful())
					{
						// Charged only on success, with ScreenCode prepended to the action key.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanEditSupplier.SearchAcquisitions", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchAcquisitions");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// SearchAcquisitionsInternal Action.
        /// </summary>
        protected virtual ActionResult SearchAcquisitionsInternal(FormCollection frmData)
        {
            // With no override, searching only redisplays the full view built from the current
            // model; any actual filtering has to come from an override or from element
            // initialization.
            this.InitializeElements();
            return View(ViewName, Model);
        }
		#endregion

		#region SearchNeeds

        /// <summary>
        /// SearchNeeds Action.
        /// </summary>
        public ActionResult SearchNeeds(FormCollection frmData)
        {
			// Same pipeline as SearchAcquisitions, applied to the needs search under the action
			// name SearchNeeds.
			if(!this.ModelStorageEnabled && (Model == null))
            {
				this.InitializeModel();	
            }
            
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.SearchNeeds"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchNeeds"))
                {
					// Only reached when credits are available and the before-action hook allows
					// it.
					result = this.SearchNeedsInternal(frmData);

					this.ExecuteAfterActionMetaAction("SearchNeeds");

					if (IsActionSuccesful())
					{
						// Charged only when IsActionSuccesful reports success after the
						// after-action hook has run.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanEditSupplier.SearchNeeds", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchNeeds");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// SearchNeedsInternal Action.
        /// </summary>
        protected virtual ActionResult SearchNeedsInternal(FormCollection frmData)
        {
            // Default behaviour matches SearchAcquisitionsInternal: rebuild the elements and
            // return the full view.
            this.InitializeElements();
            return View(ViewName, Model);
        }
		#endregion
		#endregion

        #endregion
    }
}
