/*
 * Builds and drives the widget-management search screen: lazy initializer methods create each view
 * element once, link it to its parent and attach its children, and CleanElements nulls those
 * fields so the next initialization rebuilds the tree. Index and PrintPDF share one flow:
 * optionally build the model, check credits, run the before-action hook, do the work, run the
 * after-action hook, and record a credit only on success. When Index builds a model, the order
 * matters: fresh attributes first, then bound query arguments, then defaults for whatever is still
 * unset. Perspective-specific grid title, help text and tooltip are resolved from the model's
 * current perspective.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using System.ServiceModel;
using System.Web.Routing;

using System.Xml.Serialization;
using System.Configuration;



using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using ServicesCommon = AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Data;
using ServicesDataCommon = AlneDex.Services.Community.Contracts.Tendering;

using AlneDex.Mvc.Community.Tendering.Models;


using AlneDex.Mvc.Community.Tendering.Helpers;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;



using MvcBaseAttributes = Fenlalio.CommonLibrary.MvcBase.Attributes;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
	{

		/// <summary>
		/// Creates the 2% spacer cell between the folders and tools boxes. ParentElement takes the
		/// boxes-row field's value at this moment, so if that row has not been initialized yet the
		/// parent stays null.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// The null check lets this run repeatedly without replacing an existing cell; only
			// CleanElements resets the field so a new cell gets built.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes } ;
			}
		}
		/// <summary>
		/// Creates the 32% tools cell and nests the tools link box inside it, so one call builds
		/// the whole cell subtree.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes } ;
				// A new child collection is needed before the Add below, because the cell is
				// constructed without children.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//element
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				//composite
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		/// <summary>
		/// Creates the tools link box; the dotted key passed to the constructor is distinct from
		/// the Id, which matches the element's position in the table tree.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// One empty wrapper serves as the initial HelpText and Title, so both start out
				// empty instead of null.
				var strEmpty = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = strEmpty, Title = strEmpty } ;
				#region **TRANSLATE**
				// Only Title is replaced; HelpText keeps the empty wrapper assigned at
				// construction.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
				#endregion
			}
		}

		/// <summary>
		/// Order matters here: the base elements and main form are built first, the search widget
		/// built there is then configured, and the after-initialize hook runs last so overrides see
		/// the finished tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			// DisplayAdvancedParams wraps a nullable bool, so the outer Value is tested for null
			// and the inner Value is copied; when it is null the widget keeps its own setting.
			if(this.Model.DisplayAdvancedParams.Value != null)
			{
				// The search widget field is dereferenced, so it has to be non-null after
				// InitializeMainFormElement runs.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			AddExtraFolders();

			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns placeholder text for the current perspective, or null when the key or
		/// perspective has no entry. For example, with LastModified and key "GridTitle", the result
		/// is "LAST MODIFIED WIDGETS" and the element, if given, receives the
		/// LastModified_GridTitle sentence code; any other key returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunitiesWidgetManagementPerspectiveEnum.LastModified:
					if(key == "GridTitle")
					{
						#region **TRANSLATE**
						result = new StringValueWrapper("LAST MODIFIED WIDGETS");
						// The element is optional, so callers that only need the text can pass
						// null and skip setting the sentence code.
						if (element != null) element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetManagement.LastModified_GridTitle");
						#endregion
						// This break leaves the switch directly, so nothing after the if runs for
						// a matched key.
						break;
					}
					break;
				case OpportunitiesWidgetManagementPerspectiveEnum.All:
					if(key == "GridTitle")
					{
						#region **TRANSLATE**
						result = new StringValueWrapper("ALL WIDGETS");
						if (element != null) element.SetSentenceCode("Community.Tendering.OpportunitiesWidgetManagement.All_GridTitle");
						#endregion
						break;
					}
					break;
				// The Default perspective defines no placeholders, so every key gets null.
				case OpportunitiesWidgetManagementPerspectiveEnum.Default: break;
			}
			return result;
		}
		/// <summary>
		/// Yields an empty wrapper for "GridTitle" under LastModified or All and null everywhere
		/// else, so callers can tell "defined but empty" from "not defined".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunitiesWidgetManagementPerspectiveEnum.LastModified:
					if(key == "GridTitle")
						result = new StringValueWrapper("");
					break;
				case OpportunitiesWidgetManagementPerspectiveEnum.All:
					if(key == "GridTitle")
						result = new StringValueWrapper("");
					break;
				case OpportunitiesWidgetManagementPerspectiveEnum.Default: break;
			}
			return result;
		}
		/// <summary>
		/// Follows the same rule as the help-text lookup: an empty wrapper for "GridTitle" under
		/// the two named perspectives, and null for other keys and for Default.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunitiesWidgetManagementPerspectiveEnum.LastModified:
					if(key == "GridTitle")
						result = new StringValueWrapper("");
					break;
				case OpportunitiesWidgetManagementPerspectiveEnum.All:
					if(key == "GridTitle")
						result = new StringValueWrapper("");
					break;
				case OpportunitiesWidgetManagementPerspectiveEnum.Default: break;
			}
			return result;
		}

		/// <summary>
		/// Signals the MVC instance to clean itself and destroy existing element references.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Because every initializer only builds when its field is null, clearing these fields
			// makes the next InitializeElements call rebuild the whole tree rather than reuse
			// stale elements.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtTitle = null;
			_txtDescription = null;
			_txtWidgetCode = null;
			_lkpCompanyCode = null;
			_hdnCompanyCodeHidden = null;
			_txtCompanyCodeText = null;
			_btnCompanyCodeButton = null;
			spnspnOpportunitiesWidgetCompanyLookup = null;
			_selMarketCode = null;
			_selProcedureProfileName = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkAllPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// Each default is applied only when the value has not been set yet, so values already
		/// bound from the query string survive.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			//apply defaults only if the value was not previously set before
			if(!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;

			} if(!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;

			} if(!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;

			} if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;

			} if(!Model.StartIndex.HasValue)
			{
				// Row indexes start at 1. With a configured page size of 20, a fresh model would
				// cover rows 1 to 20.
				Model.StartIndex.Value = 1;

			} if(!Model.EndIndex.HasValue)
			{
				// int.Parse throws when the DefaultGridPageSize app setting is missing
				// (ArgumentNullException) or not numeric (FormatException), so that setting has to
				// be present and numeric.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			} if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;

			} if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// SearchCriteria.Value is dereferenced here, so InitializeModelAttributes must
				// have run first. The default order is looked up by the perspective's enum name,
				// e.g. "LastModified".
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());

			}
		}

		/// <summary>
		/// Replaces the search criteria and both custom query trees with fresh empty instances,
		/// discarding any earlier contents; child nodes are initialized so later code can add rows
		/// and columns.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new OpportunitiesWidgetIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();

		}
		/// <summary>
		/// Shares Index's gated flow, but works from posted form data and does not rebuild the
		/// model when storage is enabled.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A model is created only when storage is off and none exists, so UpdateValueNodes
			// always has a model to write into.
			if(!this.ModelStorageEnabled && this.Model == null)
				InitializeModel();
			// Posted values are applied before the credit check, so even a refused request
			// re-renders with what the user submitted.
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// Stays EmptyResult on every refused Ajax request; only non-Ajax requests get the view
			// re-rendered.
			ActionResult result = new EmptyResult();
				if(HasCreditsToPerformAction("OpportunitiesWidgetManagement.PrintPDF")) {
					if(this.ExecuteBeforeActionMetaAction("PrintPDF"))
					{
						result = PrintPDFInternal(frmData);
						this.ExecuteAfterActionMetaAction("PrintPDF");
						if(this.IsActionSuccesful())
						{
							// A credit is recorded only when the action reports success, under the
							// key formed by the screen code plus the action path.
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.PrintPDF", "OpportunitiesWidgetManagement", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("PrintPDF");
						if(!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = View(this.ViewName, Model);
						}
					}

				} else {

					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}

				}
			return result;
		}
		/// <summary>
		/// Rebuilds the elements and renders the same view with the current model; overriding this
		/// changes the output without touching the credit and hook gating.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}

		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Create instance of the controller's model.
		/// </summary>
		protected override AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel CreateModel()
		{
			// Uses the perspective that Index stored in _currentPerspective, so a model created
			// this way follows the perspective of the current request.
			return new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel(OpportunitiesWidgetManagementInitActionEnum.Index, _currentPerspective);
		}


		/// <summary>
		/// Signals the controller to build the IndexManagement screen.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string description, string widgetCode, string companyCode, string companyCodeText, string marketCode, string procedureProfileName)
		{
			// Stored before any model exists, because CreateModel and the model construction below
			// both read this field.
			this._currentPerspective = perspective;

			#region bind arguments

			// Query arguments are kept in fields rather than written to the model, since the model
			// may only be created further down.
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexTitle = title;
			this._indexDescription = description;
			this._indexWidgetCode = widgetCode;
			this._indexCompanyCode = companyCode;
			this._indexCompanyCodeText = companyCodeText;
			this._indexMarketCode = marketCode;
			this._indexProcedureProfileName = procedureProfileName;
			#endregion bind arguments
			if(this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective falls back to LastModified, so a bare request opens the
				// last-modified view.
				this.Model = new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel(OpportunitiesWidgetManagementInitActionEnum.Index, _currentPerspective != null ? (AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum)_currentPerspective : OpportunitiesWidgetManagementPerspectiveEnum.LastModified);
				this.AfterModelInstanciation();

				#region initialize newly instanciated model's fields

				// Attributes come first because SetModelDefaultValues reads SearchCriteria.Value.
				// Bound arguments come before the defaults so the defaults fill only what the
				// request left unset.
				this.InitializeModelAttributes();

				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				#endregion
 
				UpdateCurrentContextUrl();
			}
			// Stays EmptyResult when an Ajax request is refused, because only the non-Ajax
			// branches assign a view.
			ActionResult result = new EmptyResult();

				// The credit check runs before the before-action hook, so a request without
				// credits never reaches the hook or IndexInternal.
				if(HasCreditsToPerformAction("OpportunitiesWidgetManagement.Index")) {
					if(this.ExecuteBeforeActionMetaAction("Index"))
					{
						result = IndexInternal();
						this.ExecuteAfterActionMetaAction("Index");
						if(this.IsActionSuccesful())
						{
							//register the closed action for the screen
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagement.Index", "OpportunitiesWidgetManagement", "Community");
						}
					}
					else
					{
						// The view is re-rendered with the failure message only for normal
						// requests; Ajax callers get the empty result.
						AddExecuteBeforeActionFailedMessage("Index");
						if(!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = View(this.ViewName, Model);
						}
					}

				} else {

					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}

			return result;
		}

		/// <summary>
		/// Signals the controller to build the IndexManagement screen.
		/// </summary>
		public ActionResult Index()
		{
			// Opens the LastModified perspective with every argument null, so
			// SetModelDefaultValues supplies all the defaults when model storage is enabled.
			return Index(OpportunitiesWidgetManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
