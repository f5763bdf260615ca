/*
 * Runs the bulk-delete screen for email templates and its PDF print action. Delete stores its
 * query-string arguments in fields, rebuilds the model when model storage is enabled or no model
 * exists, and then applies those arguments in a fixed order: search criteria and trees first, then
 * the bound arguments, then the defaults. Delete and PrintPDF both check credits and a
 * before-action hook, run their internal action, run the after-action hook, and call
 * CreditViewAction only when IsActionSuccesful reports success. When a check fails, a non-Ajax
 * request gets the view again with a message, while an Ajax request gets an EmptyResult.
 */
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.Mvc;
using System.ComponentModel;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Model = AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>  
    {
        /// <summary>
        /// Sets only values that are still unset. Delete calls it after ProcessDeleteBoundArguments
        /// so that bound arguments win over these defaults. It also reads SearchCriteria.Value, so
        /// InitializeModelAttributes must run first.
        /// </summary>
        protected override void SetModelDefaultValues()
        {	if (!Model.CustomSearchMode.HasValue)
			{	Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{	Model.CurrentPagingStyle.Value = 0; 
			}
			if (!Model.SearchExecuted.HasValue)
			{	Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{	Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// StartIndex and EndIndex describe the first page: a DefaultGridPageSize of 20
				// gives rows 1 to 20.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// Int32.Parse throws if the DefaultGridPageSize app setting is absent or not an
				// integer.
				Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{	Model.PageNumber.Value = 0; 
			}
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{	Model.SearchCriteria.Value.OrderParam.Value = EmailTemplateIndexedSearchOrderParamDataContract.CreateDateDescending;
			}
		}

		/// <summary>
		/// Replaces the search criteria and the row, column and selected-id trees with new
		/// instances, so anything they held before is lost. Each tree gets its child nodes
		/// initialized right after it is created.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			Model.EmailTemplatesSelected.Value = new NodeBase<Int64ValueNode>();
			Model.EmailTemplatesSelected.Value.InitializeChildNodes();
		}

		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Without model storage a posted request may have no model yet, so one is created
			// before the form data is applied to it.
			if (!ModelStorageEnabled && Model == null)
			{
				this.InitializeModel(false);
			}
	
			// Form values reach the value nodes before the credit check, so a view shown again
			// after a failed check displays what was posted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult for Ajax requests whose checks fail.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if(IsActionSuccesful())
					{
						// The credited key is prefixed with ScreenCode, while the key passed to
						// HasCreditsToPerformAction is not.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.PrintPDF", "EmailTemplateManagementBulkAction", "Community");
						
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, Model);
					}

				}
	
				
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// The default body only renders the screen view again; an override replaces what PrintPDF
		/// returns on success.
		/// </summary>
		virtual protected ActionResult PrintPDFInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(ViewName, Model);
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
		/// Passes _currentPerspective as it is, while Delete's own rebuild substitutes perspective
		/// value 1 when none was given.
		/// </summary>
		protected override EmailTemplateManagementBulkActionModel CreateModel()
		{
			return new EmailTemplateManagementBulkActionModel(EmailTemplateManagementBulkActionInitActionEnum.Delete, _currentPerspective);
		}

		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate) 
        { 
			// The arguments are kept in fields because ProcessDeleteBoundArguments takes no
			// parameters and applies them only after the model has been rebuilt.
			_currentPerspective = perspective;
			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteName = name;
			_deleteDescription = description;
			_deleteHTMLCode = hTMLCode;
			_deleteLanguage = language;
			
			DateTime parsedCreateDate;
			// A date that fails DateTime.TryParse, including a null or empty string, becomes null
			// and no error is raised. Parsing follows the current culture's date format.
			if (DateTime.TryParse(createDate, out parsedCreateDate))
			{
			   _deleteCreateDate = parsedCreateDate;
			}
			else
			{
			   _deleteCreateDate = null;
			}

			DateTime parsedVersionDate;
			if (DateTime.TryParse(versionDate, out parsedVersionDate))
			{
			   _deleteVersionDate = parsedVersionDate;
			}
			else
			{
			   _deleteVersionDate = null;
			}

			// The model is rebuilt here when storage is enabled or when no model exists yet, so
			// the query-string arguments stored above are applied to it.
			if (this.ModelStorageEnabled || Model == null)
			{
				this.BeforeModelInstanciation();
				// With no perspective argument, the enum value 1 is used.
				Model = new AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel(EmailTemplateManagementBulkActionInitActionEnum.Delete, (EmailTemplateManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				// Must sit between InitializeModelAttributes, which creates SearchCriteria, and
				// SetModelDefaultValues, which fills only what this step left unset.
				ProcessDeleteBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");
					if(IsActionSuccesful())
					{
						// Reached only after DeleteInternal and the after-action hook have both
						// run.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.Delete", "EmailTemplateManagementBulkAction", "Community");
						
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Delete");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
				
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
        }

		/// <summary>
		/// Copies every stored argument onto the model, nulls included. startIdx and endIdx go to
		/// SearchCriteria.StartIdx and EndIdx, not to the model's StartIndex and EndIndex, which
		/// SetModelDefaultValues fills.
		/// </summary>
		virtual protected void ProcessDeleteBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.HTMLCode.Value = _deleteHTMLCode;
			Model.SearchCriteria.Value.Language.Value = _deleteLanguage;
			Model.SearchCriteria.Value.CreateDate.Value = _deleteCreateDate;
			Model.SearchCriteria.Value.VersionDate.Value = _deleteVersionDate;
		}
	}
}
