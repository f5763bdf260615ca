using System;
using System.Web.Mvc;
using System.Text;
using System.Resources;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated //ATTENTION! Do not refactor namespace, it is correspondence with type declaration below
{
	//ATTENTION! Do not rename declaration, because this is will be used while processing (searching by name for finding place) by xslt
	public abstract partial class OpportunityDetailControllerGenerated: CommunityControllerBase<OpportunityDetailModel> //ATTENTION! Do not refactor class declaration, it is used while processing by xslt
	{
		
        #region Index
        /// <summary>
		/// Init method (perspective) to process method parameter requests 
		/// </summary>

		/// <summary>
		/// Temporary storage for method's "noticeUID" parameter processing
		/// </summary>
		/// <summary>
		/// Temporary storage for method's "widgetGuid" parameter processing
		/// </summary>
		/// <summary>
		/// Temporary storage for method's "isFromPublicArea" parameter processing
		/// </summary>
		/// <summary>
		/// Temporary storage for method's "isModal" parameter processing
		/// </summary>
		
		
		
		/// <summary>
        /// Initialization and setting values of model for default 
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			// Every Display flag defaults to true and the other flags default to false. A value
			// the model already holds is kept, so a value bound from the request or from storage
			// takes precedence.
			if(!Model.DisplayQuestionaire.HasValue) Model.DisplayQuestionaire.Value = true;
			if(!Model.DisplayObjectOfTheContract.HasValue) Model.DisplayObjectOfTheContract.Value = true;
			if(!Model.DisplayTypeOfContract.HasValue) Model.DisplayTypeOfContract.Value = true;
			if(!Model.InterestedListToPublishPageNumber.HasValue) Model.InterestedListToPublishPageNumber.Value = 0;
			if(!Model.DisplayLegalFramework.HasValue) Model.DisplayLegalFramework.Value = true;
			if(!Model.DisplayAwardInformation.HasValue) Model.DisplayAwardInformation.Value = true;
			if(!Model.DisplayScheduling.HasValue) Model.DisplayScheduling.Value = true;
			if(!Model.DisplayNationalPublishingDate.HasValue) Model.DisplayNationalPublishingDate.Value = true;
			if(!Model.DisplayReplySubmissionDeadLineDate.HasValue) Model.DisplayReplySubmissionDeadLineDate.Value = true;
			if(!Model.DisplayContractLocation.HasValue) Model.DisplayContractLocation.Value = true;
			// Category descriptions start in the waiting-in-cache state, and the
			// LoadAsyncCategoryFromCache action is presumably polled against that state.
			if(!Model.LoadAsyncCategoryDescriptionFromCache.HasValue) Model.LoadAsyncCategoryDescriptionFromCache.Value = LoadCategoriesAsyncStateDataContract.WaitingInCache;
			if(!Model.DisplayBasePrice.HasValue) Model.DisplayBasePrice.Value = true;
			if(!Model.DisplayCPVCategory.HasValue) Model.DisplayCPVCategory.Value = true;
			if(!Model.DisplayBuyerName.HasValue) Model.DisplayBuyerName.Value = true;
			if(!Model.DisplayRequestReference.HasValue) Model.DisplayRequestReference.Value = true;
			if(!Model.DisplaySummaryInformation.HasValue) Model.DisplaySummaryInformation.Value = true;
			if(!Model.DisplayRequestName.HasValue) Model.DisplayRequestName.Value = true;
			if(!Model.IsFromPublicArea.HasValue) Model.IsFromPublicArea.Value = false;
			if(!Model.DisplayContractDocuments.HasValue) Model.DisplayContractDocuments.Value = true;
			if(!Model.DisplayProcedureType.HasValue) Model.DisplayProcedureType.Value = true;
			if(!Model.DisplayRequestDescription.HasValue) Model.DisplayRequestDescription.Value = true;
			// The start index is 1 and the end index comes from configuration, so with a
			// configured size of 20 the first window covers items 1 to 20 while the page number
			// stays at 0.
			if(!Model.InterestedListToPublishStartIdx.HasValue) Model.InterestedListToPublishStartIdx.Value = 1;
			// This throws when the DefaultGridDatasourceSize app setting is missing or not an
			// integer, because int.Parse rejects null and non-numeric text. It runs only when the
			// end index has no value yet.
			if(!Model.InterestedListToPublishEndIdx.HasValue) Model.InterestedListToPublishEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			if(!Model.AllowVisitsToThePlaceOfWork.HasValue) Model.AllowVisitsToThePlaceOfWork.Value = false;
			if(!Model.DisplayRequestPublishDate.HasValue) Model.DisplayRequestPublishDate.Value = true;
        }
		
		/// <summary>
        /// Model initialization with values that should always be executed
        /// </summary>
        protected override void InitializeModelAttributes()
		{	
			// This runs on every model creation before defaults are applied, so these holders are
			// always non-null objects when later steps touch them.
			Model.FinancialSettingsDoc.Value = new DocumentModel();
			
			Model.BuyerDossierCommercialAgreements.Value = new NodeBase<CommercialAgreementItemModelValueNode>();
			// The child collection is created right after the root node, so code that walks the
			// agreements tree never meets a node without child nodes.
			Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes();	
		}
		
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
		/// Creating model objects of type based on request parameters
		/// </summary>
		protected override OpportunityDetailModel CreateModel()
        {
			return new OpportunityDetailModel(OpportunityDetailInitActionEnum.Index, _currentPerspective);
        }
        
		/// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string noticeUID, string widgetGuid, string isFromPublicArea, string isModal)
        {
			// Parameters are held in fields instead of being bound straight to the model, so
			// overrides of ProcessIndexBoundArguments and IndexInternal can read them.
			_indexNoticeUID = noticeUID;
			_indexWidgetGuid = widgetGuid;
			_indexIsFromPublicArea = isFromPublicArea;
			_indexIsModal = isModal;
            
            // When model storage is off, none of the model setup runs, and the hooks and
            // IndexInternal work on whatever Model the base class provides.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Only the Index action builds a fresh model here; the other actions reuse
                // whatever Model the base class supplies. A null perspective is cast from 0, which
                // is the enum default that GetPageId and GetPackageId match on.
                Model = new OpportunityDetailModel(OpportunityDetailInitActionEnum.Index, (OpportunityDetailPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0)); 

				AfterModelInstanciation();
				
				// model must be initialized after it is instantiated and before setting default values, because some initialization may be in base constructors
				InitializeModelAttributes();

				// Bound arguments are processed before defaults are applied, so any model value
				// set here from the request survives, because SetModelDefaultValues only fills
				// values that have none yet.
				ProcessIndexBoundArguments();
				// This must run after InitializeModelAttributes and ProcessIndexBoundArguments,
				// because each default is applied only when the value is still missing.
				SetModelDefaultValues();

                // The context URL is updated only after the model is fully initialized, because
                // the link may be built from model values such as the perspective.
                this.UpdateCurrentContextUrl();
            }
            
			ActionResult newActionResult = new EmptyResult();
			
			// The internal action and the after hook run only when the before hook succeeds. When
			// it fails, the after hook is skipped.
			if(ExecuteBeforeActionMetaAction("Index"))
			{
				newActionResult = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Index");

				// After a failed before hook, an AJAX request gets an EmptyResult, while a normal
				// request gets the page view with the failure message added.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
        
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			
			InitModel();
			
			// redirect action results
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

            // Subclasses can set AvoidInitializingElements to skip building page elements and view
            // actions; the view is still returned.
            if(!AvoidInitializingElements)
            {
				InitializeElements();
				InitializeViewActions();
            }
            
			// result is view with specific view and current model
			return View(ViewName, Model);			
        }
        
        /// <summary>
        /// Processing and binding before selection from database of method's request parameters that were declared in method header
        /// To be used when bind variable is used in column where condition or there is need of other processing, e.g CalculateHours usage
        /// </summary>
		protected virtual void ProcessIndexBoundArguments()
        {
		}
		
		///<summary>
		/// Helper method to generate hyperlink with specified parameters from current model values(used for RSS, Print PDF and links between pages)
		///</summary>
		protected virtual string GetIndexHyperLink()
        {
			System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/OpportunityDetail/Index");
			// The link always carries the current perspective, so a link for the default
			// perspective reproduces the page id checks below.
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return sb.ToString();
        }

		protected override string GetHyperLink()
        {
			string result = null;

			// With no model, null is returned. Only the Index init action yields a link, so any
			// other init action also gives null.
			if(this.Model != null)
			{
				if(Model.InitAction == OpportunityDetailInitActionEnum.Index)
				{
					result = GetIndexHyperLink();
				}
			}

			return result;
        }

		protected override string GetPageId()
        {
			string result = null;

			// With no model, the default page id is returned. With a model whose perspective is
			// not the default, null is returned.
			if(this.Model != null)
			{
				if(Model.CurrentPerspective == default(OpportunityDetailPerspectiveEnum))
				{
					result = "12003842";
				}
			}
			else
			{
				result = "12003842";
			}

			return result;
        }

		protected override string GetPackageId()
        {
			string result = null;

			// Unlike GetPageId, this returns null when there is no model. The package id is given
			// only for the default perspective.
			if(this.Model != null)
			{
				if(Model.CurrentPerspective == default(OpportunityDetailPerspectiveEnum))
				{
					result = "tendering.12003842";
				}
			}

			return result;
        }

        #endregion Index
        
        #region CloseWindow
        
		
        /// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CloseWindow()
        {
			// The remaining actions follow the same pattern as Index. Hooks are looked up by the
			// action name string, so renaming a method also requires renaming that string.
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("CloseWindow"))
			{
				newActionResult = CloseWindowInternal();
				ExecuteAfterActionMetaAction("CloseWindow");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("CloseWindow");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
         
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult CloseWindowInternal()
        {
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }

        #endregion CloseWindow
        
        #region PrintPDF
        
		
        /// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PrintPDF()
        {
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("PrintPDF"))
			{
				newActionResult = PrintPDFInternal();
				ExecuteAfterActionMetaAction("PrintPDF");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("PrintPDF");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
         
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult PrintPDFInternal()
        {
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }

        #endregion PrintPDF

        #region RedirectToContractNotice
        
        
        /// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToContractNotice()
        {
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("RedirectToContractNotice"))
			{
				newActionResult = RedirectToContractNoticeInternal();
				ExecuteAfterActionMetaAction("RedirectToContractNotice");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("RedirectToContractNotice");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
         
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult RedirectToContractNoticeInternal()
        {
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }

        #endregion RedirectToContractNotice

        #region DownloadFile
        
		
		/// <summary>
		/// Temporary storage for method's "documentFileId" parameter processing
		/// </summary>
		/// <summary>
		/// Temporary storage for method's "documentId" parameter processing
		/// </summary>

		/// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadFile(long? documentFileId)
        {
			// The argument is only stored here. Nothing in this file binds it to the model, so an
			// override of ProcessDownloadFileBoundArguments or DownloadFileInternal has to read
			// it.
			_downloadFileDocumentFileId = documentFileId;

			// No model is created in this action. Bound argument processing runs only when model
			// storage is enabled, so with storage off the stored id is used only by code that
			// reads the field directly.
			if(ModelStorageEnabled)
            {
				ProcessDownloadFileBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("DownloadFile"))
			{
				newActionResult = DownloadFileInternal();
				ExecuteAfterActionMetaAction("DownloadFile");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("DownloadFile");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
        
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult DownloadFileInternal()
        {
			
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }
        
        /// <summary>
        /// Processing and binding before selection from database of method's request parameters that were declared in method header
        /// To be used when bind variable is used in column where condition or there is need of other processing, e.g CalculateHours usage
        /// </summary>
		protected virtual void ProcessDownloadFileBoundArguments()
        {
		}
		#endregion DownloadFile

        #region DownloadDocumentReport
        
		
		/// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DownloadDocumentReport(long? documentId)
        {
			// The stored id is read only by overrides, in the same way as for DownloadFile.
			_downloadDocumentReportDocumentId = documentId;

			if(ModelStorageEnabled)
            {
				ProcessDownloadDocumentReportBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("DownloadDocumentReport"))
			{
				newActionResult = DownloadDocumentReportInternal();
				ExecuteAfterActionMetaAction("DownloadDocumentReport");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("DownloadDocumentReport");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
        
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult DownloadDocumentReportInternal()
        {
			
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }
        
        /// <summary>
        /// Processing and binding before selection from database of method's request parameters that were declared in method header
        /// To be used when bind variable is used in column where condition or there is need of other processing, e.g CalculateHours usage
        /// </summary>
		protected virtual void ProcessDownloadDocumentReportBoundArguments()
        {
		}
		#endregion DownloadDocumentReport
		
       
        #region RedirectUserRegister
        
		
        /// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectUserRegister()
        {
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("RedirectUserRegister"))
			{
				newActionResult = RedirectUserRegisterInternal();
				ExecuteAfterActionMetaAction("RedirectUserRegister");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("RedirectUserRegister");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
         
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult RedirectUserRegisterInternal()
        {
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }

        #endregion RedirectUserRegister
		


        #region RedirectToContractNoticeView
        
		
		/// <summary>
		/// Temporary storage for method's "notice" parameter processing
		/// </summary>

		/// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectToContractNoticeView(string notice)
        {
			// The notice value is held for overrides of
			// ProcessRedirectToContractNoticeViewBoundArguments and
			// RedirectToContractNoticeViewInternal.
			_redirectToContractNoticeViewNotice = notice;

			if(ModelStorageEnabled)
            {
				ProcessRedirectToContractNoticeViewBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("RedirectToContractNoticeView"))
			{
				newActionResult = RedirectToContractNoticeViewInternal();
				ExecuteAfterActionMetaAction("RedirectToContractNoticeView");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("RedirectToContractNoticeView");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
        
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult RedirectToContractNoticeViewInternal()
        {
			
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }
        
        /// <summary>
        /// Processing and binding before selection from database of method's request parameters that were declared in method header
        /// To be used when bind variable is used in column where condition or there is need of other processing, e.g CalculateHours usage
        /// </summary>
		protected virtual void ProcessRedirectToContractNoticeViewBoundArguments()
        {
		}
		
		#endregion RedirectToContractNoticeView
		
		#region LoadAsyncCategoryFromCache
        
		
        /// <summary>
		/// Main action method that is called over HTTP GET method and this execution wrapped in Meta actions 
		/// if there are registered before/after plugins or error routines
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LoadAsyncCategoryFromCache()
        {
			// This action does no model setup and no argument processing, and relies on the model
			// state the base class already holds, including the async category loading state.
			ActionResult newActionResult = new EmptyResult();
			
			if(ExecuteBeforeActionMetaAction("LoadAsyncCategoryFromCache"))
			{
				newActionResult = LoadAsyncCategoryFromCacheInternal();
				ExecuteAfterActionMetaAction("LoadAsyncCategoryFromCache");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("LoadAsyncCategoryFromCache");

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					newActionResult = View(ViewName, Model);
				}
			}
			
			return newActionResult;
        }
         
        /// <summary>
		/// Overridable controller method for being able to edit without editing entire action
        /// </summary>
        protected virtual ActionResult LoadAsyncCategoryFromCacheInternal()
        {
			InitializeElements();
            InitializeViewActions();
			return View(ViewName, Model);			
        }

        #endregion LoadAsyncCategoryFromCache
    }
}
