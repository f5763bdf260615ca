using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Tracking;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Common.Professional;
using Fenlalio.CommonLibrary.Common.DocumentStore;
using Fenlalio.CommonLibrary.MvcBase.Utility;
using Fenlalio.CommonLibrary.Common.MultilanguageString;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcLib.MVCManager;
using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.MetaModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Utility.Printing;
using Fenlalio.CommonLibrary.MvcLib.MVCManager.DownloadFile;
using Fenlalio.CommonLibrary.MvcLib.MVCManager.WordCreator;
using Fenlalio.CommonLibrary.MvcLib.MVCManager.ExcelCreator;
using Fenlalio.CommonLibrary.MvcLib.ClipboardChunksManager;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CategorizationSystem.MetaModel;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// Base class for MVC controller of screen ObjectContextManagementBulkAction
	/// </summary>
	public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
	{
		/// <summary>
		/// Initializes ValueNodes with InitializeChildNodes()
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each container is created and its child nodes are initialized so that later reads
			// and writes of SearchCriteria and the node lists find an object.
			this.Model.SearchCriteria.Value = new MetaObjectContextSearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
			this.Model.MetaObjectContextsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
			this.Model.MetaObjectContextsSelected.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Empty action that completes any arrax call on this screen.
		/// This action can be overridden to provide specific behavior if needed.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A new model is built only when model storage is off and none exists yet. Otherwise
			// the existing model is updated in place.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				InitializeModel(false);
			}

			// Posted form values are applied before the credit and rule checks, so a re-rendered
			// view shows what the user submitted.
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();

			ActionResult retVal = new EmptyResult();

			// The credit check comes before the pre-action rule here too. A failed rule or a
			// missing credit never runs PrintPDFInternal.
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					retVal = PrintPDFInternal(frmData);

					ExecuteAfterActionMetaAction("PrintPDF");
					
					if (this.IsActionSuccesful())
					{
						// The credit key is the screen code followed by
						// ".ObjectContextManagementBulkAction.PrintPDF".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.PrintPDF", "ObjectContextManagementBulkAction", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// Ajax callers receive only the message through an EmptyResult, and other
					// callers get the view again.
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						
						retVal = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					
					retVal = View(this.ViewName, this.Model);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Empty action that completes any arrax call on this screen.
		/// This action can be overridden to provide specific behavior if needed.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Method used to update the Model state from a forms data
		/// This method can be overridden if specific behavior is needed. Please keep in mind that there should always be a call to the base method if that is the case.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}

		/// <summary>
		/// Updates data of MainForm
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Loads extensible values
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Creates a new instance of type ObjectContextManagementBulkActionModel based on init parameters.
		/// </summary>
		protected override ObjectContextManagementBulkActionModel CreateModel()
		{
			// This depends on _currentInitAction and _currentPerspective having been set by the
			// calling action.
			return new ObjectContextManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// Associated action for the Activate perspective
		/// </summary>
		/// <param name="perspective">Used to identify the state of the active view</param>
		/// <param name="currentInitAction">Used to identify the way the model was created</param>
		/// <param name="allWords2Search">Value that can be bound to the search string used. Value can be bound using URL or POST values.</param>
		/// <param name="pageNumber">Value that can be bound to the TablePagingBoundary. Value can be bound using URL or POST values.</param>
		/// <param name="startIdx">Value that can be bound to the text box entry. Value can be bound using URL or POST values.</param>
		/// <param name="endIdx">Value that can be bound to the text box entry. Value can be bound using URL or POST values.</param>
		/// <param name="currentPagingStyle">Value that can be bound to the ComboBox entry. Value can be bound using URL or POST values.</param>
		/// <param name="displayAdvancedParams">Value that can be bound to the hidden entry. Value can be bound using URL or POST values.</param>
		/// <param name="orderParam">Value that can be bound to the ComboBox entry. Value can be bound using URL or POST values.</param>
		/// <param name="searchExecuted">Value that can be bound to the LabeledEntryExt. Value can be bound using URL or POST values.</param>
		/// <param name="name">Value that can be bound to the textbox entry. Value can be bound using URL or POST values.</param>
		/// <param name="fieldName">Value that can be bound to the textbox entry. Value can be bound using URL or POST values.</param>
		/// <param name="objectClassName">Value that can be bound to the textbox entry. Value can be bound using URL or POST values.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Activate(ObjectContextManagementBulkActionPerspectiveEnum? perspective, ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MetaObjectContextSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string fieldName, string objectClassName)
		{
			// Assigning parameters for later access
			this._currentPerspective = perspective;
			// The request values are kept in fields because ProcessActivateBoundArguments takes no
			// arguments. It runs later, either directly or as the callback given to
			// InitializeModel.
			this._activateAllWords2Search = allWords2Search;
			this._activatePageNumber = pageNumber;
			this._activateStartIdx = startIdx;
			this._activateEndIdx = endIdx;
			this._activateCurrentPagingStyle = currentPagingStyle;
			this._activateDisplayAdvancedParams = displayAdvancedParams;
			this._activateOrderParam = orderParam;
			this._activateSearchExecuted = searchExecuted;
			this._activateName = name;
			this._activateFieldName = fieldName;
			this._activateObjectClassName = objectClassName;

			// Recreate model for selected variant (into local variable for thread safety)
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				// The model is built in a local variable and assigned in one step. Without a
				// requested perspective it falls back to the Activate perspective, matching the
				// branch below.
				var modelStorageTemp = new ObjectContextManagementBulkActionModel(ObjectContextManagementBulkActionInitActionEnum.Activate, _currentPerspective.HasValue ? _currentPerspective.Value : ObjectContextManagementBulkActionPerspectiveEnum.Activate); // Set to the specified variant
				this.Model = modelStorageTemp;
				
				AfterModelInstanciation();

				// Order matters here. InitializeModelAttributes creates SearchCriteria.Value and
				// the node lists, and ProcessActivateBoundArguments then writes into
				// SearchCriteria.Value, so swapping the two would write into a missing object.
				InitializeModelAttributes();
				
				ProcessActivateBoundArguments();
	
				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}

			// Set current perspective within the model if needed
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = ObjectContextManagementBulkActionPerspectiveEnum.Activate;
				}

				// CreateModel reads _currentInitAction and _currentPerspective, so both must be
				// set before InitializeModel runs.
				_currentInitAction = ObjectContextManagementBulkActionInitActionEnum.Activate;

				// The bound request values are applied through this callback so they reach the
				// model created inside InitializeModel.
				this.InitializeModel(true, new Action(ProcessActivateBoundArguments));

				// The page title is the screen label for this screen code, with the given text
				// passed as its value.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "MetaObjectContext Bulk Action"));
			}

			ActionResult retVal = new EmptyResult();

			// The credit check runs before the pre-action rule, so a user without credits never
			// reaches the rule. Credits are only consumed when the action completes and
			// IsActionSuccesful is true after the after-action rule.
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.Activate"))
			{
				if (ExecuteBeforeActionMetaAction("Activate"))
				{
					retVal = ActivateInternal();

					ExecuteAfterActionMetaAction("Activate");
					
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.Activate", "ObjectContextManagementBulkAction", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
					// Ajax requests get an EmptyResult with only the added message, while normal
					// requests get the full view re-rendered.
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						
						retVal = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					
					retVal = View(this.ViewName, this.Model);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Assigns attributes sent as arguments to the corresponding model attribute for further processing.
		/// This method can be overridden if specific behavior is needed. Please keep in mind that there should always be a call to the base method if that is the case.
		/// </summary>
		protected virtual void ProcessActivateBoundArguments()
		{
			// Assigning parameters for UI usage
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			// Each value is copied as received, including nulls for parameters missing from the
			// URL or POST data.
			this.Model.PageNumber.Value = _activatePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			this.Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			this.Model.SearchExecuted.Value = _activateSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _activateName;
			this.Model.SearchCriteria.Value.FieldName.Value = _activateFieldName;
			this.Model.SearchCriteria.Value.ObjectClassName.Value = _activateObjectClassName;
		}

		/// <summary>
		/// Gets link for action that triggered the creation of this model and view
		/// </summary>
		protected virtual string GetActivateHyperLink()
		{
			StringBuilder strBldr = new StringBuilder();

			strBldr.Append("Common/ObjectContextManagementBulkAction/Activate");

			// Perspective is always the first query parameter and opens the query with '?', so
			// every parameter after it is joined with '&'. For example:
			// Common/ObjectContextManagementBulkAction/Activate?Perspective=Activate&PageNumber=2&SearchExecuted=True.
			strBldr.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			// isControllingGetParameter is never set to true, so each branch below appends '&'.
			bool isControllingGetParameter = false;
			// SearchCriteria is checked before its Value is read. Parameters with no value are
			// left out of the link, and Activate then receives them as null.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				// The wrapper's ToString result is escaped as query data before it is appended.
				strBldr.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.ToString()));
				isControllingGetParameter = false;
			}

			if (this.Model.PageNumber.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				isControllingGetParameter = false;
			}

			if (this.Model.CurrentPagingStyle.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				isControllingGetParameter = false;
			}

			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				isControllingGetParameter = false;
			}

			if (this.Model.SearchExecuted.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("Name={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Name.ToString()));
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.FieldName.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("FieldName={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.FieldName.ToString()));
				isControllingGetParameter = false;
			}

			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ObjectClassName.HasValue)
			{
				strBldr.Append(isControllingGetParameter ? '?' : '&');
				strBldr.AppendFormat("ObjectClassName={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.ObjectClassName.ToString()));
				isControllingGetParameter = false;
			}

			return strBldr.ToString();
		}
	}
}
