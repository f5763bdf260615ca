using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using EntitiesBase = Fenlalio.CommonLibrary.EntitiesBase;
using GlobalBase = Fenlalio.CommonLibrary.GlobalBase;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using Services = Fenlalio.CommonLibrary.Services;
using Xml = Fenlalio.CommonLibrary.Xml;
using UtilitiesSerializersXml = Fenlalio.CommonLibrary.Utilities.Serializers.Xml;

using FrameworkConstants = Fenlalio.CommonLibrary.Common.Constants.FrameworkConstants;
using CatalogConstants = Fenlalio.CommonLibrary.Common.Constants.CatalogConstants;
using InnerLogLevel = Fenlalio.CommonLibrary.Common.Enums.LoggingEnums.InnerLogLevel;
using ProcessMode = Fenlalio.CommonLibrary.Common.Enums.CatalogEnums.ProcessMode;

using NWAssemblyConstants = AlneDex.Constants.NWAssemblyConstants;
using NWFrameworkConstants = AlneDex.Constants.NWFrameworkConstants;
using NWCatalogConstants = AlneDex.Constants.NWCatalogConstants;

using ActionContext = Fenlalio.CommonLibrary.MvcLib.ViewElements.ActionContext;
using AfterExecuteActionHandler = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.AfterExecuteActionHandler;
using AfterFinishGetResponseHandler = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.AfterFinishGetResponseHandler;
using BeforeExecuteActionHandler = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.BeforeExecuteActionHandler;
using BeforeGetResponsePropertyHandler = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.BeforeGetResponsePropertyHandler;
using BeforeSenderConfigurationHandler = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.BeforeSenderConfigurationHandler;
using ChildActionType = Fenlalio.CommonLibrary.Common.Enums.WorkflowEnums.ChildActionType;
using ComponentRenderer = Fenlalio.CommonLibrary.MvcLib.ViewElements.ComponentRenderer;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using ContainerManager = Fenlalio.CommonLibrary.Container.ContainerManager;
using ContainerServiceDescription = Fenlalio.CommonLibrary.Container.ContainerServiceDescription;
using ControllerContext = Fenlalio.CommonLibrary.MvcLib.Controller.ControllerContext;
using ControllerLogic = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.ControllerLogic;
using DataKeys = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.DataKeys;
using DisplayMode = Fenlalio.CommonLibrary.MvcBase.LanguageSupport.Enums.DisplayMode;
using Dump = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.Dump;
using EncodingMode = Fenlalio.CommonLibrary.MvcBase.Common.Enums.EncodingMode;
using Expression = Fenlalio.CommonLibrary.Expressions.ExpressionBase;
using ExpressionTree = Fenlalio.CommonLibrary.Expressions.ExpressionTree;
using FieldMode = Fenlalio.CommonLibrary.MvcBase.Common.Enums.FieldMode;
using FaultContainer = Fenlalio.CommonLibrary.Application.FaultContainer;
using File = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.File;
using FormElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFormElement;
using GenerateControlDelegate = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.GenerateControlDelegate;
using GenericException = Fenlalio.CommonLibrary.Application.GenericException;
using GetSessionValueDelegate = Fenlalio.CommonLibrary.MvcLib.ViewElements.GetSessionValueDelegate;
using ID = Fenlalio.CommonLibrary.Common.Enums.InitializationEnums.ID;
using IMVCViewControl = Fenlalio.CommonLibrary.MvcLib.Common.Controls.IMVCViewControl;
using InitActionType = Fenlalio.CommonLibrary.Common.Enums.WorkflowEnums.InitActionType;
using InputMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements.InputMode;
using Keyword = Fenlalio.CommonLibrary.Common.Enums.WorkflowEnums.Keyword;
using LogContext = Fenlalio.CommonLibrary.Logging.LogContext;
using LogManager = Fenlalio.CommonLibrary.Logging.LogManager;
using LogMessage = Fenlalio.CommonLibrary.Logging.LogMessage;
using LogReferenceMode = Fenlalio.CommonLibrary.Logging.LogReferenceMode;
using LogTitle = Fenlalio.CommonLibrary.Logging.LogTitle;
using LogTitleFactory = Fenlalio.CommonLibrary.Logging.LogTitleFactory;
using MainRequestResult = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.MainRequestResult;
using Method = Fenlalio.CommonLibrary.Common.Enums.HttpEnums.Method;
using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using MVCViewHyperlink = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHyperlink;
using MVCViewInputElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewInputElement;
using MVCViewDropdownList = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDropdownList;
using MVCViewHtmlElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewHtmlElement;
using MVCViewInputDropDown = Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements.MVCViewInputDropDown;
using MVCViewFormElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFormElement;
using MVCViewGrid = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid;
using MVCViewGridColumn = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn;
using MVCViewGridImageColumn = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridImageColumn;
using MVCViewGridHyperlinkColumn = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHyperlinkColumn;
using MVCViewGridStringColumn = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridStringColumn;
using MVCViewHiddenField = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHiddenField;
using MVCViewInputDateTime = Fenlalio.CommonLibrary.MvcBase.LanguageSupport.Controls.MVCViewInputDateTime;
using MVCViewInputFile = Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements.MVCViewInputFile;
using MVCViewInputSubmit = Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements.MVCViewInputSubmit;
using MVCViewPageElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewPageElement;
using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
using MVCViewSweet2AlertBoxType = Fenlalio.CommonLibrary.MvcLib.ViewElements.JS.MVCViewSweet2AlertBox.MVCViewSweet2AlertBoxType;
using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using MVCViewTableRow = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
using Name = Fenlalio.CommonLibrary.Common.Enums.InitializationEnums.Name;
using NodeBase = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase;
using ObjectValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ObjectValueNode;
using OrderDirection = Fenlalio.CommonLibrary.Common.Enums.CatalogEnums.OrderDirection;
using Pair = Fenlalio.CommonLibrary.Common.Pair;
using Parameter = Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameter;
using ParseField = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.ParseField;
using PaginatorStyleType = Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType;
using EnforcementMode =  Fenlalio.CommonLibrary.MvcBase.MultiLanguageSupport.Enums.EnforcementMode;
using Perspective = Fenlalio.CommonLibrary.Common.Enums.CatalogEnums.PerspectiveType;

using Request = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.Request;
using Response = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.Response;
using SendClient = Fenlalio.CommonLibrary.MvcLib.ServiceProxy.SendClient;
using SessionParameterItem = Fenlalio.CommonLibrary.MvcLib.ViewElements.SessionParameterItem;
using SessionParameterItemCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.SessionParameterItemCollection;
using Strings = Fenlalio.CommonLibrary.Common.Strings;
using StringComparer = Fenlalio.CommonLibrary.Utilities.StringComparer;
using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using TableMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements.TableMode;
using Thread = Fenlalio.CommonLibrary.Threading.Thread;
using Utilities = Fenlalio.CommonLibrary.MvcLib.Common.Utilities;
using UtilitiesXml = Fenlalio.CommonLibrary.MvcLib.Utilities.XML;
using ValueNodeBase = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase;
using ValidatorBase = Fenlalio.CommonLibrary.Validators.ValidatorBase;
using Values = Fenlalio.CommonLibrary.Common.Constants.Values;
using ValueType = Fenlalio.CommonLibrary.Common.Enums.DatatypeEnums.ValueType;
using FenlalioFileStream = Fenlalio.CommonLibrary.Common.FenlalioFileStream;
using WebFormViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewWebFormViewElement;
using WorkflowMode = Fenlalio.CommonLibrary.Common.Enums.WorkflowEnums.WorkflowMode;
using WorkflowStateType = Fenlalio.CommonLibrary.Common.Enums.WorkflowEnums.WorkflowStateType;
using XmlNode = System.Xml.XmlNode;
using XmlSerializers = Fenlalio.CommonLibrary.Utilities.Serializers.Xml;

using Picker = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Picker;
using JQUICalendarInputDate =  Fenlalio.CommonLibrary.MvcLib.ViewElements.JQuery.JQUICalendarInputDate;
using JQUICalendarInputControl = Fenlalio.CommonLibrary.MvcLib.ViewElements.JQuery.JQUICalendarInputControl;
using MVCViewInputField = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewInputField;

using FenlalioEnums =  Fenlalio.CommonLibrary.Common.Enums;
using AjaxMethod =  Fenlalio.CommonLibrary.Common.Enums.HttpEnums.AjaxMethod;
using ResultCode =  Fenlalio.CommonLibrary.Common.Enums.CatalogEnums.ResultCode;
using FaultType =  Fenlalio.CommonLibrary.EntitiesBase.Enums.FaultType;
using LogSource = Fenlalio.CommonLibrary.Logging.Enums.LogSource;
using EventLogEntryType = System.Diagnostics.EventLogEntryType;
using ParsingAndValidationMode = Fenlalio.CommonLibrary.Common.Enums.CatalogEnums.ParsingAndValidationMode;

using MVCViewDynamicGrid =  Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid;
using InspectionType =  Fenlalio.CommonLibrary.EntitiesBase.Enums.InspectionType;
using PriorityType =  Fenlalio.CommonLibrary.EntitiesBase.Enums.PriorityType;

using IWorkflowCommand = Fenlalio.CommonLibrary.Common.Interfaces.IWorkflowCommand;
using WorkflowCommand = Fenlalio.CommonLibrary.Common.WorkflowCommand;
using DisplayType = Fenlalio.CommonLibrary.Common.Enums.InitializationEnums.DisplayType;

using App = Fenlalio.CommonLibrary.Application.App;
using CurrentUser = Fenlalio.CommonLibrary.Common.CurrentUser;
using NWConstants = AlneDex.Mvc.Community.Constants;
using CommonConstants = Fenlalio.CommonLibrary.Common.Constants;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        /// <summary>
        /// Screen code sent to the service as ControllerScreenCode in the initial request.
        /// </summary>
        public override string ScreenCode
        {
            get { return NWConstants.USERACTIONSCREENCODE_TENDERING_COMPARATIVEEVALUATIONINDEX_PAGE; }
        }
		
		
		/// <summary>
		/// Fills the page model from the initial service response. Each field is overwritten only
		/// when the response supplies it: non-null for objects, non-empty for collections, and
		/// HasValue for nullable scalars.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationManagementModelResponseMessage resp)
			{
				// An empty or null result collection leaves the model's current value untouched
				// rather than clearing it; the same rule applies to every collection below.
				if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
				{
					
					Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
					// OriginalValue is set to the same value just assigned, so a freshly loaded
					// field starts with no difference between its value and its original value.
					Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
				}
			
				if (resp.SearchCriteria != null)
				{
					
						Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
					Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
				}
			
					// Nullable scalars are copied only when the response carries a value, so a
					// missing value keeps whatever the model already held.
					if (resp.DisplayAdvancedParams.HasValue)
					{
						Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
						Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
					}
			
					if (resp.SearchExecuted.HasValue)
					{
						Model.SearchExecuted.Value = resp.SearchExecuted;
						Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
					}
			
					if (resp.PageNumber.HasValue)
					{
						Model.PageNumber.Value = resp.PageNumber;
						Model.PageNumber.OriginalValue = Model.PageNumber.Value;
					}
			
					if (resp.StartIndex.HasValue)
					{
						Model.StartIndex.Value = resp.StartIndex;
						Model.StartIndex.OriginalValue = Model.StartIndex.Value;
					}
			
					if (resp.EndIndex.HasValue)
					{
						Model.EndIndex.Value = resp.EndIndex;
						Model.EndIndex.OriginalValue = Model.EndIndex.Value;
					}
			
				if (resp.CurrentPagingStyle.HasValue)
				{
					Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
					Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
				}
			
				if (resp.CustomSearchMode.HasValue)
				{
					Model.CustomSearchMode.Value = resp.CustomSearchMode;
					Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
				}
			
				if (resp.SelectedFolder != null)
				{
					
						Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
					Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
				}
			
				if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
				{
					
					Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
					Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
				}
			
				if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
				{
					
					Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
					Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
				}
			
				if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
				{
					
					Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
					Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
				}
			// This runs only after every field above has been assigned, so an override can rely on
			// the whole model, including OriginalValue, already being filled from the response.
			OnAfterFillModel();
			}


		/// <summary>
		/// Builds the initial request. It always starts from a fresh set of search parameters, so
		/// no earlier query state is carried over before FillQueryParameters fills it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitComparativeEvaluationManagementModelRequestMessage req)
		{
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			// This runs after the perspective, user and screen code are set, so
			// FillQueryParameters can read them from the request if it needs to.
			this.FillQueryParameters(req.InitialSearchParameters);
			// The init action name is sent only for the Index action; for any other init action it
			// is left unset.
			if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementInitActionEnum.Index.ToString();
			}
		}
		
		/// <summary>
		/// Sets the result list grid's paging style and its current page from the model.
		/// </summary>
		public virtual void SetGridState()
		{
			// The stored paging style is compared with the integer values of the grid paging enum;
			// a value matching neither PageNavigation nor LoadMore leaves the grid's paging style
			// as it is.
			if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.PageNavigation) && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageNavigation);
			}
			else if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.LoadMore) && Model.CurrentPagingStyle.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.LoadMore);
			}

			// The page size is never set on its own: it is applied only together with a page
			// number.
			if ((Model.PageNumber.Value != null))
			{
				// The page number and page size are applied only when the paging style chosen
				// above has left the grid with an active paginator; otherwise the stored page
				// number is ignored here.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
				{
					(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage) =  ((int)Model.PageNumber.Value) ;
					(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize) =  Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
				}
			}
			
		}
		
		/// <summary>
		/// Sets the custom query grid's paging style and its current page from the model.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// This uses the same paging style and page number as the result list grid, so
			// switching between standard and custom search keeps one shared paging state.
			if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.PageNavigation) && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageNavigation);
			}
			else if ((Model.CurrentPagingStyle.Value == (int)AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementGridPagingTypeEnum.LoadMore) && Model.CurrentPagingStyle.Value != null)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.LoadMore);
			}

			if ((Model.PageNumber.Value != null))
			{
				// The page number and page size are applied only when the dynamic grid has an
				// active paginator.
				if (_grdCustomQueryResultGrid.ActivePaginator != null)
				{
					(_grdCustomQueryResultGrid.ActivePaginator.CurrentPage) =  ((int)Model.PageNumber.Value) ;
					(_grdCustomQueryResultGrid.ActivePaginator.PageSize) =  Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
				}
			}
			
		}
		
		/// <summary>
		/// Each title span is reset to a new, empty wrapper so that no title text from an earlier
		/// search stays on the page.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// Renders only the title area and the search-friendly text, not the whole page.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// The writer wraps the live response output, so both parts are written straight into
			// the current HTTP response in this order: the title cell first, then the
			// search-friendly text row.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
	}
}
