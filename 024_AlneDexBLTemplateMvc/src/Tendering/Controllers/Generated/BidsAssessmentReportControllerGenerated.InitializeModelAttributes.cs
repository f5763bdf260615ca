/*
 * Controller for the bids assessment report screen. Five of its GET actions share one pipeline:
 * store the argument in a field, run a bound-arguments hook and update the context URL when model
 * storage is enabled, check credits and a before-action meta action, call a virtual Internal
 * method, run the after-action meta action, and record a credit view on success. Only Index builds
 * a fresh model and initializes its attributes and defaults, then loads data through InitModel.
 * Failed checks add a message and, for non-AJAX requests, re-render the main view, while AJAX
 * requests get an empty result. The hyperlink, page id and package id come from the model's init
 * action and perspective.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///  Bids Assessment Report.
	/// </summary>
	public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
	{
		/// <summary>
		/// Gives each tree attribute an empty root node with its child collection set up, and gives
		/// the current request and procedure assessment empty model objects, so these values are
		/// non-null before bound arguments and defaults are applied in Index.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			//Model BidsAssessmentReportModel
			Model.AssessmentReportCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode>();
			Model.AssessmentReportCatalogs.Value.InitializeChildNodes();
			
			Model.ProcedureAssessmentReports.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNode>();
			Model.ProcedureAssessmentReports.Value.InitializeChildNodes();
			
			Model.CurrentRequest.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel();
			Model.CurrentProcedureAssessment.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModel();
			
		}
		
		/// <summary>
		/// Empty and virtual here, so any mapping of posted form data into the model has to be
		/// supplied by a derived class.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		/// <summary>
		/// Always uses the Index init action and passes the perspective field as it is, whereas
		/// Index substitutes UNDEFINED when the perspective has no value.
		/// </summary>
		protected override BidsAssessmentReportModel CreateModel()
		{
			return new BidsAssessmentReportModel(BidsAssessmentReportInitActionEnum.Index, _currentPerspective);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string procedureRequest)
		{
			// The argument is stored before anything else so that the bound-arguments hook and
			// IndexInternal can read it, and it is stored even when model storage is disabled.
			_indexProcedureRequest = procedureRequest;
			
			// A new model is built only when model storage is enabled; otherwise the existing
			// Model is kept and reused.
			if(ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A missing perspective falls back to UNDEFINED, which is the only perspective for
				// which GetPageId and GetPackageId return ids.
				Model = new BidsAssessmentReportModel(BidsAssessmentReportInitActionEnum.Index, (_currentPerspective.HasValue ? (BidsAssessmentReportPerspectiveEnum) _currentPerspective : (BidsAssessmentReportPerspectiveEnum)BidsAssessmentReportPerspectiveEnum.UNDEFINED));
				this.AfterModelInstanciation();
				
				// Runs after the instantiation hooks and before bound arguments and defaults, so
				// those later steps write into initialized tree nodes and objects instead of null
				// values.
				InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				//Initializing default data
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			// Credits are checked under the key "BidsAssessmentReport.Index", while a successful
			// run is recorded with ScreenCode prefixed to that key.
			if (HasCreditsToPerformAction("BidsAssessmentReport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					// The after-action meta action runs whether or not the action succeeded, but
					// the credit view is recorded only when IsActionSuccesful is true.
					this.ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
												String.Concat( ScreenCode , ".BidsAssessmentReport.Index" ),
												"BidsAssessmentReport", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
	
					// For AJAX requests the result stays an EmptyResult and only the failure
					// message is added.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed before-action check: add a message and re-render the
				// view for non-AJAX requests.
				AddCreditsInsufficientMessage();
	
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
    
		    return result;
		}
		
		protected virtual ActionResult IndexInternal()
		{
		
			// InitModel can start a redirect, and in that case no view is rendered and an empty
			// result is returned.
			InitModel();
			
			if (IsRequestBeingRedirected)
				return new EmptyResult();
				
			// When AvoidInitializingElements is set, element and view-action setup is skipped but
			// the view is still rendered with the model.
			if (!AvoidInitializingElements)
			{
    			InitializeElements();
			    this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
    
		protected virtual void ProcessIndexBoundArguments()
		{
		}
    
    
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
			hyperlink.Append("Tendering/BidsAssessmentReport/Index");
			// For example, with perspective UNDEFINED this yields
			// "Tendering/BidsAssessmentReport/Index?Perspective=UNDEFINED", since the enum is
			// formatted by name.
			hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			return hyperlink.ToString();
		}
    
		protected override string GetHyperLink()
		{
			// Stays null when there is no model or when the model was created for an init action
			// other than Index.
			string hyperlink = null;
			if(Model != null)
			{
				if(Model.InitAction == BidsAssessmentReportInitActionEnum.Index)
				{
					hyperlink = GetIndexHyperLink();
				}
			}
			;return hyperlink;
		}
		
		protected override string GetPageId()
		{
			// A null model or a model with perspective UNDEFINED gets the screen id, and any other
			// perspective gets null.
			string pageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == BidsAssessmentReportPerspectiveEnum.UNDEFINED)
				{
					pageId = "10006225";
				}
			}
			else
			{
				pageId = "10006225";
			}
			;return pageId;
		}
		
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model yields null here; only a model with perspective
			// UNDEFINED gets the package id.
			string packageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == BidsAssessmentReportPerspectiveEnum.UNDEFINED)
				{
					packageId = "tendering.10006225";
				}
			}
			;return packageId;
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadFile(long? documentId)
		{
			// No new model is built for this action, so it works on whatever Model already holds.
			_downloadFileDocumentId = documentId;
			
			if(ModelStorageEnabled)
			{
				ProcessDownloadFileBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BidsAssessmentReport.DownloadFile"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadFile"))
				{
					result = DownloadFileInternal();
					this.ExecuteAfterActionMetaAction("DownloadFile");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
												ScreenCode + ".BidsAssessmentReport.DownloadFile",
												"BidsAssessmentReport", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadFile");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Renders the main view with elements and view actions initialized; the stored document id
		/// is not read here.
		/// </summary>
		protected virtual ActionResult DownloadFileInternal()
		{
		
			InitializeElements();
			this.InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessDownloadFileBoundArguments()
		{
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SendReport(long? procedureAssessmentId)
		{
			// Stored for ProcessSendReportBoundArguments and SendReportInternal; the pipeline that
			// follows matches DownloadFile.
			_sendReportProcedureAssessmentId = procedureAssessmentId;
			
			if(ModelStorageEnabled)
			{
				ProcessSendReportBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BidsAssessmentReport.SendReport"))
			{
				if (ExecuteBeforeActionMetaAction("SendReport"))
				{
					result = SendReportInternal();
					this.ExecuteAfterActionMetaAction("SendReport");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
												ScreenCode + ".BidsAssessmentReport.SendReport",
												"BidsAssessmentReport", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SendReport");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult SendReportInternal()
		{
		
			InitializeElements();
			this.InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessSendReportBoundArguments()
		{
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CreateAssessmentReport(long? selectedTemplate)
		{
			// The selected template id is kept in a field; this base version of
			// CreateAssessmentReportInternal does not read it.
			_createAssessmentReportSelectedTemplate = selectedTemplate;
			
			if(ModelStorageEnabled)
			{
				ProcessCreateAssessmentReportBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BidsAssessmentReport.CreateAssessmentReport"))
			{
				if (ExecuteBeforeActionMetaAction("CreateAssessmentReport"))
				{
					result = CreateAssessmentReportInternal();
					this.ExecuteAfterActionMetaAction("CreateAssessmentReport");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
												ScreenCode + ".BidsAssessmentReport.CreateAssessmentReport",
												"BidsAssessmentReport", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateAssessmentReport");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult CreateAssessmentReportInternal()
		{
		
			InitializeElements();
			this.InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessCreateAssessmentReportBoundArguments()
		{
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnReportTemplateUploaded(string popupModelKey)
		{
			// The popup model key is stored before the hooks run; as with the other non-Index
			// actions, no model is created.
			_onReportTemplateUploadedPopupModelKey = popupModelKey;
			
			if(ModelStorageEnabled)
			{
				ProcessOnReportTemplateUploadedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("BidsAssessmentReport.OnReportTemplateUploaded"))
			{
				if (ExecuteBeforeActionMetaAction("OnReportTemplateUploaded"))
				{
					result = OnReportTemplateUploadedInternal();
					this.ExecuteAfterActionMetaAction("OnReportTemplateUploaded");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, 
												ScreenCode + ".BidsAssessmentReport.OnReportTemplateUploaded",
												"BidsAssessmentReport", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnReportTemplateUploaded");
					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult OnReportTemplateUploadedInternal()
		{
		
			InitializeElements();
			this.InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessOnReportTemplateUploadedBoundArguments()
		{
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GeneratedReportsGridOrderBy(string columnId, string sort)
		{
			// Unlike the other actions, sorting skips the credit and meta-action checks and calls
			// the Internal method directly.
			return GeneratedReportsGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// This method provides the order by actions for the fields in the 'GeneratedReportsGrid'.
		/// </summary>
		/// <param name="columnId">The column to be ordered by.</param>
		/// <param name="sort">ASC or DESC to determine the order by method.</param>
		/// <returns>ActionResult object that is the response to the controllers associated to an HTML page.</returns>
		protected virtual ActionResult GeneratedReportsGridOrderByInternal(string columnId, string sort)
		{
			// Returns an empty result for every column and sort direction.
			return new EmptyResult();
		}
    
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, the service is not called and the page name
			// is not set, so the model stays as it was built.
			if (!AvoidCallingInitTransaction)
			{
				InitBidsAssessmentReportModelResponseMessage response =  null;
				// The proxy is disposed at the end of the using block, so FillModel works on the
				// response after the service client is closed.
				using (TenderingServiceClient proxy = new TenderingServiceClient())
				{
					InitBidsAssessmentReportModelRequestMessage request = new InitBidsAssessmentReportModelRequestMessage(this.CurrentUserContext);
					// FillInitModelRequestMessage adds request data on top of the current user
					// context passed to the constructor.
					FillInitModelRequestMessage(request);
					response = proxy.InitBidsAssessmentReportModel(request);
				}
				FillModel(response);
				// Set after FillModel, from the screen label for ScreenCode and
				// "BidsAssessmentReport".
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"BidsAssessmentReport"));
			}
		}
	}
}
