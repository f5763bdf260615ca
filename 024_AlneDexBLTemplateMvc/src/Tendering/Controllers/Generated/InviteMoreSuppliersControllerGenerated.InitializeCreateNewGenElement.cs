/*
 * Builds and serves the "invite more suppliers" page of the tendering area: one action renders the
 * page, one closes it as a modal, and one renders it again for a set of company search filters.
 * InitializeElements builds the element tree, and each element is created lazily behind a null
 * check on its cached field, so CleanElements must run before a rebuild. The "create new" button
 * opens a company-creation dialog whose callback URL returns to this controller's
 * AddCreatedCompany action. Every public action follows the same order: copy the arguments into
 * the model when model storage is enabled, check credits, run the before-action hook, run the
 * internal action, run the after-action hook, and record the credit on success. Index either
 * builds a fresh model or loads a stored one by key, and that choice decides whether InitModel
 * runs later.
 */
#region Using Directives


using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Security;
using System.IO;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Entities;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

#endregion

using CompanyDto = AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsAfterPublishQueryParametersModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Controller <c>InviteMoreSupplierSController</c> part responsible for all the UI logic
	/// </summary>
	public abstract partial class InviteMoreSuppliersControllerGenerated: BusinessLineControllerBase<InviteMoreSuppliersModel> {
		#region Methods

		#region InitializeElements
		/// <summary>
		/// Initializes the CreateNewGen element. This is where the properties title, toolTip, 
		/// helpText, values and all actions available for this element are initialized.
		/// </summary>
		public virtual void InitializeCreateNewGenElement() {
			// The button and its click trigger are built only while the cached field is null, so
			// repeated calls reuse the same button and never stack a second trigger on OnClick;
			// after CleanElements sets the field to null, the next call builds a new button with a
			// new trigger.
			if (_btnCreateNewGen == null) {
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same "Create new" text.
				var btnCreateNewGenHelpText = new StringValueWrapper("Create new");

				// The parent is whatever the container-cell field holds at this moment, so that
				// cell has to be initialized before this method runs if the button is to be
				// attached to it.
				_btnCreateNewGen = new MVCViewButton("BusinessLine.Tendering.InviteMoreSuppliers.btnCreateNewGen") {
					Controller = this,
					Id = "btnCreateNewGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1TdCell2,
					HelpText = btnCreateNewGenHelpText,
					Title = btnCreateNewGenHelpText,
					Text = btnCreateNewGenHelpText
				};

				// This block runs only when the Text wrapper is a format wrapper; it exposes the
				// wrapper's format arguments to the page as a data attribute.
				if (_btnCreateNewGen.Text is StringFormatValueWrapper stringFormat) {
					var valuesList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _btnCreateNewGen.Text as StringFormatValueWrapper;

					// Each format argument becomes one entry with an empty Key, and an unset
					// argument contributes an empty Value; for arguments "A" and unset, the list
					// is [{Key:"", Value:"A"}, {Key:"", Value:""}].
					foreach (IValueWrapper<string> stringValue in stringFormatValueWrapper.Values) {
						valuesList.Add(new {
							Key = string.Empty,
							Value = stringValue.HasValue ? stringValue.Value : string.Empty
						});
					}

					// The list is serialized with the helper meant for HTML attribute values and
					// stored under data-sentencevalues on the button.
					_btnCreateNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}


				// The dialog target is derived from the type name by removing "Controller", so
				// CompanyCreateWithoutResponsibleController becomes
				// "CompanyCreateWithoutResponsible" with the action "Create". String.Replace
				// removes every occurrence of "Controller", not only the suffix. The current
				// request's PPI is sent as the "pPI" argument, and the callback URL is built from
				// the model key so that the AddCreatedCompany action on this controller can find
				// the same stored model.
				MVCViewElementOpenPageInModalDialogBoxTrigger openModalTriggerBtnCreateNewGen = new MVCViewElementOpenPageInModalDialogBoxTrigger {
					ModalDialogId = "CompanyCreateWithoutResponsibleModal",
					DialogWidth = 747,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = nameof(AlneDex.BLTemplate.Mvc.Tendering.Controllers.CompanyCreateWithoutResponsibleController).Replace("Controller", string.Empty),
					ActionName = nameof(AlneDex.BLTemplate.Mvc.Tendering.Controllers.CompanyCreateWithoutResponsibleController.Create),
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument {
						Name = "pPI",
						Value = Model.CurrentRequest.Value.PPI,

					}),
					CallBackUrl = MVCHelper.CreateUrl(
					Model.ModelKey.Value,
					AREA_NAME,
					nameof(InviteMoreSuppliersController).Replace("Controller", string.Empty),
					nameof(InviteMoreSuppliersController.AddCreatedCompany),
					false
					)
				};

				// The trigger is added to the button's click actions, so it runs when the rendered
				// button is clicked.
				_btnCreateNewGen.OnClick.Add(openModalTriggerBtnCreateNewGen);

				// The identifier is built the same way as the dialog target, giving
				// "CompanyCreateWithoutResponsible.Create", and it is passed together with the
				// button.
				GetServiceActionConfiguration(new List<String>() {
					nameof(AlneDex.BLTemplate.Mvc.Tendering.Controllers.CompanyCreateWithoutResponsibleController).Replace("Controller", string.Empty) + ".Create"
				}, _btnCreateNewGen);
			}
		}

		/// <summary>
		/// Initializes the elements.
		/// </summary>
		public override void InitializeElements() {
			// The base elements are initialized first, then the main form. The
			// OnAfterInitializeElements hook runs last so that it can see every element built
			// before it.
			base.InitializeElements();
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}

		/// <summary>
		///Support method used to initialize the values of Placeholders from perspective control
		/// </summary>
		/// <param name="key">Key to initialize a value from</param>
		/// <param name="element">Instance of the element to suport the value</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
			// This returns the null default for every perspective, because the switch has only a
			// default branch; a derived class can override this virtual method to supply values
			// per key.
			IValueWrapper<string> valueWrapper = default(IValueWrapper<string>);

			switch (Model.CurrentPerspective) {
			default:
				break;
			}
			return valueWrapper;
		}
		#endregion InitializeElements

		#region InitializeHelpTexts
		/// <summary>
		///Support method used to initialize the HelpText of Placeholders from perspective control
		/// </summary>
		/// <param name="key">Key to initialize the HelpText from</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			// Like the value method, this returns null for every perspective unless a derived
			// class overrides it.
			IValueWrapper<string> textWrapper = default(IValueWrapper<string>);

			switch (Model.CurrentPerspective) {
			default:
				break;
			}
			return textWrapper;
		}
		#endregion InitializeHelpTexts

		#region InitializeToolTips
		/// <summary>
		///Support method used to initialize the ToolTip of Placeholders from perspective control
		/// </summary>
		/// <param name="key">Key to initialize the ToolTip from</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			// This also returns null for every perspective unless a derived class overrides it.
			IValueWrapper<string> textWrapper = default(IValueWrapper<string>);

			switch (Model.CurrentPerspective) {
			default:
				break;
			}
			return textWrapper;
		}
		#endregion InitializeToolTips

		#region CleanElements
		/// <summary>
		/// Cleans all initialized elements in the controller
		/// </summary>
		protected virtual void CleanElements() {
			// Every cached element field is set to null, including _btnCreateNewGen at the end, so
			// the null checks in the element initializers rebuild the whole tree on their next
			// call.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
			_spnSearchForSuppliersYouWantToSenGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
			_lblQuickSearch = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
			_txtQuickSearchGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = null;
			_lblCompanyName = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = null;
			_txtCompanyNameGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = null;
			_spnVATGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = null;
			_txtVAT1Gen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = null;
			_spnDUNSGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = null;
			_txtDUNS1Gen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = null;
			_spnCountryGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = null;
			_selCountryFId = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell2 = null;
			_btnGoGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7TdCell3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
			_btnCancelGen = null;
			_btnAddGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1TdCell1 = null;
			_spnIfYouDontFindTheSupplierThatYoGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons2TblTable1TrRow1TdCell2 = null;
			_btnCreateNewGen = null;
		}
		#endregion CleanElements
		#endregion Methods
		#region SetModelDefaultValues

		/// <summary>
		/// A generated stub used to initialize the default values for the model properties. For example, if the controller <c>HelloWorld</c>
		/// has an element named <c>ddlPhraseSelection</c> with two elements (Phrase 1 and Phrase2) where <c>Phrase2</c> is the default phrase, use code similar to:
		/// 
		/// In <c>HelloWorldControllerGenerated.cs</c> add the following code
		/// <example>
		/// <code>
		/// if (!this.Model.PhraseName.IsSet)
		///     this.Model.PhraseName = "Phrase2";
		/// </code>
		/// </example>
		/// </summary>
		protected override void SetModelDefaultValues() {
		}
		#endregion SetModelDefaultValues

		#region Initialize Attributes
		/// <summary>
		/// This runs only for a model that Index has just created, as shown here. It gives the
		/// model empty search-criteria and category objects, and
		/// ProcessSearchCompaniesModalBoundArguments writes into that criteria object later.
		/// </summary>
		protected override void InitializeModelAttributes() {
			Model.CompaniesToInviteSearchCriteria.Value = new CompanyDto();
			Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
		}
		#endregion Initialize Attributes
		#region FillModelWithFormData
		#region FillModelWithMainFormFormData
		/// <summary>
		/// FillModelWithMainFormFormData
		/// </summary>
		/// <param name="frmData">form collection</param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {

		}
		#endregion FillModelWithMainFormFormData
		#endregion FillModelWithFormData
		#region MainFormUpdateReferenceDataVersionNorm
		private void MainFormUpdateReferenceDataVersionNorm() {

		}
		#endregion MainFormUpdateReferenceDataVersionNorm
		#region MainFormExtensibleAttributesUpdate
		private void MainFormExtensibleAttributesUpdate() {

		}
		#endregion MainFormExtensibleAttributesUpdate
		#region CreateModel
		protected override InviteMoreSuppliersModel CreateModel() {
			// The model starts with the Index init action and the controller's current
			// perspective; GetHyperLink later uses the init action to choose the link it builds.
			return new InviteMoreSuppliersModel(
										 InviteMoreSuppliersInitActionEnum.Index
									,_currentPerspective
				);
		}
		#endregion CreateModel
		#region Action - Index
		#region Index
		/// <param name="modelKey">Unique identification of this view's model</param>
		/// <param name="vCModelKey">the domain model key</param>
		[HttpGet]
		public ActionResult Index(string modelKey, string vCModelKey) {
			// The argument is stored in a field because ProcessIndexBoundArguments copies it into
			// the model only after the model exists.
			_indexVCModelKey = vCModelKey;

			// Gets model from ModelContext cache associated to a specific key  
			if (ModelStorageEnabled) {
				// An empty or null key means there is no stored model: a new one is built, with
				// the hooks on either side of its construction and the default attributes set
				// after it. A non-empty key loads the stored model and sets
				// _alreadyInitializedModel so that IndexInternal skips InitModel.
				if (string.IsNullOrEmpty(modelKey)) {
					BeforeModelInstanciation();

					// Initiate the model.
					Model = new InviteMoreSuppliersModel(InviteMoreSuppliersInitActionEnum.Index, (InviteMoreSuppliersPerspectiveEnum)(_currentPerspective == null ? 0 : _currentPerspective)); ;

					AfterModelInstanciation();
					InitializeModelAttributes();
				}
				else {
					Model = GetModelInstance<InviteMoreSuppliersModel>(modelKey);
					_alreadyInitializedModel = true;
				}

				// The bound arguments are applied after the model is chosen, so a loaded model
				// also gets the new VCModelKey. The defaults and the context URL are set
				// afterwards.
				ProcessIndexBoundArguments();
				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// The action runs only when credits allow it and the before-action hook succeeds. The
			// credit is recorded only when the action succeeds, under ScreenCode plus
			// ".InviteMoreSuppliers.Index".
			if (HasCreditsToPerformAction("InviteMoreSuppliers.Index")) {
				if (ExecuteBeforeActionMetaAction(nameof(Index))) {
					result = IndexInternal();
					ExecuteAfterActionMetaAction(nameof(Index));

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InviteMoreSuppliers.Index", "InviteMoreSuppliers", "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage(nameof(Index));

					// When the hook fails on an Ajax request, no view is rendered and the
					// EmptyResult created above is returned; a normal request gets the full view
					// with the failure message.
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();

				// The credits-insufficient path follows the same rule: a view for normal requests
				// and an EmptyResult for Ajax ones.
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		protected virtual ActionResult IndexInternal() { 
			// InitModel runs only for a model created in this request, so a model loaded from
			// storage is not reinitialized.
			if ( ! _alreadyInitializedModel) {
				InitModel();
			}

			// If initialization started a redirect, an empty result is returned and no view is
			// rendered.
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}

			// Setting AvoidInitializingElements renders the view without building elements or view
			// actions.
			if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}

			return View( ViewName, Model );
		}

		/// <summary>
		/// Process the values passed int the HTTP request in the Index method.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
			Model.VCModelKey.Value=_indexVCModelKey;
		}

		/// <summary>
		/// Hyperlink for Index click action.
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			StringBuilder hyperLinkBuilder = new StringBuilder();

			hyperLinkBuilder.Append("Tendering/InviteMoreSuppliers/Index");
			// The perspective is always the first query parameter and is added with '?'. Because
			// firstParamAppended is false, the VCModelKey parameter is joined with '&', which
			// gives Tendering/InviteMoreSuppliers/Index?Perspective=P&VCModelKey=K.
			hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool firstParamAppended = false;
			if (Model.VCModelKey.HasValue) {
				hyperLinkBuilder.Append(firstParamAppended ? '?' : '&');
				hyperLinkBuilder.AppendFormat("VCModelKey={0}", Model.VCModelKey);
				firstParamAppended = false;
			}

			return hyperLinkBuilder.ToString();
		}

		/// <summary>
		/// Gets the computed/default hyperlink for this controller (for the current perspective or action).
		/// </summary>
		protected override string GetHyperLink() {
			string hyperLink = null;

			if (Model!=null) {
				// Only the Index init action produces a link; any other init action, or a null
				// model, gives null.
				switch (Model.InitAction) {
					case InviteMoreSuppliersInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
						break;
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// Gets the Page Id from the model
		/// </summary>
		protected override string GetPageId() {
		  string pageId = null;

		  if (Model != null) {
			// A model in the BusinessLine_InviteMoreSuppliers perspective, or a null model, gives
			// the fixed page id; any other perspective gives null.
			switch (Model.CurrentPerspective) {
			case InviteMoreSuppliersPerspectiveEnum.BusinessLine_InviteMoreSuppliers:
			  pageId = "10006003";
			  break;
			}
		  }
		  else
			pageId = "10006003";

		  return pageId;
		}

		/// <summary>
		/// Gets the Package Id from the model
		/// </summary>
		protected override string GetPackageId() {
		  string packageId = null;

		  if (Model != null) {
			// Unlike GetPageId, a null model gives null here; only the
			// BusinessLine_InviteMoreSuppliers perspective gives a package id.
			switch (Model.CurrentPerspective) {
			case InviteMoreSuppliersPerspectiveEnum.BusinessLine_InviteMoreSuppliers:
			  packageId = "tendering.10006003";
			  break;
			}
		  }

		  return packageId;
		}
		#endregion Index
		#endregion Action - Index
		#region Action - CancelModal
		#region CancelModal
		[HttpGet]
		public ActionResult CancelModal() {
			ActionResult result = new EmptyResult();

			// The same credit, hook and view-fallback order as Index applies here, with
			// "CancelModal" as the credit and hook key.
			if (base.HasCreditsToPerformAction("InviteMoreSuppliers.CancelModal")) {
				if (ExecuteBeforeActionMetaAction(nameof(CancelModal))) {
					result = CancelModalInternal();
					ExecuteAfterActionMetaAction(nameof(CancelModal));

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InviteMoreSuppliers.CancelModal", "InviteMoreSuppliers", "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage(nameof(CancelModal));

					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		protected virtual ActionResult CancelModalInternal() {
			// The result is whatever CloseModal returns; this action does not touch the model.
			return CloseModal();
		}
		#endregion CancelModal
		#endregion Action - CancelModal
		#region Action - SearchCompaniesModal
		#region SearchCompaniesModal
		/// <param name="quickSearch">quickSearch method parameter</param>
		/// <param name="companyName">companyName method parameter</param>
		/// <param name="vAT">VAT method parameter</param>
		/// <param name="dUNS">DUNS method parameter</param>
		/// <param name="countryCode">countryCode method parameter</param>
		[HttpGet]
		public ActionResult SearchCompaniesModal(string quickSearch, string companyName, string vAT, string dUNS, string countryCode) {
			// The filters are stored in fields first because they reach the model only when model
			// storage is enabled.
			_searchCompaniesModalQuickSearch=quickSearch;
			_searchCompaniesModalCompanyName=companyName;
			_searchCompaniesModalVAT=vAT;
			_searchCompaniesModalDUNS=dUNS;
			_searchCompaniesModalCountryCode=countryCode;

			if (ModelStorageEnabled) {
				ProcessSearchCompaniesModalBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// This uses the same credit, hook and view-fallback order as Index, with
			// "SearchCompaniesModal" as the key.
			if (base.HasCreditsToPerformAction("InviteMoreSuppliers.SearchCompaniesModal")) {
				if (ExecuteBeforeActionMetaAction(nameof(SearchCompaniesModal))) {
					result = SearchCompaniesModalInternal();
					ExecuteAfterActionMetaAction(nameof(SearchCompaniesModal));

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InviteMoreSuppliers.SearchCompaniesModal", "InviteMoreSuppliers", "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage(nameof(SearchCompaniesModal));

					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		protected virtual ActionResult SearchCompaniesModalInternal() {
			// Unlike IndexInternal, this builds the elements and view actions every time, without
			// checking AvoidInitializingElements or a pending redirect.
			InitializeElements();
			InitializeViewActions();

			return View( ViewName, Model );
		}

		/// <summary>
		/// Process the values passed int the HTTP request in the SearchCompaniesModal method.
		/// </summary>
		protected virtual void ProcessSearchCompaniesModalBoundArguments() {
			// The search criteria object must already exist on the model, as it does after
			// InitializeModelAttributes. Each filter is written as received, so a missing query
			// value sets that criterion to null.
			Model.CompaniesToInviteSearchCriteria.Value.QuickSearch.Value=_searchCompaniesModalQuickSearch;
			Model.CompaniesToInviteSearchCriteria.Value.CompanyName.Value=_searchCompaniesModalCompanyName;
			Model.CompaniesToInviteSearchCriteria.Value.VAT.Value=_searchCompaniesModalVAT;
			Model.CompaniesToInviteSearchCriteria.Value.DUNS.Value=_searchCompaniesModalDUNS;
			Model.CompaniesToInviteSearchCriteria.Value.CountryCode.Value=_searchCompaniesModalCountryCode;
		}
		#endregion SearchCompaniesModal
		#endregion Action - SearchCompaniesModal


	}
}
