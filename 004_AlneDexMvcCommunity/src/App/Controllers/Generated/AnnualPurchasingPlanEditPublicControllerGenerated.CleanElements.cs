/*
 * The controller clears its cached view-element fields, seeds the model, drives a four-step form
 * and wraps several posted actions in one shared sequence of checks. Each step-navigation action
 * first binds posted values with UpdateValueNodes and StepsFormUpdateReferenceDataVersionNorm,
 * then moves Model.StepManager and rebuilds the step elements. It then writes their markup
 * straight into an HtmlTextWriter and returns an EmptyResult, so the response body is that written
 * markup and not a view. The public form actions share one order of steps: create the model if
 * needed, bind form values, check credits, run the before-action meta action, call the overridable
 * Internal method, run the after-action meta action and, on success, call
 * CreditManagementHelper.CreditViewAction. Subclasses change behaviour by overriding the virtual
 * Internal methods and the empty hooks.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	#region Using Directives
	
	using System;
	using System.IO.Compression;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::AlneDex.Mvc.Community;
	using global::AlneDex.Mvc.Community.App.Models;
    using global::AlneDex.Services.Community.Contracts;

	#endregion

	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
	{
		#region Partial Methods

		/// <summary>
		/// Sets every cached view-element field to null, from the post-it header down to the tool
		/// bar placeholder, in the same nesting order as their names. Any code that reads one of
		/// these fields after this call gets null until something assigns it again. The method is
		/// virtual, so a subclass that adds its own element fields can override it and call the
		/// base to clear these as well.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._divPostItContainer = null;
			this._divPostItHeader = null;
			this._spnPostItPAAState = null;
			this._divPostItContainerBrkBreakline1 = null;
			this._divPostItContainerBrkBreakline2 = null;
			this._spnPostItPAAYear = null;
			this._spnPostItPAANoYear = null;
			this._divPostItContainerBrkBreakline3 = null;
			this._spnPostItPAAVersion = null;
			this._spnPostItPAANoVersion = null;
			this._divPostItContainerBrkBreakline4 = null;
			this._divPostItContainerBrkBreakline5 = null;
			this._spnPostItPAACreator = null;
			this._divPostItContainerBrkBreakline7 = null;
			this._divPostItContainerBrkBreakline8 = null;
			this._divPostItContainerBrkBreakline9 = null;
			this._divPostItContainerBrkBreakline10 = null;
			// The navigation actions below dereference _frmStepsFormStpmStepManager and
			// _stphStepPlace while rendering. After a clean, InitializeStepsFormStepManagerElement
			// and InitializeStepPlaceElement must run before those render loops, as each
			// navigation action already arranges.
			this._frmStepsForm = null;
			this._frmStepsFormStpmStepManager = null;
			this._stpGeneralInfoStep = null;
			this._divInfoHeader = null;
			this._divInfoHeaderTblInfoHeaderTable = null;
			this._divInfoHeaderTblInfoHeaderTableTrRow1 = null;
			this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 = null;
			this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo = null;
			this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell2 = null;
			this._spnInfoHeaderText = null;
			this._fdsGeneralInfo = null;
			this._fdsGeneralInfoTblGeneralInfoTable = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 = null;
			this._lblYearLabel = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 = null;
			this._spnYearSpan = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCardCtzBusinessCard = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1SpnSpanBrYear = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 = null;
			this._lblMissionVisionLabel = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 = null;
			this._txaMissionVision = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow2 = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 = null;
			this._lblStrategicPerspectiveLabel = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 = null;
			this._txaStrategicPerspective = null;
			this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 = null;
			this._fdsContactInfo = null;
			this._fdsContactInfoTblContactInfoTable = null;
			this._fdsContactInfoTblContactInfoTableTrRow0 = null;
			this._fdsContactInfoTblContactInfoTableTrRow0TdCell1 = null;
			this._lblContactNameLabel = null;
			this._fdsContactInfoTblContactInfoTableTrRow0TdCell2 = null;
			this._spnContactName = null;
			this._fdsContactInfoTblContactInfoTableTrRow0TdCell3 = null;
			this._fdsContactInfoTblContactInfoTableTrRow1 = null;
			this._fdsContactInfoTblContactInfoTableTrRow1TdCell1 = null;
			this._lblContactPhoneLabel = null;
			this._fdsContactInfoTblContactInfoTableTrRow1TdCell2 = null;
			this._spnContactPhone = null;
			this._fdsContactInfoTblContactInfoTableTrRow1TdCell3 = null;
			this._fdsContactInfoTblContactInfoTableTrRow2 = null;
			this._fdsContactInfoTblContactInfoTableTrRow2TdCell1 = null;
			this._lblContactEmailLabel = null;
			this._fdsContactInfoTblContactInfoTableTrRow2TdCell2 = null;
			this._spnContactEmail = null;
			this._fdsContactInfoTblContactInfoTableTrRow2TdCell3 = null;
			this._fdsBudgetInfo = null;
			this._fdsBudgetInfoTblBudgetInfoTable = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow0 = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell1 = null;
			this._lblBudgetGlobalValueLabel = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = null;
			this._cbxBudgetGlobalValue = null;
			this._spnBudgetGlobalValueCurrency = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow1 = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = null;
			this._lblBudgetMenorQuantiaLabel = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = null;
			this._cbxBudgetMenorQuantia = null;
			this._spnBudgetMenorQuantiaCurrency = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow2 = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = null;
			this._lblBudgetMinimaQuantiaLabel = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = null;
			this._cbxBudgetMinimaQuantia = null;
			this._spnBudgetMinimaQuantiaCurrency = null;
			this._fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = null;
			this._divFooterInfo = null;
			this._divFooterInfoTblFooterInfoTable = null;
			this._divFooterInfoTblFooterInfoTableTrRow1 = null;
			this._divFooterInfoTblFooterInfoTableTrRow1TdCell1 = null;
			this._divFooterInfoTblFooterInfoTableTrRow1TdCell1ImgImgInfo = null;
			this._divFooterInfoTblFooterInfoTableTrRow1TdCell2 = null;
			this._spnFooterInfoText = null;
			this._stpAcquisitions = null;
			this._fdsfdsSearchAcquisition = null;
			this._tblSearchAcquisitionTable = null;
			this._tblSearchAcquisitionTableTrRow0 = null;
			this._tblSearchAcquisitionTableTrRow0TdCell1 = null;
			this._lblSearchLabel = null;
			this._tblSearchAcquisitionTableTrRow0TdCell2 = null;
			this._divSearchAcquisitionDiv = null;
			this._txtSearchAcquisition = null;
			this._btnSearchAcquisitionsButton = null;
			this._tblSearchAcquisitionTableTrRow0TdCell3 = null;
			this._tblSearchAcquisitionTableTrRow1 = null;
			this._tblSearchAcquisitionTableTrRow1TdCell1 = null;
			this._lblCategoryCodesAcquisitionLabel = null;
			this._tblSearchAcquisitionTableTrRow1TdCell2 = null;
			this._tblTblCategoryAcqFilterTag = null;
			this._trtrCategoryAcqFilterTag = null;
			this._tdtdCategoryAcqFilterTag = null;
			this._tagCategoryAcqFilterTag = null;
			this._trtrCategoryAcqFilterAdd = null;
			this._tdtdCategoryAcqFilterAdd = null;
			this._lnkCategoryCodesAcquisition = null;
			this._tblSearchAcquisitionTableTrRow1TdCell3 = null;
			this._tblSearchAcquisitionTableTrRow2 = null;
			this._tblSearchAcquisitionTableTrRow2TdCell1 = null;
			this._lblTypeLabel = null;
			this._tblSearchAcquisitionTableTrRow2TdCell2 = null;
			this._tblTblTypeTag = null;
			this._trtrTypeTag = null;
			this._tdtdTypeTag = null;
			this._tagTypeTag = null;
			this._trtrTypeAdd = null;
			this._tdtdTypeAdd = null;
			this._lnkType = null;
			this._tblSearchAcquisitionTableTrRow2TdCell3 = null;
			this._tblSearchAcquisitionTableTrRow3 = null;
			this._tblSearchAcquisitionTableTrRow3TdCell1 = null;
			this._tblSearchAcquisitionTableTrRow3TdCell2 = null;
			this._tblSearchAcquisitionTableTrRow3TdCell3 = null;
			this._btnCleanAcquisitionsFilterButton = null;
			this._fdsfdsPlannedAcquisitions = null;
			this._spnGridAcquisitionsHeaderTitleSpan = null;
			this._divAcqOver = null;
			this._tblAcqGrid = null;
			this._tblAcqGridTrrow1 = null;
			this._tblAcqGridTrrow1Tdcell1 = null;
			this._divDivExportAcq = null;
			this._btnExportAcquisitions = null;
			this._btnExportAcquisitionsCSV = null;
			this._stpNeeds = null;
			this._fdsfdsSearchNeed = null;
			this._tblSearchNeedTable = null;
			this._tblSearchNeedTableTrRow0 = null;
			this._tblSearchNeedTableTrRow0TdCell1 = null;
			this._lblSearchNeedLabel = null;
			this._tblSearchNeedTableTrRow0TdCell2 = null;
			this._divSearchNeedDiv = null;
			this._txtSearchNeed = null;
			this._btnSearchNeedsButton = null;
			this._tblSearchNeedTableTrRow0TdCell3 = null;
			this._tblSearchNeedTableTrRow1 = null;
			this._tblSearchNeedTableTrRow1TdCell1 = null;
			this._lblCategoryCodesNeedLabel = null;
			this._tblSearchNeedTableTrRow1TdCell2 = null;
			this._tblTblCategoryNeedFilterTag = null;
			this._trtrCategoryNeedFilterTag = null;
			this._tdtdCategoryNeedFilterTag = null;
			this._tagCategoryNeedFilterTag = null;
			this._trtrCategoryNeedFilterAdd = null;
			this._tdtdCategoryNeedFilterAdd = null;
			this._lnkCategoryCodesNeed = null;
			this._tblSearchNeedTableTrRow1TdCell3 = null;
			this._tblSearchNeedTableTrRow2 = null;
			this._tblSearchNeedTableTrRow2TdCell1 = null;
			this._tblSearchNeedTableTrRow2TdCell2 = null;
			this._tblSearchNeedTableTrRow2TdCell3 = null;
			this._btnCleanNeedsFilterButton = null;
			this._fdsfdsAdditionalNeeds = null;
			this._spnGridNeedsHeaderTitleSpan = null;
			this._divNeedOverPublic = null;
			this._tblNeedGrid = null;
			this._tblNeedGridTrrow1 = null;
			this._tblNeedGridTrrow1Tdcell1 = null;
			this._divDivExportNeeds = null;
			this._btnExportNeeds = null;
			this._stpPreviousVersionsStep = null;
			this._fdsfdsPreviousVersions = null;
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrRow1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
			this._btnExportAll = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			this._frmMainFormTblMainTableTrRow2 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
			this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
			this._stphStepPlace = null;
			this._frmMainFormTblMainTableTrRow4 = null;
			this._frmMainFormTblMainTableTrRow4TdCell1 = null;
			this._tbToolBarPlaceHolder = null;
			this._tbToolBarPlaceHolderBtnExportAll = null;
			this._tbToolBarPlaceHolderBtnClosePopUp = null;
			this._tbToolBarPlaceHolderLnkBack = null;
		}

		#endregion
		
		#region Model Storing Methods

		/// <summary>
		/// Left empty, so this level applies no default model values; a subclass overrides it to
		/// add some.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		#endregion

		#region MVC Initialization Methods

		protected override void InitializeModelAttributes()
		{
			// Replaces whatever plan value was held with a new AnnualPurchasingPlanSupplierModel.
			// Model.CurrentAnnualPurchasingPlan itself must already be non-null here, since only
			// its Value is assigned.
			base.Model.CurrentAnnualPurchasingPlan.Value = new AnnualPurchasingPlanSupplierModel();
		}

		#endregion

		#region FormCollection management Methods

		/// <summary>
		/// Empty, so posted step-form data is not copied into the model by this method; the step
		/// actions bind values through UpdateValueNodes instead.
		/// </summary>
		public virtual void FillModelWithStepsFormFormData(FormCollection frmData)
		{
		}

		#endregion

		#region Step form management methods

		/// <summary>
		/// Moves to the step named in PostBackArguments and returns only the re-rendered step
		/// manager, plus one CSS-class instruction per step placeholder. The order matters: values
		/// are bound before the move, so the step manager acts on the user's latest input. Elements
		/// are rebuilt after the move, so they reflect the new current step.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			// Posted values go into the model first, and the reference-data norm update then runs
			// on the freshly bound values.
			UpdateValueNodes(frmData);
			StepsFormUpdateReferenceDataVersionNorm();
			// Set before any element is built or rendered, so the whole partial response is
			// produced with the flag already true.
			AvoidValidationSummary = true;
			// The raw PostBackArguments string is handed to GoToStep as the target; this method
			// does no parsing or checking of it.
			this.Model.StepManager.GoToStep(this.PostBackArguments);
			this.InitializeStepsFormStepManagerElement();
			this.InitializeStepPlaceElement();

			// Runs after both elements are rebuilt and before anything is written. An override can
			// therefore change elements that are about to be rendered.
			this.OnAfterInitializeElements();

			using (HtmlTextWriter htmlTw = this.CreateHtmlTextWriter())
			{
				// The step manager markup is written first, followed by the class-switch entries
				// for each step.
				this._frmStepsFormStpmStepManager.Render(htmlTw);
				foreach (MVCViewStep step in this._frmStepsFormStpmStepManager.Steps)
				{
					// The target id is the placeholder ClientId, an underscore and the step
					// ClientId. For example, a placeholder "P" and a step "S2" give "P_S2". The
					// step compared by reference equal to CurrentStep gets "PlaceHolderDisplay"
					// and every other step gets "PlaceHolderHidden", so only the current step's
					// area is shown.
					this.WriteSetCssClass(String.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step == this._frmStepsFormStpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", htmlTw);
				}
			}

			// The writer has already produced the response content, so an EmptyResult keeps MVC
			// from adding a view on top of it.
			return new EmptyResult();
		}

		/// <summary>
		/// Same flow as StepManagerGoToStep, but the target is the next step and
		/// StepManagerGoToDorviFenInternal runs after the move.
		/// </summary>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			StepsFormUpdateReferenceDataVersionNorm();	
			this.AvoidValidationSummary = true;
		    // The true argument is passed to GoToDorviFen; the Internal hook below runs only after
		    // the model has already moved.
		    this.Model.StepManager.GoToDorviFen(true);
			// Because the hook runs before InitializeStepsFormStepManagerElement, any model change
			// it makes shows up in the elements rendered below.
			StepManagerGoToDorviFenInternal();
			this.InitializeStepsFormStepManagerElement();
			this.InitializeStepPlaceElement();

			this.OnAfterInitializeElements();

			using (HtmlTextWriter htmlTw = this.CreateHtmlTextWriter())
			{
				this._frmStepsFormStpmStepManager.Render(htmlTw);
				foreach (MVCViewStep step in this._frmStepsFormStpmStepManager.Steps)
				{
					this.WriteSetCssClass(String.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step == this._frmStepsFormStpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", htmlTw);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Steps back one position with the same bind, move, rebuild and render sequence. Unlike
		/// StepManagerGoToStep, it takes no target from PostBackArguments.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			StepsFormUpdateReferenceDataVersionNorm();	
			this.AvoidValidationSummary = true;
			this.Model.StepManager.GoToPreviousStep();
			// Runs between the move and the element rebuild, so an override sees the model already
			// on the previous step and its changes are rendered.
			StepManagerGoToPreviousStepInternal();
			this.InitializeStepsFormStepManagerElement();
			this.InitializeStepPlaceElement();

			this.OnAfterInitializeElements();

			using (HtmlTextWriter htmlTw = this.CreateHtmlTextWriter())
			{
				this._frmStepsFormStpmStepManager.Render(htmlTw);
				foreach (MVCViewStep step in this._frmStepsFormStpmStepManager.Steps)
				{
					this.WriteSetCssClass(String.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step == this._frmStepsFormStpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", htmlTw);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Validates the step given by stepId and renders only the step manager element. No form
		/// data is bound here, so validation runs against values already in the model.
		/// OnAfterInitializeElements is not called, the step placeholder is not rebuilt and no
		/// placeholder CSS classes are written, unlike in the navigation actions.
		/// </summary>
		public virtual ActionResult StepManagerValidate(String stepId)
		{
			this.AvoidValidationSummary = true;

			this.Model.StepManager.Validate(stepId);
			this.InitializeStepsFormStepManagerElement();


			using (HtmlTextWriter htmlTw = this.CreateHtmlTextWriter())
			{
				this._frmStepsFormStpmStepManager.Render(htmlTw);
			}

			return new EmptyResult();
		}

        /// <summary>
        /// Empty virtual hooks called by StepManagerGoToDorviFen and StepManagerGoToPreviousStep
        /// after the model moves; subclasses override them to react to the move.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal() { }
        protected virtual void StepManagerGoToPreviousStepInternal() { }

		/// <summary>
		/// Builds a new MVCStepManager and gives it a back-reference to the model, then registers
		/// four steps, each with a fixed Id string. Calling this again replaces the old manager, so
		/// any state it held is dropped.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			this.Model.StepManager = new MVCStepManager();
			this.Model.StepManager.Model = this.Model;

			MVCStep stpGeneralInfoStepStep = new MVCStep();
			stpGeneralInfoStepStep.Id = "stpGeneralInfoStep";
			this.Model.StepManager.AddStep(stpGeneralInfoStepStep);
			MVCStep stpAcquisitionsStep = new MVCStep();
			stpAcquisitionsStep.Id = "stpAcquisitions";
			this.Model.StepManager.AddStep(stpAcquisitionsStep);
			MVCStep stpNeedsStep = new MVCStep();
			stpNeedsStep.Id = "stpNeeds";
			this.Model.StepManager.AddStep(stpNeedsStep);
			MVCStep stpPreviousVersionsStepStep = new MVCStep();
			stpPreviousVersionsStepStep.Id = "stpPreviousVersionsStep";
			this.Model.StepManager.AddStep(stpPreviousVersionsStepStep);
		}

		#endregion
		/// <summary>
		/// Posted form action using the shared sequence of checks. The result is PostFormInternal's
		/// value when both checks pass. When a check fails, the result is the full view for a
		/// normal request and an EmptyResult for an AJAX request.
		/// </summary>
		public ActionResult PostForm(FormCollection frmData)
		{
			// The model is created here only when model storage is disabled and no model exists
			// yet. With storage enabled, a null model is left as it is.
			if (!ModelStorageEnabled && this.Model == null) InitializeModel(false, null);

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

            // Stays the result when a check fails during an AJAX request, so such a request gets
            // an empty body plus whatever messages the base class records.
            ActionResult acrResult = new EmptyResult();
			// The credit check uses the key without ScreenCode, while the credit call below
			// prefixes ScreenCode.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.PostForm"))
			{
			if (ExecuteBeforeActionMetaAction("PostForm"))
			{
				acrResult = PostFormInternal(frmData);
				// The after-action meta action runs whether or not the Internal method succeeded,
				// as long as that method returns without throwing.
				ExecuteAfterActionMetaAction("PostForm");
	            if (IsActionSuccesful())
	            {
		            // Called only when IsActionSuccesful reports success. With a ScreenCode of
		            // "X", the key is "X.AnnualPurchasingPlanEditPublic.PostForm".
		            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.PostForm", "AnnualPurchasingPlanEditPublic", "Community");
	            }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("PostForm");
				// For a normal request, the elements are rebuilt and the full view is returned, so
				// the failure message added just above can be shown.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			}
			else
			{
				// Runs when the credit check fails; neither meta action nor the Internal method
				// runs in this case.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			return acrResult;
		}

		/// <summary>
		/// Returns an EmptyResult unless overridden, so even a successful PostForm sends an empty
		/// body at this level.
		/// </summary>
		protected virtual ActionResult PostFormInternal(FormCollection frmData)
		{
            return new EmptyResult();
		}
		/// <summary>
		/// Same sequence of checks and fallbacks as PostForm, keyed on
		/// "OpenAnnualPurchasingPlanSV".
		/// </summary>
		public ActionResult OpenAnnualPurchasingPlanSV(FormCollection frmData)
		{
			if (!ModelStorageEnabled && this.Model == null) InitializeModel(false, null);

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

            ActionResult acrResult = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.OpenAnnualPurchasingPlanSV"))
			{
			if (ExecuteBeforeActionMetaAction("OpenAnnualPurchasingPlanSV"))
			{
				acrResult = OpenAnnualPurchasingPlanSVInternal(frmData);
				ExecuteAfterActionMetaAction("OpenAnnualPurchasingPlanSV");
	            if (IsActionSuccesful())
	            {
		            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.OpenAnnualPurchasingPlanSV", "AnnualPurchasingPlanEditPublic", "Community");
	            }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("OpenAnnualPurchasingPlanSV");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			return acrResult;
		}

		protected virtual ActionResult OpenAnnualPurchasingPlanSVInternal(FormCollection frmData)
		{
			// Rebuilds every element and returns the full view, so a successful open re-renders
			// the whole page with the bound model.
			InitializeElements();
			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Same sequence of checks as PostForm, keyed on "SearchAcquisitions". The search input is
		/// bound into the model before the Internal method runs.
		/// </summary>
		public ActionResult SearchAcquisitions(FormCollection frmData)
		{
			if (!ModelStorageEnabled && this.Model == null) InitializeModel(false, null);

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

            ActionResult acrResult = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.SearchAcquisitions"))
			{
			if (ExecuteBeforeActionMetaAction("SearchAcquisitions"))
			{
				acrResult = SearchAcquisitionsInternal(frmData);
				ExecuteAfterActionMetaAction("SearchAcquisitions");
	            if (IsActionSuccesful())
	            {
		            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.SearchAcquisitions", "AnnualPurchasingPlanEditPublic", "Community");
	            }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("SearchAcquisitions");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			return acrResult;
		}

		protected virtual ActionResult SearchAcquisitionsInternal(FormCollection frmData)
		{
			// No filtering happens at this level; the elements are rebuilt and the full view is
			// returned with the bound model.
			InitializeElements();
			return View(ViewName, this.Model);
		}
		/// <summary>
		/// Same sequence of checks as PostForm, keyed on "SearchNeeds"; SearchNeedsInternal
		/// supplies the result when both checks pass.
		/// </summary>
		public ActionResult SearchNeeds(FormCollection frmData)
		{
			if (!ModelStorageEnabled && this.Model == null) InitializeModel(false, null);

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

            ActionResult acrResult = new EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.SearchNeeds"))
			{
			if (ExecuteBeforeActionMetaAction("SearchNeeds"))
			{
				acrResult = SearchNeedsInternal(frmData);
				ExecuteAfterActionMetaAction("SearchNeeds");
	            if (IsActionSuccesful())
	            {
		            // Called only after SearchNeedsInternal has run and IsActionSuccesful reports
		            // success, with ScreenCode prefixed to the key.
		            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.SearchNeeds", "AnnualPurchasingPlanEditPublic", "Community");
	            }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("SearchNeeds");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					acrResult = View(ViewName, this.Model);
				}
			}
			return acrResult;
		}
	}
}
