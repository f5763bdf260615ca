/*
 * Runs a display screen for one operation type. When model storage is enabled, Index builds the
 * model, attaches a one-step step manager and the language list, then loads the operation type,
 * markets and portals from the operations service through InitModel and FillModel before rendering
 * the view. Index and MultiLanguageChange run their work inside the same gate: a credit check,
 * then the before-meta-action, the work itself, the after-meta-action, and a credit charge only on
 * success. The language switch and the step actions rebuild only the affected elements and write
 * their HTML to an HtmlTextWriter, returning an EmptyResult. Element fields are cached on the
 * controller and shared by these methods, and CleanElements clears them.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;


using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Administration.Models;

using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	public abstract partial class OperationTypeDisplayControllerGenerated : CommunityControllerBase<OperationTypeDisplayModel>
	{
		/// <summary>
		/// Returns the default, null, for every key and whatever the current perspective is.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
		{
			var retValue = default(IValueWrapper<string>);
			var vCurrentPerspective = Model.CurrentPerspective;
			return retValue;
		}
		/// <summary>
		/// Sets every cached element field to null, from the main form and both toolbars down to
		/// the markets and portals table cells.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRow1 = null;
			_tblMainTableTrRow1TdCell1 = null;
			_tblMainTableTrRow1TdCell1TbToolBar = null;
			_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = null;
			_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = null;
			_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			_tblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			_tblMainTableTrRow2 = null;
			_tblMainTableTrRow2TdCell1 = null;
			_stphStepPlace = null;
			_tblMainTableTrRow3 = null;
			_tblMainTableTrRow3TdCell1 = null;
			_tblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
			_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = null;
			_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = null;
			_tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
			_tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
			_stpmStepManager = null;
			_stpGeneralInformation = null;
			_tblContentTableGeneralInformationArea = null;
			_tblContentTableGeneralInformationAreaTrRow1 = null;
			_tblContentTableGeneralInformationAreaTrRow1TdCell1 = null;
			_spnGeneralInformationGen = null;
			_tblContentTableGeneralInformationAreaTrRow2 = null;
			_tblContentTableGeneralInformationAreaTrRow2TdCell1 = null;
			_fdsBOGeneralInformationP2Gen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTable = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 = null;
			_lblBusinessOperationTypeRefGen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 = null;
			_txtReference = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 = null;
			_lblBusinessOperationTypeNameGen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 = null;
			_txtNameGen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 = null;
			_lblBusinessOperationTypeDescriptiGen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 = null;
			_txtDescriptionGen = null;
			_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 = null;
			_fdsConfigurationOptionsP2Gen = null;
			_fdsConfigurationOptionsP2GenTblHeaderTable = null;
			_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 = null;
			_fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 = null;
			_fdsMarketsSelectionTable = null;
			_fdsMarketsSelectionTableTblMarketsTable = null;
			_fdsMarketsSelectionTableTblMarketsTableTrRow1 = null;
			_fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 = null;
			_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 = null;
			_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 = null;
			_fdsPortalsSelectionTable = null;
			_fdsPortalsSelectionTableTblPortalsTable = null;
			_fdsPortalsSelectionTableTblPortalsTableTrRow1 = null;
			_fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 = null;
		}
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// The selected language is reset to the current culture on every call, but the list of
		/// languages is built only while it has no value, so repeated calls never add duplicate
		/// entries.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			if (!Model.MultiLanguages.HasValue)
			{
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				// Adds one string node per allowed language code, in the order the helper returns
				// them.
				foreach (string languageCode in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
				{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
				}
			}
		}
		/// <summary>
		/// Language switch posted from the form. If model storage is disabled and no model exists
		/// yet, a model is initialized first so the value nodes have a target.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				base.InitializeModel(false, null, null, null);
			}
			// Runs before the culture update so the selected language read on the next line
			// reflects the posted form data.
			this.UpdateValueNodes(frmData);
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// Credit check for this action. If it fails, the body is skipped and an
			// insufficient-credits message is added instead.
			if (base.HasCreditsToPerformAction("OperationTypeDisplay.MultiLanguageChange"))
			{
				if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					actionResult = this.MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (base.IsActionSuccesful())
					{
						// The view action is charged only when the action reports success. With a
						// ScreenCode of "S", the key is
						// "S.OperationTypeDisplay.MultiLanguageChange".
						CreditManagementHelper.CreditViewAction(this, string.Format("{0}.OperationTypeDisplay.MultiLanguageChange", this.ScreenCode), "OperationTypeDisplay", "Community");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
					// Ajax callers get an EmptyResult carrying only the message. Full page
					// requests rebuild the elements and render the whole view again.
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Re-applies the chosen culture, then rebuilds and renders only the name and description
		/// elements, which are the language-dependent fields of this screen.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			this.InitializeNameGenElement();
			this.InitializeDescriptionGenElement();
			// The markup is written through this writer rather than returned, so the method
			// returns an empty result.
			using (HtmlTextWriter htmlTextWriter = base.CreateHtmlTextWriter())
			{
				this._txtNameGen.Render(htmlTextWriter);
				this._txtDescriptionGen.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		/// <summary>
		/// Moves to the step named in the postback arguments, then rebuilds the step manager and
		/// step placeholder elements so the rendered state matches the new current step.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Navigation sets this flag before moving so no validation summary is produced.
			base.AvoidValidationSummary = true;
			this.Model.StepManager.GoToStep(base.PostBackArguments);
			this.InitializeStepManagerElement();
			this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();
			using (HtmlTextWriter htmlTextWriter = base.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				// Writes a CSS class for each step's placeholder, whose id is the placeholder
				// client id and the step client id joined by an underscore. For ids "P" and "S"
				// the target is "P_S". Only the current step gets PlaceHolderDisplay, and every
				// other step gets PlaceHolderHidden.
				foreach (MVCViewStep viewStep in this._stpmStepManager.Steps)
				{
					base.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, viewStep.ClientId), (viewStep != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlTextWriter);
				}
			}
			return new EmptyResult();
		}
		/// <summary>
		/// Same flow as StepManagerGoToStep, except the step manager moves with GoToDorviFen(true)
		/// and the overridable hook then runs before the elements are rebuilt.
		/// </summary>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			base.AvoidValidationSummary = true;
			this.Model.StepManager.GoToDorviFen(true);
			this.StepManagerGoToDorviFenInternal();
			this.InitializeStepManagerElement();
			this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();
			using (HtmlTextWriter htmlTextWriter = base.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				foreach (MVCViewStep viewStep in this._stpmStepManager.Steps)
				{
					base.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, viewStep.ClientId), (viewStep != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlTextWriter);
				}
			}
			return new EmptyResult();
		}
		/// <summary>
		/// Same flow again. It steps back one step and runs its hook before the elements are
		/// rebuilt.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			base.AvoidValidationSummary = true;
			this.Model.StepManager.GoToPreviousStep();
			this.StepManagerGoToPreviousStepInternal();
			this.InitializeStepManagerElement();
			this.InitializeStepPlaceElement();
			this.OnAfterInitializeElements();
			using (HtmlTextWriter htmlTextWriter = base.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				foreach (MVCViewStep viewStep in this._stpmStepManager.Steps)
				{
					base.WriteSetCssClass(string.Format("{0}_{1}", this._stphStepPlace.ClientId, viewStep.ClientId), (viewStep != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlTextWriter);
				}
			}
			return new EmptyResult();
		}
		/// <summary>
		/// Validates the step with the given id and re-renders only the step manager. It reads no
		/// form data and writes no placeholder classes.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			base.AvoidValidationSummary = true;
			this.Model.StepManager.Validate(stepId);
			this.InitializeStepManagerElement();
			using (HtmlTextWriter htmlTextWriter = base.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}
		protected virtual void StepManagerGoToDorviFenInternal()
		{
		}
		protected virtual void StepManagerGoToPreviousStepInternal()
		{
		}
		/// <summary>
		/// Creates the step manager with a single step, "stpGeneralInformation". The step actions
		/// all go through Model.StepManager, so this must run before any of them.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			this.Model.StepManager = new MVCStepManager();
			// Gives the manager a back-reference to the model it belongs to.
			this.Model.StepManager.Model = this.Model;
			MVCStep step = new MVCStep();
			step.Id = "stpGeneralInformation";
			this.Model.StepManager.AddStep(step);
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		/// <summary>
		/// Passes the controller's perspective unchanged, which may be null. Index instead
		/// substitutes ByDefault when no perspective is set.
		/// </summary>
		protected override OperationTypeDisplayModel CreateModel()
		{
			return new OperationTypeDisplayModel(new OperationTypeDisplayInitActionEnum?(OperationTypeDisplayInitActionEnum.Index), this._currentPerspective);
		}
		/// <summary>
		/// Entry point of the screen. The optional id is stored in _indexId before any other step.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(long? id)
		{
			this._indexId = id;
			// The model is rebuilt here only when model storage is enabled. Otherwise the action
			// runs against the existing Model.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new OperationTypeDisplayModel(new OperationTypeDisplayInitActionEnum?(OperationTypeDisplayInitActionEnum.Index), new OperationTypeDisplayPerspectiveEnum?((this._currentPerspective.HasValue) ? this._currentPerspective.Value : OperationTypeDisplayPerspectiveEnum.ByDefault));
				this.AfterModelInstanciation();
				// The order matters. The step manager and attributes need the new model, bound
				// arguments are processed before defaults are applied, and the context URL is
				// updated last.
				this.InitializeStepManager();
				this.InitializeModelAttributes();
				this.ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			if (base.HasCreditsToPerformAction("OperationTypeDisplay.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeDisplay.Index", "OperationTypeDisplay", "Community");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Index");
					if (!base.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = base.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = base.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Loads the model through InitModel. If that triggers a redirect, an empty result is
		/// returned instead of a view. Elements and view actions are built only when
		/// AvoidInitializingElements is not set, but the view is returned either way.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			base.InitModel();
			if (base.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!base.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return base.View(this.ViewName, this.Model);
		}
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		/// <summary>
		/// The relative link carries the perspective as a query value. For ByDefault it yields
		/// "Operations/OperationTypeDisplay/Index?Perspective=ByDefault".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("Operations/OperationTypeDisplay/Index");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Returns null unless a model exists and it was initialized by the Index action.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (this.Model != null && this.Model.InitAction == OperationTypeDisplayInitActionEnum.Index)
			{
				result = this.GetIndexHyperLink();
			}
			return result;
		}
		/// <summary>
		/// When there is no model, the page id falls back to the ByDefault value. When a model
		/// exists with any other perspective, the result is null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == OperationTypeDisplayPerspectiveEnum.ByDefault)
				{
					result = "12003356";
				}
			}
			else
			{
				result = "12003356";
			}
			return result;
		}
		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. With the ByDefault
		/// perspective it gives "operations." followed by the same page id.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (this.Model != null && this.Model.CurrentPerspective == OperationTypeDisplayPerspectiveEnum.ByDefault)
			{
				result = "operations.12003356";
			}
			return result;
		}
		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it sends one request
		/// built from the current user context.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!base.AvoidCallingInitTransaction)
			{
				InitOperationTypeDisplayModelResponseMessage response = null;
				// The client is disposed before FillModel runs, so FillModel works only on the
				// returned message.
				using (OperationsServiceClient operationsServiceClient = new OperationsServiceClient())
				{
					InitOperationTypeDisplayModelRequestMessage initOperationTypeDisplayModelRequestMessage = new InitOperationTypeDisplayModelRequestMessage((IRequestCaller)this.CurrentUserContext);
					this.FillInitModelRequestMessage(initOperationTypeDisplayModelRequestMessage);
					response = operationsServiceClient.InitOperationTypeDisplayModel(initOperationTypeDisplayModelRequestMessage);
				}
				// After the response is applied, the page name is set from the screen label for
				// this screen code.
				this.FillModel(response);
				base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "OperationTypeDisplay"));
			}
		}
		/// <summary>
		/// Copies each part of the response into the model and sets OriginalValue to the same
		/// transformed value. A null operation type, or a null or empty list of markets or portals,
		/// leaves the existing model value as it is. OnAfterFillModel is called in every case.
		/// </summary>
		protected virtual void FillModel(InitOperationTypeDisplayModelResponseMessage resp)
		{
			if (resp.OperationTypeToDisplay != null)
			{
				this.Model.OperationTypeToDisplay.Value = OperationsModelsAdapter.Transform(this.Model.OperationTypeToDisplay.Value, resp.OperationTypeToDisplay);
				this.Model.OperationTypeToDisplay.OriginalValue = this.Model.OperationTypeToDisplay.Value;
			}
			if (resp.Markets != null && resp.Markets.Count > 0)
			{
				this.Model.Markets.Value = AdministrationModelsAdapter.Transform(this.Model.Markets.Value, resp.Markets);
				this.Model.Markets.OriginalValue = this.Model.Markets.Value;
			}
			if (resp.Portals != null && resp.Portals.Count > 0)
			{
				this.Model.Portals.Value = AdministrationModelsAdapter.Transform(this.Model.Portals.Value, resp.Portals);
				this.Model.Portals.OriginalValue = this.Model.Portals.Value;
			}
			this.OnAfterFillModel();
		}
		/// <summary>
		/// Only the Index init action writes ControllerInitActionName, here "Index". Any other init
		/// action leaves the request unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitOperationTypeDisplayModelRequestMessage req)
		{
			if (this.Model.InitAction == OperationTypeDisplayInitActionEnum.Index)
			{
				req.ControllerInitActionName = OperationTypeDisplayInitActionEnum.Index.ToString();
				return;
			}
		}
		/// <summary>
		/// Delegates to GetToolBarSelectedItem. A null result means no toolbar item is selected.
		/// </summary>
		private OperationTypeDisplayControllerGenerated.ToolBarEnum? GetSelectedToolBarItem()
		{
			return this.GetToolBarSelectedItem();
		}
		/// <summary>
		/// Ignores folderName and wraps the given label as it is.
		/// </summary>
		private static IValueWrapper<string> GetToolBarFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		/// <summary>
		/// Always returns false, so the toolbar is never disabled.
		/// </summary>
		private static bool IsToolBarDisabled()
		{
			return false;
		}
		/// <summary>
		/// The Back link of the toolbar points to the model's previous context URL.
		/// </summary>
		private UrlValueWrapper GetToolBarBackUrl()
		{
			return base.Model.PreviousContextUrl;
		}
		/// <summary>
		/// Placeholder-toolbar counterparts of the toolbar helpers above, with identical behaviour.
		/// </summary>
		private static IValueWrapper<string> GetToolBarPlaceholderFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
		private static bool IsToolBarPlaceholderDisabled()
		{
			return false;
		}
		private UrlValueWrapper GetToolBarPlaceholderBackUrl()
		{
			return base.Model.PreviousContextUrl;
		}
        /// <summary>
        /// One member per toolbar item: the Back link and the PreviousStep, DorviFen and ClosePopUp
        /// buttons.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            PreviousStep,
            DorviFen,
            ClosePopUp
        }
	}
}
