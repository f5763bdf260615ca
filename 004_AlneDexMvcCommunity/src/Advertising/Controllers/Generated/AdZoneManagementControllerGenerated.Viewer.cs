/*
 * Abstract partial base for the ad zone management controller. It holds fields for the page's
 * layout elements: a search widget with a results grid, and three link boxes for options,
 * perspective folders and tools. It also holds per-action copies of the ad zone search parameters
 * and plain properties for folder and save-search values. It fixes the view name and the
 * "Dashboard" master page, and turns off model storage. GetAllMvcViewArguments builds the shared
 * argument list that client actions send back. That list pairs snapshots of model values with form
 * fields read later and one browser-side expression.
 */
using System.Web;
using System.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<Models.AdZoneManagementModel>
	{
		/// <summary>
		/// Holds the same text as VIEW_NAME; in the code shown only VIEW_NAME is read, through the
		/// ViewName property.
		/// </summary>
		private const string CONTROLLER_NAME = "AdZoneManagement";
		private const string VIEW_NAME = "AdZoneManagement";
		/// <summary>
		/// Nullable, so "no perspective chosen" differs from any enum member; the argument builder
		/// reads Model.CurrentPerspective instead of this field.
		/// </summary>
		private AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Layout element fields are named by concatenating the names of their enclosing elements.
		/// A child's name therefore extends its parent's, and renaming a container means renaming
		/// every field beneath it.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget and the text box, buttons and links declared after it form the quick
		/// and advanced search controls on the widget row.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// Uses the ellipsis span variant, unlike the plain title span above, for the friendly text
		/// describing the current search.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two separate paging-style links exist: one on the result list grid row and one for the
		/// custom query result grid.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		/// <summary>
		/// The options box comes first, followed by its create, activate, deactivate and delete
		/// links.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewLink _lnkActivateBoxLink;
		protected MVCViewLink _lnkDeactivateBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		/// <summary>
		/// The folders box is followed by its four perspective links (last modified, all, active,
		/// inactive), which correspond to perspective choices.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewLink _lnkActivePerspectiveBoxLink;
		protected MVCViewLink _lnkInactivePerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		/// <summary>
		/// Kept apart from _currentPerspective, so a requested perspective and the one in effect
		/// can be stored separately.
		/// </summary>
		private AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// The index, change paging style, result list go-to-page, save search and advanced search
		/// groups each carry the same fourteen search values. These match the argument names built
		/// in GetAllMvcViewArguments, so each action can keep its own copy without touching the
		/// others. Nullable value types let "not supplied" stay distinct from 0 or false.
		/// </summary>
		private System.String _indexAllWords2Search;
		private System.Nullable<Int32> _indexPageNumber;
		private System.Nullable<Int64> _indexStartIdx;
		private System.Nullable<Int64> _indexEndIdx;
		private System.Nullable<Int32> _indexCurrentPagingStyle;
		private System.Nullable<Boolean> _indexDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> _indexOrderParam;
		private System.Nullable<Boolean> _indexSearchExecuted;
		private System.String _indexName;
		private System.Nullable<Int32> _indexMinimumWidth;
		private System.Nullable<Int32> _indexMaximumWidth;
		private System.Nullable<Int32> _indexMinimumHeight;
		private System.Nullable<Int32> _indexMaximumHeight;
		private System.String _indexAllowedTypes;
		private System.String _changePagingStyleAllWords2Search;
		private System.Nullable<Int32> _changePagingStylePageNumber;
		private System.Nullable<Int64> _changePagingStyleStartIdx;
		private System.Nullable<Int64> _changePagingStyleEndIdx;
		private System.Nullable<Int32> _changePagingStyleCurrentPagingStyle;
		private System.Nullable<Boolean> _changePagingStyleDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private System.Nullable<Boolean> _changePagingStyleSearchExecuted;
		private System.String _changePagingStyleName;
		private System.Nullable<Int32> _changePagingStyleMinimumWidth;
		private System.Nullable<Int32> _changePagingStyleMaximumWidth;
		private System.Nullable<Int32> _changePagingStyleMinimumHeight;
		private System.Nullable<Int32> _changePagingStyleMaximumHeight;
		private System.String _changePagingStyleAllowedTypes;
		private System.String _resultListGoToPageAllWords2Search;
		private System.Nullable<Int32> _resultListGoToPagePageNumber;
		private System.Nullable<Int64> _resultListGoToPageStartIdx;
		private System.Nullable<Int64> _resultListGoToPageEndIdx;
		private System.Nullable<Int32> _resultListGoToPageCurrentPagingStyle;
		private System.Nullable<Boolean> _resultListGoToPageDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private System.Nullable<Boolean> _resultListGoToPageSearchExecuted;
		private System.String _resultListGoToPageName;
		private System.Nullable<Int32> _resultListGoToPageMinimumWidth;
		private System.Nullable<Int32> _resultListGoToPageMaximumWidth;
		private System.Nullable<Int32> _resultListGoToPageMinimumHeight;
		private System.Nullable<Int32> _resultListGoToPageMaximumHeight;
		private System.String _resultListGoToPageAllowedTypes;
		/// <summary>
		/// Only the save search group adds a popup model key, which is exposed through
		/// SaveSearchAjaxPopupModelKey.
		/// </summary>
		private System.String _saveSearchAjaxPopupModelKey;
		private System.String _saveSearchAjaxAllWords2Search;
		private System.Nullable<Int32> _saveSearchAjaxPageNumber;
		private System.Nullable<Int64> _saveSearchAjaxStartIdx;
		private System.Nullable<Int64> _saveSearchAjaxEndIdx;
		private System.Nullable<Int32> _saveSearchAjaxCurrentPagingStyle;
		private System.Nullable<Boolean> _saveSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private System.Nullable<Boolean> _saveSearchAjaxSearchExecuted;
		private System.String _saveSearchAjaxName;
		private System.Nullable<Int32> _saveSearchAjaxMinimumWidth;
		private System.Nullable<Int32> _saveSearchAjaxMaximumWidth;
		private System.Nullable<Int32> _saveSearchAjaxMinimumHeight;
		private System.Nullable<Int32> _saveSearchAjaxMaximumHeight;
		private System.String _saveSearchAjaxAllowedTypes;
		/// <summary>
		/// The quick search group keeps only the search words and the advanced-panel flag, not the
		/// paging, ordering or field filters.
		/// </summary>
		private System.String _quickSearchAjaxAllWords2Search;
		private System.Nullable<Boolean> _quickSearchAjaxDisplayAdvancedParams;
		private System.String _advancedSearchAjaxAllWords2Search;
		private System.Nullable<Int32> _advancedSearchAjaxPageNumber;
		private System.Nullable<Int64> _advancedSearchAjaxStartIdx;
		private System.Nullable<Int64> _advancedSearchAjaxEndIdx;
		private System.Nullable<Int32> _advancedSearchAjaxCurrentPagingStyle;
		private System.Nullable<Boolean> _advancedSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private System.Nullable<Boolean> _advancedSearchAjaxSearchExecuted;
		private System.String _advancedSearchAjaxName;
		private System.Nullable<Int32> _advancedSearchAjaxMinimumWidth;
		private System.Nullable<Int32> _advancedSearchAjaxMaximumWidth;
		private System.Nullable<Int32> _advancedSearchAjaxMinimumHeight;
		private System.Nullable<Int32> _advancedSearchAjaxMaximumHeight;
		private System.String _advancedSearchAjaxAllowedTypes;
		/// <summary>
		/// Folder create and delete each keep their own name and code pair, exposed through the
		/// public properties at the end of the class.
		/// </summary>
		private System.String _folderFolderName;
		private System.String _folderFolderCode;
		private System.String _deleteFolderFolderName;
		private System.String _deleteFolderFolderCode;


		/// <summary>
		/// Returns null here, meaning no folder is reported as selected; derived controllers can
		/// override it to report one.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}




		/// <summary>
		/// Resolves to the VIEW_NAME constant, so the view file name must match "AdZoneManagement".
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}


		/// <summary>
		/// Overridden to false for this controller, whatever the base class default is.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Builds a new collection on each call, in a fixed order, from three kinds of value. Model
		/// values are converted to strings when the call runs, so later model changes do not reach
		/// an already-built collection. Form field values are given as lambdas, so the field is
		/// read only when the value is resolved. One literal is evaluated in the browser. For
		/// example, with Model.PageNumber equal to 3, "pageNumber" carries "3".
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument()
				{
					// Perspective and init action are sent as the string form of the model's
					// current values, so the receiving action gets them back as text to parse.
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				},
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString())
				},
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllWords2SearchAdvanced
					}
				},
				new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(this.Model.PageNumber.ToString())
				},
				new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "startIdx",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "endIdx",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
				},
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true
					},
					AvoidEncode = true
				},
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
				},
				new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
				},
				new MVCViewArgument()
				{
					Name = "name",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtName
					}
				},
				new MVCViewArgument()
				{
					Name = "minimumWidth",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtMinimumWidth
					}
				},
				new MVCViewArgument()
				{
					Name = "maximumWidth",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtMaximumWidth
					}
				},
				new MVCViewArgument()
				{
					Name = "minimumHeight",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtMinimumHeight
					}
				},
				new MVCViewArgument()
				{
					Name = "maximumHeight",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtMaximumHeight
					}
				},
				new MVCViewArgument()
				{
					Name = "allowedTypes",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllowedTypes
					}
				}
			});
		}

		/// <summary>
		/// Every page of this controller renders inside the "Dashboard" master page.
		/// </summary>
		protected override String MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}

		/// <summary>
		/// A plain pass-through with no validation; null is stored as given.
		/// </summary>
		public String SaveSearchAjaxPopupModelKey
		{
			get
			{
				return _saveSearchAjaxPopupModelKey;
			}
			set
			{
				_saveSearchAjaxPopupModelKey = value;
			}
		}

		/// <summary>
		/// Folder name and code are independent pass-through properties; nothing here checks that
		/// both are set or that they agree.
		/// </summary>
		public String FolderFolderName
		{
			get
			{
				return _folderFolderName;
			}
			set
			{
				_folderFolderName = value;
			}
		}

		public String FolderFolderCode
		{
			get
			{
				return _folderFolderCode;
			}
			set
			{
				_folderFolderCode = value;
			}
		}

		/// <summary>
		/// The delete-folder pair uses separate backing fields from the folder pair, so setting one
		/// does not change the other.
		/// </summary>
		public String DeleteFolderFolderName
		{
			get
			{
				return _deleteFolderFolderName;
			}
			set
			{
				_deleteFolderFolderName = value;
			}
		}

		public String DeleteFolderFolderCode
		{
			get
			{
				return _deleteFolderFolderCode;
			}
			set
			{
				_deleteFolderFolderCode = value;
			}
		}
	}
}
