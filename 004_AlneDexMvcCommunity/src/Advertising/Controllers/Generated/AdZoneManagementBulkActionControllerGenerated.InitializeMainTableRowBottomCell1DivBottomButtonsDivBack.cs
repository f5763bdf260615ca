/*
 * Builds the Cancel link in the bottom button bar of the ad zone bulk-action page, sets up the
 * page's elements for each request and supplies titles that depend on the current perspective.
 * InitializeElements runs the base setup and builds the main form, then applies the
 * advanced-search flag and the grid state. It shows only the Activate, Deactivate or Delete button
 * pair that matches Model.CurrentPerspective. Element fields are created lazily and reused until
 * CleanElements sets them back to null. SetModelDefaultValues reads SearchCriteria.Value, so
 * InitializeModelAttributes must have filled it first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the link only while its field is null, so repeated calls reuse the same instance
		/// until CleanElements runs. ParentElement takes whatever the bottom buttons div field
		/// holds at this moment, so that div should already be initialized.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// The constructor argument is the sentence code for the link, and "Cancel" is the
				// default text set alongside it.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.nullCancel")
				{
					Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
						CssClass = "LinkBack",
						ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
						Text = new StringValueWrapper("Cancel"),
						OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
						{
							return false;
						})
					};

				// Applies only when the text is a format wrapper. Each of its values becomes a
				// key/value object with an empty key, and a value that is not set becomes an empty
				// string. For example, values "3" and one unset give a list of two objects, {"" ,
				// "3"} and {"" , ""}. The list is stored in the data-sentencevalues attribute.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> htmlAttributeValuesList = new List<object>();
					StringFormatValueWrapper _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBackText = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBackText.Values)
					{
						htmlAttributeValuesList.Add(new { key = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(htmlAttributeValuesList);
				}

				// A click goes back to Model.PreviousContextUrl. The fallback is a redirect to
				// AdZoneManagement/Index in this controller's area.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
						Referer = () =>
						{
							// This is a lambda, so the URL is read from the model when the trigger
							// invokes it, not when the link is built.
							return this.Model.PreviousContextUrl;
						}
						,
						FallBackAction = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
								AreaName = AREA_NAME,
								ControllerName = "AdZoneManagement",
								ActionName = "Index"
							}
						});

				// Passes the link to GetServiceActionConfiguration together with the
				// "AdZoneManagement.Index" key, which names the same action the fallback redirect
				// targets.
				GetServiceActionConfiguration(new string[] {
					"AdZoneManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			// The main form tree must exist before the lines below use the search widget and
			// button fields; without it they would be null.
			InitializeMainFormElement();

			// DisplayAdvancedParams.Value is itself nullable. The widget's ShowAdvancedSearch is
			// overwritten only when that inner value is set, and otherwise keeps what the widget
			// had.
			if (this.Model.DisplayAdvancedParams.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}

			SetGridState();
			// Each action has a button at the top and at the bottom, and both are visible only in
			// that action's perspective. For example, with Delete only the two Delete buttons
			// show. With Default all six are hidden.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdZoneManagementBulkActionPerspectiveEnum.Delete);

			// Runs last, so code hooked here sees the final visibility and grid state.
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Looks up the text for a key under the current perspective. When a key matches, it also
		/// gives the element the matching sentence code, if an element was passed. Only "Title" and
		/// "GridTitle" are recognized, and the Default perspective recognizes none. Unmatched cases
		/// return null and leave the element unchanged. Example: Deactivate with "GridTitle"
		/// returns "ADZONES AVAILABLE FOR DEACTIVATION" and sets code Deactivate_GridTitle.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AdZoneManagementBulkActionPerspectiveEnum.Activate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("Activate AdZones");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Activate_Title");
						}
						// A break inside the if leaves the whole switch, so the GridTitle test is
						// skipped once Title has matched.
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ADZONES AVAILABLE FOR ACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Activate_GridTitle");
						}
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Deactivate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("Deactivate AdZones");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Deactivate_Title");
						}
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ADZONES AVAILABLE FOR DEACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Deactivate_GridTitle");
						}
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Delete:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("Delete AdZones");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Delete_Title");
						}
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("ADZONES THAT CAN BE DELETED");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdZoneManagementBulkAction.Delete_GridTitle");
						}
						break;
					}
					break;
				}
				// Default has no placeholders, so result stays null. Any perspective value not
				// listed falls through the switch with null too.
				case AdZoneManagementBulkActionPerspectiveEnum.Default:
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same perspective and key matrix as the value lookup, but every match yields an
		/// empty-string wrapper and no sentence code is set. The caller can therefore tell a known
		/// key (empty text) from an unknown key or Default perspective (null).
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AdZoneManagementBulkActionPerspectiveEnum.Activate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Deactivate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Delete:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Default:
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as the help text lookup. Known keys in the Activate, Deactivate
		/// and Delete perspectives get an empty tooltip, and everything else gets null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
				case AdZoneManagementBulkActionPerspectiveEnum.Activate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Deactivate:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Delete:
				{
					if (key == "Title")
					{
						result = new StringValueWrapper("");
						break;
					}
					if (key == "GridTitle")
					{
						result = new StringValueWrapper("");
						break;
					}
					break;
				}
				case AdZoneManagementBulkActionPerspectiveEnum.Default:
				{
					break;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Resets every element field to null. Because the Initialize*Element methods only build
		/// when their field is null, the next initialization creates fresh elements instead of
		/// reusing ones from an earlier pass.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtMinimumWidth = null;
			_txtMaximumWidth = null;
			_txtMinimumHeight = null;
			_txtMaximumHeight = null;
			_txtAllowedTypes = null;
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
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}

		/// <summary>
		/// Fills in only the values that are not already set, so values already present on the
		/// model are kept. Paging starts at StartIndex 1 and PageNumber 0, and the search starts in
		/// non-custom, non-advanced mode.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!this.Model.CustomSearchMode.HasValue)
			{
				this.Model.CustomSearchMode.Value = false;
			}
			if (!this.Model.CurrentPagingStyle.HasValue)
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}
			if (!this.Model.SearchExecuted.HasValue)
			{
				this.Model.SearchExecuted.Value = false;
			}
			if (!this.Model.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}
			if (!this.Model.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = 1;
			}
			if (!this.Model.EndIndex.HasValue)
			{
				// The page end comes from the DefaultGridPageSize app setting. For example, "20"
				// gives a first range of StartIndex 1 to EndIndex 20. int.Parse throws if the
				// setting is missing or not a whole number.
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!this.Model.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = 0;
			}
			// Dereferences SearchCriteria.Value, which InitializeModelAttributes creates. When no
			// sort order is set, results default to name ascending.
			if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				this.Model.SearchCriteria.Value.OrderParam.Value = AdZoneSearchOrderParamDataContract.NameAsc;
			}
		}

		/// <summary>
		/// Replaces the search criteria and the three tree values with new instances, dropping
		/// whatever they held before. InitializeChildNodes is called right after each tree is
		/// created so its child collection exists before any code adds nodes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.SearchCriteria.Value = new AdZoneSearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
			// AdZonesSelected is a tree of Int64 value nodes and starts with no children.
			this.Model.AdZonesSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			this.Model.AdZonesSelected.Value.InitializeChildNodes();
		}
	}
}
