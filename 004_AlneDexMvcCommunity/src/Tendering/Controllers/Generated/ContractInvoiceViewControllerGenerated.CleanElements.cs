#pragma warning disable 1591
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	/// <summary>
	/// Generated Controller from meta model
	/// </summary>
	public abstract partial class ContractInvoiceViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
	{
		/// <summary>
		/// Clean UI Element's internal variable references
		/// </summary>
		protected virtual void CleanElements()
		{
			// Each element field is set to null, so the controller stops holding the element
			// objects built for the last render. Every assignment is independent, so their order
			// does not matter. A new element field left out of this list keeps whatever it last
			// referenced.
			_frmMainForm = null;
			_tblContractForm = null;
			_tblContractFormTrRow1 = null;
			_tblContractFormTrRow1TdCell1 = null;
			_tblContractFormTrRow1TdCell1TblContent = null;
			_tblContractFormTrRow1TdCell1TblContentTrMain = null;
			_tblContractFormTrRow1TdCell1TblContentTrMainTdCell1 = null;
			_fdsSupplierInformationFieldset = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell1 = null;
			_spnPaymentIdLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2 = null;
			_spnPaymentIdValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1 = null;
			_lblSupplierObligedInvoiceElectronicallyLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2 = null;
			_rdbgSupplierObligedInvoiceElectronicallyValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell3 = null;
			// The supplier CUFE block nests a sub-table holding the code text box, a table with
			// the consult button and remove link, and three state labels; each of its fields is
			// reset like the rest.
			_trSupplierCUFECodeRow = null;
			_trSupplierCUFECodeRowTdCell1 = null;
			_lblSupplierCUFECodeLabel = null;
			_trSupplierCUFECodeRowTdCell2 = null;
			_trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable = null;
			_trSupplierCUFESubRow1 = null;
			_trSupplierCUFESubRow1TdCell1 = null;
			_txtSupplierCUFECodeValue = null;
			_trSupplierCUFESubRow1TdCell2 = null;
			_trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable = null;
			_trSupplierCUFEButtonsRow1 = null;
			_trSupplierCUFEButtonsRow1TdCell1 = null;
			_btnSupplierCUFEConsultButton = null;
			_trSupplierCUFEButtonsRow1TdCell2 = null;
			_lnkSupplierRemoveCUFEInformationLink = null;
			_trSupplierCUFESubRow1TdCell3 = null;
			_lblSupplierCUFEStateWithoutValidationLabel = null;
			_lblSupplierCUFEStateNotValidLabel = null;
			_lblSupplierCUFEStateValidLabel = null;
			_trSupplierCUFECodeRowTdCell3 = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1 = null;
			_spnPaymentPlanValueLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2 = null;
			_nbxPaymentPlanValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1 = null;
			_spnInvoiceNumberLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2 = null;
			_txtInvoiceNumberValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1 = null;
			_spnAuthorizationCodeLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2 = null;
			_spnAuthorizationCodeValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdValidation = null;
			_trExpectedInvoiceIssueDateRow = null;
			_trExpectedInvoiceIssueDateRowTdCell1 = null;
			_spnExpectedInvoiceIssueDateLabel = null;
			_trExpectedInvoiceIssueDateRowTdCell2 = null;
			_dtmbExpectedInvoiceIssueDateValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1 = null;
			_spnIssueDateLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2 = null;
			_dtmbIssueDateValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1 = null;
			_spnDueDateLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2 = null;
			_dtmbDueDateValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1 = null;
			_spnExpectedTotalValueLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2 = null;
			_cbxExpectedTotalValueBox = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1 = null;
			_spnNetValueLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2 = null;
			_cbxNetValueBox = null;
			_spnNetValueEmpty = null;
			_spnNetValueDescriptionLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1 = null;
			_spnTotalValueLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2 = null;
			_cbxTotalValueBox = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1 = null;
			_spnNotesLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2 = null;
			_txaNotesValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1 = null;
			_spnOriginalDateLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2 = null;
			_dtmbOriginalDateValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdValidation = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1 = null;
			_spnCaseNumberLabel = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2 = null;
			_txtCaseNumberValue = null;
			_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdValidation = null;
			// References for the buyer fieldset begin here and follow the same row, label cell,
			// value cell and validation cell pattern as the supplier fieldset.
			_fdsBuyerInformationFieldset = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1 = null;
			_spnStateLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2 = null;
			_spnStateValue = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1 = null;
			_spnOriginalReceptionDateLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2 = null;
			_dtmbOriginalReceptionDateValue = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1 = null;
			_spnPaymentEstimatedDateLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2 = null;
			_dtmbPaymentEstimatedDateValue = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1 = null;
			_spnAmortizationPercentageLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2 = null;
			_nbxAmortizationPercentageValue = null;
			_spnAmortizationPercentageSymbol = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1 = null;
			_spnAmortizationValueLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2 = null;
			_cbxAmortizationValueBox = null;
			_spnAmortizationValueEmpty = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1 = null;
			_spnValueToPayLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2 = null;
			_cbxValueToPayBox = null;
			_spnValueToPayEmpty = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1 = null;
			_spnBudgetItemLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2 = null;
			_spnBudgetItemSpan = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1 = null;
			_spnReceptionPlansLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2 = null;
			_spnReceptionPlanSpan = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell1 = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2 = null;
			_rdbgApprovalRadio = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell1 = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2 = null;
			_txtApprovalInformation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer = null;
			_dtmbApprovalInformationDate = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1 = null;
			_spnRejectionReasonLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2 = null;
			_txtRejectionReasonValue = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell1 = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2 = null;
			_chkMarkAsPaidValue = null;
			_lblMarkAsPaidValueText = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdValidation = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1 = null;
			_spnRealPaymentDateLabel = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2 = null;
			_dtmbRealPaymentDateValue = null;
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdValidation = null;
			// The actions div and cancel link sit outside both fieldsets and are the last
			// references cleared.
			_divActionsDiv = null;
			_btnCancelLink = null;
		}

		/// <summary>
		/// Sets initial model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Initialize Model Attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Updates Model values from MainForm form data
		/// </summary>
		/// <param name="frmData"></param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}

		/// <summary>
		/// Updates ReferenceData to Manage if required this method should be overriden in subclass for Controller and moved to Manual part
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Updates Extensible Attributes values to add and remove objects if required this method should be overriden the Controller subclass and moved to Manual part
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Creates a new model instancing a ContractInvoiceViewModel object.
		/// </summary>
		/// <returns>new created model.</returns>
		protected override AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel CreateModel() 
		{
			// The perspective field is passed as it is here, whereas View casts it and falls back
			// to Default when it has no value.
			return new AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel(AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewInitActionEnum.View, _currentPerspective);
		}


		/// <summary>
		/// HttpGet limits this action to GET requests. The nullable parameters bind to null when
		/// the query string omits them.
		/// </summary>
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult View(long? id, bool? isFromContractNotice, bool? showSpreadsheets)
		{
			// The arguments are stored first so that ProcessViewBoundArguments and the later steps
			// can read them from fields rather than from parameters.
			_viewId = id;
			_viewIsFromContractNotice = isFromContractNotice;
			_viewShowSpreadsheets = showSpreadsheets;

			
			// With model storage enabled, each View call replaces the model. The order matters:
			// the before and after instantiation hooks bracket the constructor, and attributes are
			// initialized before bound arguments are applied. Defaults are set after the
			// arguments, so an overriding SetModelDefaultValues that writes an attribute would
			// overwrite a value the arguments put there. The context URL is updated last.
			if(this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The perspective comes from _currentPerspective: if it has no value the model
				// gets ContractInvoiceViewPerspectiveEnum.Default, otherwise its value is cast to
				// that enum.
				this.Model = new AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel(AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewInitActionEnum.View, _currentPerspective.HasValue ? (AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewPerspectiveEnum)_currentPerspective.Value : AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewPerspectiveEnum.Default);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// EmptyResult is the starting value. It is what an Ajax request receives when credits
			// are insufficient or the before-action hook refuses, because only non-Ajax requests
			// are given the view on those paths.
			System.Web.Mvc.ActionResult returnControllerResult = new System.Web.Mvc.EmptyResult();
			// Credits are checked under "ContractInvoiceView.View" before any meta hook runs, so a
			// caller without credits never reaches ViewInternal.
			if(HasCreditsToPerformAction("ContractInvoiceView.View"))
			{
				if(ExecuteBeforeActionMetaAction("View"))
				{
					{
						// The inner braces only open a block; ViewInternal decides the result, and
						// it can be an EmptyResult when InitModel redirects.
						returnControllerResult = ViewInternal();
					}
					// The after-action hook runs whenever the before hook passed, including when
					// ViewInternal returned early because of a redirect.
					ExecuteAfterActionMetaAction("View");
					//Save Credit
					if(IsActionSuccesful())
					{
						// The credit key is ScreenCode with ".ContractInvoiceView.View" appended;
						// for a ScreenCode of "S1" it is "S1.ContractInvoiceView.View". It is
						// recorded only when IsActionSuccesful reports success.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractInvoiceView.View", "ContractInvoiceView", "Community");
					}				
				}
				else
				{
					// When the before hook refuses, a message is queued. Non-Ajax requests still
					// get the screen with its elements initialized, but InitModel is not called on
					// this path, so the model is not loaded from the service.
					AddExecuteBeforeActionFailedMessage("View");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnControllerResult = View(ViewName, this.Model);
					}				
				}
			
			}
			else
			{
				// The insufficient-credit path mirrors the refused-hook path: a message is queued,
				// and only non-Ajax requests render the view without loading the model.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnControllerResult = View(ViewName, this.Model);
				}
			}			
			return returnControllerResult;
		}

		protected virtual System.Web.Mvc.ActionResult ViewInternal()
		{
			// InitModel loads the model and may start a redirect. In that case the method returns
			// EmptyResult and skips element setup, so no view is rendered over the redirect.
			this.InitModel();
			if(this.IsRequestBeingRedirected)
			{
				//Request Being redirected on InitModel
				return new System.Web.Mvc.EmptyResult();
			}
			// When AvoidInitializingElements is set, both element and view-action initialization
			// are skipped, but the view is still rendered with the model.
			if(!this.AvoidInitializingElements)
			{
			
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, this.Model);
		}

		/// <summary>
		/// This empty hook is called only from View and only when model storage is enabled, after
		/// the model is constructed and its attributes initialized. An override can move _viewId,
		/// _viewIsFromContractNotice and _viewShowSpreadsheets into the model there.
		/// </summary>
		protected virtual void ProcessViewBoundArguments() 
		{

		}
				
		protected virtual string GetViewHyperLink()
		{
			System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder();
			// The link has the form "Tendering/ContractInvoiceView/View?Perspective=" plus the
			// name of the current perspective; for the Default perspective it ends in
			// "Perspective=Default". None of the View arguments, such as the id, are added to it.
			queryStringBuilder.Append("Tendering/ContractInvoiceView/" + "View");
			queryStringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return queryStringBuilder.ToString();
		}
						
		protected override string GetHyperLink() 
		{
			string hyperLink = null;

			// The result is null when there is no model or the model's init action is not View.
			// Models built by CreateModel and by View both use the View init action.
			if(this.Model != null 
				&& (	this.Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewInitActionEnum.View)
			)
			{
				hyperLink = GetViewHyperLink();
			}

			return hyperLink;
		}
		
		/// <summary>
		/// The same page id is returned when there is no model and when the model is in the Default
		/// perspective. A model in any other perspective yields null.
		/// </summary>
		protected override string GetPageId() 
		{
			string pageId = null;
			if(this.Model != null)
			{
				if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewPerspectiveEnum.Default)
				{
					pageId = "12003851";
				}
			}
			else
			{
				pageId = "12003851";		
			}
			return pageId;
		}
		
		/// <summary>
		/// Unlike GetPageId, a null model yields a null package id here; only a model in the
		/// Default perspective gets the tendering package id.
		/// </summary>
		protected override string GetPackageId() 
		{
			string packageId = null;
			if(this.Model != null)
			{
				if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewPerspectiveEnum.Default)
				{
					packageId = "tendering.12003851";
				}
			}
			return packageId;
		}


		/// <summary>
		/// The file id is stored in a field for ProcessDownloadFileBoundArguments and the internal
		/// method to read. With storage enabled this action, unlike View, builds no model and only
		/// applies bound arguments and updates the context URL.
		/// </summary>
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult DownloadFile(long? fileId)
		{
			_downloadFileFileId = fileId;

			
			if(this.ModelStorageEnabled)
			{
				ProcessDownloadFileBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult returnControllerResult = new System.Web.Mvc.EmptyResult();
			// Credit checks, meta hooks and credit recording follow the same sequence as View,
			// under the "ContractInvoiceView.DownloadFile" keys.
			if(HasCreditsToPerformAction("ContractInvoiceView.DownloadFile"))
			{
				if(ExecuteBeforeActionMetaAction("DownloadFile"))
				{
					{
						returnControllerResult = DownloadFileInternal();
					}
					ExecuteAfterActionMetaAction("DownloadFile");
					//Save Credit
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractInvoiceView.DownloadFile", "ContractInvoiceView", "Community");
					}				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadFile");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnControllerResult = View(ViewName, this.Model);
					}				
				}
			
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnControllerResult = View(ViewName, this.Model);
				}
			}			
			return returnControllerResult;
		}

		/// <summary>
		/// The default body neither calls InitModel nor reads _downloadFileFileId. It initializes
		/// elements and view actions and renders the screen view with the current model.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DownloadFileInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, this.Model);
		}

		/// <summary>
		/// This empty hook runs only when model storage is enabled, before the credit check.
		/// </summary>
		protected virtual void ProcessDownloadFileBoundArguments() 
		{

		}


		/// <summary>
		/// CloseModal takes no arguments and has no model-storage step. Otherwise it follows the
		/// same credit and meta-hook sequence, under "ContractInvoiceView.CloseModal".
		/// </summary>
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult CloseModal()
		{

			System.Web.Mvc.ActionResult returnControllerResult = new System.Web.Mvc.EmptyResult();
			if(HasCreditsToPerformAction("ContractInvoiceView.CloseModal"))
			{
				if(ExecuteBeforeActionMetaAction("CloseModal"))
				{
					{
						returnControllerResult = CloseModalInternal();
					}
					ExecuteAfterActionMetaAction("CloseModal");
					//Save Credit
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractInvoiceView.CloseModal", "ContractInvoiceView", "Community");
					}				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CloseModal");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnControllerResult = View(ViewName, this.Model);
					}				
				}
			
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnControllerResult = View(ViewName, this.Model);
				}
			}			
			return returnControllerResult;
		}

		/// <summary>
		/// The default body renders the screen view with the current model and does not reload it.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CloseModalInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, this.Model);
		}

		/// <summary>
		/// The three OrderBy actions skip credit checks and meta hooks and pass their column id and
		/// sort text straight to an Internal method. Each Internal method returns EmptyResult
		/// unless it is overridden.
		/// </summary>
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult SupplierAttachmentsOrderBy(string columnId, string sort)
		{
			return SupplierAttachmentsOrderByInternal(columnId, sort);
		}

		protected virtual System.Web.Mvc.ActionResult SupplierAttachmentsOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult SpreadsheetGridOrderBy(string columnId, string sort)
		{
			return SpreadsheetGridOrderByInternal(columnId, sort);
		}

		protected virtual System.Web.Mvc.ActionResult SpreadsheetGridOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		[System.Web.Mvc.HttpGet()]
		public System.Web.Mvc.ActionResult BuyerAttachmentsOrderBy(string columnId, string sort)
		{
			return BuyerAttachmentsOrderByInternal(columnId, sort);
		}

		protected virtual System.Web.Mvc.ActionResult BuyerAttachmentsOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}

		/// <summary>
		/// Initializes data required by the model.
		/// </summary>
		protected override void InitModelInternal() 
		{
			// The service call is made only when AvoidCallingInitTransaction is false; otherwise
			// the model is left as it was and the page name is not set.
			if(!this.AvoidCallingInitTransaction)
			{
				// The response is declared outside the using block, so it stays available after
				// the client is disposed.
				AlneDex.Services.Community.Contracts.Tendering.InitContractInvoiceViewModelResponseMessage initTransactionResponseMessage = null;
				using(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClientGenerated tenderingServiceOperations = new  AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.Services.Community.Contracts.Tendering.InitContractInvoiceViewModelRequestMessage initTransactionRequestMessage = new AlneDex.Services.Community.Contracts.Tendering.InitContractInvoiceViewModelRequestMessage(this.CurrentUserContext);
					// FillInitModelRequestMessage receives the request after it is built with
					// CurrentUserContext and before it is sent, so an override can add request
					// fields.
					this.FillInitModelRequestMessage(initTransactionRequestMessage);
					// If this call throws, the client is still disposed by the using block, but
					// FillModel and the page-name step are not reached.
					initTransactionResponseMessage = tenderingServiceOperations.InitContractInvoiceViewModel(initTransactionRequestMessage);
				}
				
				// FillModel copies the service response into the model. CurrentPageName is
				// assigned afterwards from the screen label, so any value FillModel left in that
				// property is replaced.
				this.FillModel(initTransactionResponseMessage);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ContractInvoiceView"));
			}
		}
	}
} 
#pragma warning restore 1591
