/*
 * Builds the server-side element tree and breadcrumb for a bulk-action screen over documents type
 * classes, as an abstract partial controller bound to DocumentsTypeClassManagementBulkActionModel.
 * Each Initialize method builds its element once, guarded by a null check on its field, sets that
 * element's parent and then calls the initializer for the next level down. The chain runs from
 * InitializeMainFormElement to InitializeMainTableElement to the row initializers, filling the
 * protected fields top-down. The finished form and the breadcrumb are put into ViewData under
 * fixed keys. GetAllMvcViewArguments turns the current model state into named arguments, and the
 * name properties identify the screen to the base class.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	
	using AlneDex.Mvc.Community.SupportData.Models;

	using AlneDex.Mvc.SDK.Services;
	using AlneDex.Mvc.SDK.Services.ServiceClients.Contracts;
	using AlneDex.Services.Community.Contracts.SupportData;

	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.DataTypes;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.JsonServices.JTableDataContracts;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels.Mapping.ClientResults;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.Translator.Mvc.HelperClasses;
	using Fenlalio.Translator.Mvc.ViewElements;
	
	public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
	{
		/// <summary>
		/// CONTROLLER_NAME and VIEW_NAME hold the same string, so the controller and its view share
		/// one name; ScreenCode below joins the release, this area and that name with dots.
		/// </summary>
		private const string AREA_NAME = "SupportData";
		private const string CONTROLLER_NAME = "DocumentsTypeClassManagementBulkAction";
		private const string VIEW_NAME = "DocumentsTypeClassManagementBulkAction";
		private DocumentsTypeClassManagementBulkActionPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Root of the element tree, null until InitializeMainFormElement runs. Each field name
		/// below spells that element's path through the tree (table, row, cell, then widget or
		/// control), and each one is set by the initializer for its level.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// _txtAllWords2SearchAdvanced is the box that GetAllMvcViewArguments reads for
		/// allWords2Search. It is read through a lambda, so the field may be assigned after the
		/// argument collection is built, as long as it is set before the argument value is
		/// evaluated.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		/// <summary>
		/// Each group of nullable fields, named by its action prefix, has its own copy of the
		/// search and paging values named in GetAllMvcViewArguments (words, page number, start and
		/// end index, paging style, advanced flag, order, executed flag). The quick-search group
		/// holds only the words and the advanced flag.
		/// </summary>
		private string _deleteAllWords2Search;
		private int? _deletePageNumber;
		private long? _deleteStartIdx;
		private long? _deleteEndIdx;
		private int? _deleteCurrentPagingStyle;
		private bool? _deleteDisplayAdvancedParams;
		private DocumentsTypeClassSearchOrderParamDataContract? _deleteOrderParam;
		private bool? _deleteSearchExecuted;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private DocumentsTypeClassSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private DocumentsTypeClassSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private DocumentsTypeClassSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private DocumentsTypeClassSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; null until that method's first call.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Chooses the toolbar folder to show as selected. The Delete perspective maps to
		/// TopDelete, and every other perspective returns null, so no folder is selected. The
		/// method is virtual, so a subclass can map more perspectives.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if (this.Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			return null;
		}
		
		/// <summary>
		/// The same "Community" literal is the release in the breadcrumb redirect trigger and the
		/// first segment of ScreenCode.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override string ControllerName
		{
			get
			{
				return DocumentsTypeClassManagementBulkActionControllerGenerated.CONTROLLER_NAME;
			}
		}
		
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Built as release.area.controller, so it must change together with ReleaseName, AREA_NAME
		/// or CONTROLLER_NAME if any of them changes.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.SupportData.DocumentsTypeClassManagementBulkAction";
			}
		}
		
		/// <summary>
		/// Collects the model state into named arguments, in a fixed order, for views or triggers
		/// that re-invoke this screen. Most values are snapshots taken now through ToString.
		/// allWords2Search is read later from the advanced text box. displayAdvancedParams is a
		/// jQuery expression that the browser evaluates, which is why it bypasses encoding and
		/// comma handling. Model.SearchCriteria must have a value, because .Value on an empty
		/// nullable throws InvalidOperationException.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new []
			                                     	{
			                                     		new MVCViewArgument()
			                                     			{
			                                     				// startIndex and startIdx both carry
			                                     				// Model.StartIndex, and endIndex and endIdx both
			                                     				// carry Model.EndIndex, so either spelling receives
			                                     				// the same number. For example, a StartIndex of 20
			                                     				// is sent as "20" under both names.
			                                     				Name = "perspective",
			                                     				Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "initAction",
			                                     				Value = new StringValueWrapper(this.Model.InitAction.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "allWords2Search",
			                                     				Value = new MVCViewFormElementArgumentValue
			                                     				            {
			                                     				            	Element = () => this._txtAllWords2SearchAdvanced
			                                     				            },
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "pageNumber",
			                                     				Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "startIndex",
			                                     				Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "startIdx",
			                                     				Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "endIndex",
			                                     				Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "endIdx",
			                                     				Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "currentPagingStyle",
			                                     				Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "displayAdvancedParams",
			                                     				Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
			                                     				            {
			                                     				            	AvoidCommas = true,
			                                     				            },
			                                     				AvoidEncode = true,
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "orderParam",
			                                     				Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
			                                     			},
			                                     		new MVCViewArgument()
			                                     			{
			                                     				Name = "searchExecuted",
			                                     				Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
			                                     			},
			                                     	});
		}
		
		/// <summary>
		/// Plain read and write over the backing field; no default or check is applied here.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get
			{
				return this._saveSearchAjaxPopupModelKey;
			}
			set
			{
				this._saveSearchAjaxPopupModelKey = value;
			}
		}
		
		/// <summary>
		/// Builds the breadcrumb only on the first call; later calls leave both the field and
		/// ViewData as they are. The list holds the current-page label first and the Admin
		/// Dashboard link second, in the order they are added.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if ((this._breadcrumb == null))
			{
				this._breadcrumb = new MVCViewBreadCrumb(null)
				                   	{
				                   		Id = "breadcrumb",
				                   		Controller = this,
				                   		_list = new List<MVCViewElement>(),
				                   	};
				// The label's id doubles as its text key. The English text is assigned through the
				// MVCViewSpan cast.
				MVCViewLabel lblBreadCrumb = new MVCViewLabel("Community.SupportData.DocumentsTypeClassManagementBulkAction.BreadCrumb")
				                             	{
				                             		Controller = this,
				                             		CssClass = "BreadCrumbLabel",
				                             	};
				((MVCViewSpan)lblBreadCrumb).Text = new StringValueWrapper(@"Documents Type Class Management");
				this._breadcrumb._list.Add(lblBreadCrumb);
				// Clicking this link runs the redirect trigger below. Without that trigger the
				// link would carry only its text.
				MVCViewLink lnkAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				                                	{
				                                		Controller = this,
				                                		Text = new StringValueWrapper(@"Admin Dashboard"),
				                                		CssClass = "BreadCrumbLink",
				                                	};
				this._breadcrumb._list.Add(lnkAdminDashboard);
				// Sends the user to Index on the AdminDashboard controller in the Common area of
				// the Community release.
				MVCViewElementRedirectToActionTrigger trgToActionAdminDashboard = new MVCViewElementRedirectToActionTrigger
				                                                                  	{
				                                                                  		Controller = this,
				                                                                  		ActionName = "Index",
				                                                                  		AreaName = "Common",
				                                                                  		ControllerName = "AdminDashboard",
				                                                                  		ReleaseName = "Community",
				                                                                  	};
				lnkAdminDashboard.OnClick.Add(trgToActionAdminDashboard);
				// Records the dashboard screen code on the breadcrumb, matching the first entry in
				// BreadCrumbAvailabledScreenCodes.
				this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				// The view reads the breadcrumb through this key, so the key must match the one
				// the view uses.
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}
		
		/// <summary>
		/// Returns the same cached list on every call. Anything a caller adds or removes is seen by
		/// later calls on this controller instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if ((this.availableScreenCodes == null))
			{
				// Two codes: the admin dashboard and the non-bulk documents type class management
				// screen.
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
				this.availableScreenCodes.Add("Community.SupportData.DocumentsTypeClassManagement");
			}
			return this.availableScreenCodes;
		}
		
		/// <summary>
		/// Entry point of the element chain. It is idempotent, because a second call finds
		/// _frmMainForm set and does nothing.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if ((this._frmMainForm == null))
			{
				// The form is assigned before the table is built because the table copies
				// _frmMainForm as its ParentElement. Building the table first would leave that
				// parent null.
				this._frmMainForm = new MVCViewForm(null)
				                    	{
				                    		Controller = this,
				                    		Id = "frmMainForm",
				                    		ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                    	};
				// Builds the whole subtree below the form, then attaches the table as the form's
				// only child.
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				this.ViewData["frmMainForm"] = this._frmMainForm;
				// Pressing Enter inside the form is tied to the element whose id GetId returns for
				// btnSearchButton, so Enter triggers a search. The trigger is registered only
				// once, inside the null guard.
				this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// When called on its own before InitializeMainFormElement, the table is built with a null
		/// parent. Its rows are added top, middle, bottom, and the child collection keeps that
		/// order.
		/// </summary>
		public virtual void InitializeMainTableElement()
		{
			if ((this._tblMainTable == null))
			{
				// _tblMainTable must be assigned before the row initializers run, because each row
				// sets it as its ParentElement.
				this._tblMainTable = new MVCViewTable(null)
				                     	{
				                     		Controller = this,
				                     		Id = "tblMainTable",
				                     		CssClass = "FormContainer",
				                     		ParentElement = this._frmMainForm,
				                     		ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				                     	};
				this.InitializeMainTableRowTopElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				this.InitializeMainTableRowMiddleElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				this.InitializeMainTableRowBottomElement();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}
		
		/// <summary>
		/// Builds the top row and then its single cell. The row's Cells collection is created
		/// before the cell initializer runs, so the Add has a collection to go into.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if ((this._tblMainTableTrRowTop == null))
			{
				this._tblMainTableTrRowTop = new MVCViewTableRow(null)
				                             	{
				                             		Controller = this,
				                             		Id = "tblMainTable_trRowTop",
				                             		ParentElement = this._tblMainTable,
				                             	};
				// Rows keep cells in Cells rather than in ChildElements, unlike the form and the
				// table.
				this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowTopCell1Element();
				this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}
	}
}
