/*
 * Serves the GET Index page for one redirection's details. Index stores the requested id and, when
 * model storage is enabled, builds a fresh model and runs its setup hooks in a fixed order. It
 * then checks credits and the before-action hook, and only then calls IndexInternal, which runs
 * InitModel and renders the view. The model is loaded through the tendering service using the
 * stored id. The returned redirection and the two option lists are copied into the model, and each
 * OriginalValue is set to the loaded value. The page id, package id and hyperlink all depend on
 * the model's perspective and init action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<Models.PageRedirectionDetailModel>
    {
		/// <summary>
		/// Sets each cached main-form element field to null. This covers the header toolbar row
		/// with its edit button, close-popup button and back link, and the content rows for title,
		/// active-from, active-until, recurrence and redirection scope.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;	
			this._frmMainFormTblTable = null;
			this._frmMainFormTblTableTrTableHeaderToolbarRow = null;
			this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = null;
			this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = null;
			this._btnEditButton = null;
			this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = null;
			this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = null;
			this._frmMainFormTblTableTrTableContentRow = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCell = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSet = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell1 = null;
			this._lblTitleLabel = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell2 = null;
			this._txtTitle = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow0TdCell3 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell1 = null;
			this._lblActiveFromLabel = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell2 = null;
			this._dtmbActiveFrom = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow1TdCell3 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell1 = null;
			this._lblActiveUntilLabel = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell2 = null;
			this._dtmbActiveUntil = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow2TdCell3 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow3TdCell1 = null;
			this._divDivRecurrenceMarginTop = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell1 = null;
			this._lblRecurrenceLabel = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell2 = null;
			this._rdbgRecurrence = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow4TdCell3 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1 = null;
			this._divDivRedirectionScopeMarginTop = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1 = null;
			this._lblRedirectionScopeLabel = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2 = null;
			this._rdbgRedirectionScope = null;
			this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell3 = null;
		}

        /// <summary>
        /// Left empty, so a fresh model keeps whatever its constructor set; Index calls this after
        /// ProcessIndexBoundArguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {}

        /// <summary>
        /// Left empty; Index calls this right after AfterModelInstanciation and before bound
        /// arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {}

        private TableHeaderToolbarEnum? GetSelectedTableHeaderToolbarItem()
        {
            return this.GetTableHeaderToolbarSelectedItem();
        }

        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabelWrapper(string folderName, string folderLabel)
        {
            string retval =folderLabel;
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(retval);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Main Form SmartPart Class

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion



        /// <summary>
        /// Passes _currentPerspective through unchanged, unlike Index, which swaps a null
        /// perspective for Details.
        /// </summary>
        protected override Models.PageRedirectionDetailModel CreateModel()
        {
            return new Models.PageRedirectionDetailModel(Models.PageRedirectionDetailInitActionEnum.Index,
                _currentPerspective);
        }

        [HttpGet]
        
        public ActionResult Index(Int64? id)
        {
            // The id is kept in a field because FillInitModelRequestMessage reads it later through
            // .Value. A null id therefore throws InvalidOperationException once the service
            // request is built for the Index init action.
            this._indexId = id;
            // When storage is disabled, no new model is built here, and the existing Model is used
            // by the checks and views below.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to Details, which is the only perspective for
                // which GetPageId and GetPackageId return a value.
                Model = new Models.PageRedirectionDetailModel(Models.PageRedirectionDetailInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : Models.PageRedirectionDetailPerspectiveEnum.Details);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed before SetModelDefaultValues, so defaults are
                // applied after the arguments have been read.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult for AJAX requests when the credit check or the before-action
            // hook fails, so only messages are queued.
            ActionResult retVal = new EmptyResult();

            // Everything below runs only when the caller has credits for the
            // "PageRedirectionDetail.Index" action key.
            if (HasCreditsToPerformAction("PageRedirectionDetail.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    retVal = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only after a successful action. The key is prefixed with
                    // ScreenCode, e.g. a screen code "X" gives "X.PageRedirectionDetail.Index".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionDetail.Index", "PageRedirectionDetail", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Non-AJAX requests still get the full view with elements initialized, so the
                    // queued message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, this.Model);
                }
            }
            return retVal;
        }

        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // When InitModel has started a redirect, an empty result is returned so no view is
            // rendered over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();

            }
            // Skipping element setup still renders the view, just without InitializeElements or
            // InitializeViewActions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// <para>Called from the GET method Index after instaciating the model and before
        /// initializing view elements</para><para>Can be overriden in the Controller class.</para>
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link with no leading slash and without the id. The perspective is
        /// written by its enum name, so the Details perspective gives
        /// "Tendering/PageRedirectionDetail/Index?Perspective=Details".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/PageRedirectionDetail/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or the model was not created for the Index init
        /// action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string retval = null;
            if (Model != null && Model.InitAction == Models.PageRedirectionDetailInitActionEnum.Index)
            {
                retval = this.GetIndexHyperLink();
            }
            return retval;
        }

        /// <summary>
        /// With no model the fixed page id is returned, but with a model any perspective other than
        /// Details yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string retval = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case Models.PageRedirectionDetailPerspectiveEnum.Details:
                        retval = "12005682";
                        break;
                }
            }
            else
            {
                retval = "12005682";
            }
            return retval;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model, as well as for any
        /// perspective other than Details.
        /// </summary>
        protected override string GetPackageId()
        {
            string retval = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case Models.PageRedirectionDetailPerspectiveEnum.Details:
                        retval = "tendering.12005682";
                        break;
                }
            }
            return retval;
        }

        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionDetailModelResponseMessage resp = null;
                // The using block disposes the service client right after the call, so FillModel
                // works only with the returned response.
                using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionDetailModelRequestMessage req = new AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionDetailModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = serviceClient.InitPageRedirectionDetailModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen's label sentence, with "Redirections Detail"
                // passed as the default text.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Redirections Detail"));
            }
        }

        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionDetailModelResponseMessage resp)
        {
            // The adapter merges the service redirection into the current value. OriginalValue is
            // then set to the same object, so the loaded state becomes the baseline.
            Model.CurrentRedirection.Value = Models.TenderingModelsAdapter.Transform(Model.CurrentRedirection.Value, resp.CurrentRedirection);
            Model.CurrentRedirection.OriginalValue = Model.CurrentRedirection.Value;
            // A null or empty recurrence list leaves the model's existing list and OriginalValue
            // untouched.
            if (resp.RecurrenceTypeEnumList != null
                && resp.RecurrenceTypeEnumList.Count > 0)
            {
                Model.RecurrenceTypeEnumList.Value = Models.TenderingModelsAdapter.Transform(Model.RecurrenceTypeEnumList.Value, resp.RecurrenceTypeEnumList);
                Model.RecurrenceTypeEnumList.OriginalValue = Model.RecurrenceTypeEnumList.Value;
            }
            // A null or empty scope list likewise leaves the model's existing list untouched.
            if (resp.RedirectionScopeTypeEnumList != null
                && resp.RedirectionScopeTypeEnumList.Count > 0)
            {
                Model.RedirectionScopeTypeEnumList.Value = Models.TenderingModelsAdapter.Transform(Model.RedirectionScopeTypeEnumList.Value, resp.RedirectionScopeTypeEnumList);
                Model.RedirectionScopeTypeEnumList.OriginalValue = Model.RedirectionScopeTypeEnumList.Value;
            }
            // Runs only after all three model properties have been filled.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionDetailModelRequestMessage req)
        {
            // Only the Index init action sends an id and action name; for any other init action
            // the request carries just the user context.
            if (this.Model.InitAction == Models.PageRedirectionDetailInitActionEnum.Index)
            {
                req.Id = this._indexId.Value;
                req.ControllerInitActionName = Models.PageRedirectionDetailInitActionEnum.Index.ToString();
            }
        }

		/// <summary>
		/// Lists the three header toolbar items that GetSelectedTableHeaderToolbarItem can report.
		/// </summary>
		protected enum TableHeaderToolbarEnum
		{
			Back,
			EditButton,
			ClosePopUp,
		}
    }
}
