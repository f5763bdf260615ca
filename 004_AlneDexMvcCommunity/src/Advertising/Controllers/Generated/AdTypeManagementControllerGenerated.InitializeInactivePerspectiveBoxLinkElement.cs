/*
 * Builds and caches the view elements of the ad type management page, resolves
 * perspective-dependent grid title text, and sets model defaults before a request is rendered.
 * Each Initialize…Element method fills its field only while that field is null, so repeated calls
 * reuse one instance per request until CleanElements nulls every field again. InitializeElements
 * drives the build: the base class first, then the main form tree, then search widget state, grid
 * state, extra folders and finally the OnAfterInitializeElements hook. The "Inactive" folder link
 * carries a GET trigger to the Folder action whose arguments are captured from the model when the
 * link is built. InitializeModelAttributes gives the model fresh search criteria and query result
 * trees, and SetModelDefaultValues fills only the model values that are still unset.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Web.UI;
using System.Web.UI.WebControls;
using StarterSTSLib;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
	{

		/// <summary>
		/// Lazily builds the "Inactive" folder link, attaches its click trigger, publishes it in
		/// ViewData and passes it to GetServiceActionConfiguration; once the field is set, later
		/// calls do nothing.
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			if (_lnkInactivePerspectiveBoxLink == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Inactive" string.
				StringValueWrapper _lnkInactivePerspectiveBoxLinkText = new StringValueWrapper(@"Inactive");
				_lnkInactivePerspectiveBoxLink = new MVCViewLink(@"Community.Advertising.AdTypeManagement.lnkInactivePerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkInactivePerspectiveBoxLink",
					Class = @"",
					HelpText = _lnkInactivePerspectiveBoxLinkText,
					Title = _lnkInactivePerspectiveBoxLinkText,
					Text = _lnkInactivePerspectiveBoxLinkText,
					href = @"#",
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
					UseAjax = true,
				};
				// Runs only when the link text is a StringFormatValueWrapper; each format value
				// becomes one entry with an empty Initialization and its value as DefaultValue, or
				// an empty string when it has none, and the list goes into the data-sentencevalues
				// attribute.
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValues__wrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in sentenceValues__wrapper.Values)
						sentenceValues.Add(new
						{
							Initialization = String.Empty,
							DefaultValue = value.HasValue ? value.Value : String.Empty
						});
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// Perspective and initAction are turned into strings now, not at click time: if
				// CurrentPerspective is All when the link is built, a click sends perspective
				// "All" with folderName "Inactive" until CleanElements clears the link and it is
				// rebuilt.
				var _lnkInactivePerspectiveBoxLinkOnClickTrigger1 = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"AdTypeManagement",
					ActionName = @"Folder",
					HttpResultType = MVCActionHttpResultType.HttpResult,
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
						},
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper((Model.InitAction).ToString())
						},
						new MVCViewArgument()
						{
							Name = @"folderName",
							Value = new StringValueWrapper(@"Inactive")
						}
					),
				};
				// The trigger is added after the link exists because the link's OnClick collection
				// receives it; the link is then stored under its own Id so the view can fetch it
				// from ViewData.
				_lnkInactivePerspectiveBoxLink.OnClick.Add(_lnkInactivePerspectiveBoxLinkOnClickTrigger1);
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
				// The single key names this action for the configuration lookup, and the link
				// itself is passed along with it.
				GetServiceActionConfiguration(new[] {
                    @"AdTypeManagement.Folder.Inactive"
                },  _lnkInactivePerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Builds the narrow 2% spacer cell of the boxes row; it has no child elements and hangs
		/// under the boxes row field, which is read at this point.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}

		/// <summary>
		/// Builds the 32% tools cell, then its box, in that order: the box is created after the
		/// cell so its ParentElement can point at the cell, and it must exist before being added,
		/// or a null child would be stored.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}

		/// <summary>
		/// Builds the tools box widget whose parent is the tools cell field, so the cell has to be
		/// built first.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				StringValueWrapper _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsText = new StringValueWrapper(@"");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget(@"Community.Advertising.AdTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsText,
					Title = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsText,
				};
				// Title gets its own new wrapper, so HelpText keeps the shared empty wrapper while
				// Title reads "Tools".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
			}
		}

		/// <summary>
		/// The order matters: the main form tree has to exist before the search widget is touched,
		/// and OnAfterInitializeElements runs last so overrides see every element built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			InitializeMainFormElement();
			// A null value leaves the widget's ShowAdvancedSearch as it was; otherwise the flag
			// copies the model's true or false setting.
			var __formAdvancedSearchExpanded = Model.DisplayAdvancedParams.Value;
			if (__formAdvancedSearchExpanded != null)
			{
				// The search widget field is dereferenced here, so it must already be set;
				// InitializeMainFormElement is called first in this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			AddExtraFolders();

			OnAfterInitializeElements();
		}
		/// <summary>
		/// Maps the current perspective and a placeholder key to display text; only the key
		/// "GridTitle" under the four named perspectives yields a value, and every other key, the
		/// Default perspective or any other enum value gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> resultValue = null;
			switch (Model.CurrentPerspective)
			{
				case AdTypeManagementPerspectiveEnum.LastModified:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"LAST MODIFIED TYPES");
								// A null element is allowed: the text is still returned but no
								// sentence code is attached.
								if (element != null)
								{
									// The sentence code ties the element to a perspective-specific
									// entry, such as the LastModified grid title.
									element.SetSentenceCode("Community.Advertising.AdTypeManagement.LastModified_GridTitle");
								}
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.All:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"ALL TYPES");
								if (element != null)
								{
									element.SetSentenceCode("Community.Advertising.AdTypeManagement.All_GridTitle");
								}
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Active:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"ACTIVE TYPES");
								if (element != null)
								{
									element.SetSentenceCode("Community.Advertising.AdTypeManagement.Active_GridTitle");
								}
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Inactive:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"INACTIVE TYPES");
								if (element != null)
								{
									element.SetSentenceCode("Community.Advertising.AdTypeManagement.Inactive_GridTitle");
								}
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Default:
					break;
			}
			return resultValue;
		}
		/// <summary>
		/// Returns an empty help text wrapper for "GridTitle" under the four named perspectives,
		/// and null for the Default perspective, other keys or other enum values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> resultValue = null;
			switch (Model.CurrentPerspective)
			{
				case AdTypeManagementPerspectiveEnum.LastModified:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.All:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Active:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Inactive:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Default:
					break;
			}
			return resultValue;
		}
		/// <summary>
		/// Works like the help text method: an empty tooltip for "GridTitle" under the four named
		/// perspectives, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> resultValue = null;
			switch (Model.CurrentPerspective)
			{
				case AdTypeManagementPerspectiveEnum.LastModified:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.All:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Active:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Inactive:
					switch (key)
					{
						case "GridTitle":
							{
								resultValue = new StringValueWrapper(@"");
							}
							break;
					}
					break;
				case AdTypeManagementPerspectiveEnum.Default:
					break;
			}
			return resultValue;
		}

		/// <summary>
		/// Every lazy initializer skips its work while its field is set, so nulling these fields is
		/// what makes the next InitializeElements rebuild the tree with the current model values,
		/// such as the perspective captured by the folder link triggers.
		/// </summary>
		protected virtual void CleanElements()
		{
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
			_txtName = null;
			_selFormat = null;
			_rdbgDisplayTextOnly = null;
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
			_lnkActivateBoxLink = null;
			_lnkDeactivateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkAllPerspectiveBoxLink = null;
			_lnkActivePerspectiveBoxLink = null;
			_lnkInactivePerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		/// <summary>
		/// Each value is set only when HasValue is false, so values already carried by the request
		/// are kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (Model.CustomSearchMode.HasValue == false)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (Model.CurrentPagingStyle.HasValue == false)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (Model.SearchExecuted.HasValue == false)
			{
				Model.SearchExecuted.Value = false;
			}
			if (Model.DisplayAdvancedParams.HasValue == false)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (Model.StartIndex.HasValue == false)
			{
				// The default window starts at item 1; with DefaultGridPageSize set to "20" the
				// first page covers items 1 to 20.
				Model.StartIndex.Value = 1;
			}
			if (Model.EndIndex.HasValue == false)
			{
				// int.Parse throws when the DefaultGridPageSize app setting is missing or not a
				// whole number, so that setting must be present.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			}
			if (Model.PageNumber.HasValue == false)
			{
				Model.PageNumber.Value = 0;
			}
			// SearchCriteria.Value must be non-null here; InitializeModelAttributes is where it is
			// given a new instance, and a fresh instance has no OrderParam yet.
			if (Model.SearchCriteria.Value.OrderParam.HasValue == false)
			{
				// The default sort comes from the current perspective's name, so each folder can
				// have its own default order.
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(
					Model.CurrentPerspective.ToString()
				);
			}
		}
		/// <summary>
		/// Replaces the search criteria and both query result trees with new objects, dropping any
		/// earlier criteria, including the sort order, which SetModelDefaultValues then supplies.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new AdTypeSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// The child node collection is set up right after each root is created so later code
			// can add rows and columns to it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
	}
}
