/*
 * Builds and caches the view elements of the annual purchasing plan management page: the
 * "Rejected" folder link, two cells of the bottom boxes row, and the "Tools" link box. It also
 * runs the page-wide element setup, picks grid-title text for each perspective, and drops every
 * cached element. Each Initialize method shown builds its element only while its backing field is
 * null, wires it to this controller and to its parent element, and keeps it in that field, so
 * repeated calls reuse the same instance. CleanElements sets those fields back to null, and the
 * next round of Initialize calls then rebuilds the elements from the current Model. The
 * perspective methods switch on Model.CurrentPerspective and answer only for the key "GridTitle".
 */
#region Class

	namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
	{
		using System.Collections.Generic; 
		using System.Web;
		using System.Web.SessionState;
		using System.Web.UI;
		using System.Web.UI.WebControls;
		using System.Web.UI.HtmlControls; 
		using System.Web.Mvc;
		using Newtonsoft.Json;
		using Fenlalio.CommonLibrary;
		using Fenlalio.CommonLibrary.Collections;
		using Fenlalio.CommonLibrary.EntitiesBase;
		using Fenlalio.CommonLibrary.Helpers;
		using Fenlalio.CommonLibrary.Logging;
		using Fenlalio.CommonLibrary.DocumentsManager;
		using Fenlalio.CommonLibrary.MvcBase.Filters;
		using Fenlalio.CommonLibrary.MvcLib;
		using Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.Expressions;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
		using AlneDex.BLTemplate.Mvc.App.Models;  

		public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
		{
			//Component Initializers

			public virtual void InitializeRejectedPerspectiveBoxLinkElement()
			{        
				// The null guard makes repeat calls do nothing at all. That means no second
				// OnClick trigger, no new ViewData entry and no second configuration call until
				// CleanElements clears the field.
				if (_lnkRejectedPerspectiveBoxLink == null)
				{
					// One wrapper instance backs HelpText, Title and Text, so all three render the
					// same "Rejected" string.
					var helptext_title_and_text_expression = new StringValueWrapper("Rejected");
					_lnkRejectedPerspectiveBoxLink = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkRejectedPerspectiveBoxLink")
					{
						Controller = this, 
						Id = "lnkRejectedPerspectiveBoxLink",           
						HelpText = helptext_title_and_text_expression,
						Title = helptext_title_and_text_expression,
						Text = helptext_title_and_text_expression
						,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

					}; 
					// The check runs on whatever Text holds after construction. Only a format
					// wrapper gets the data-sentencevalues HTML attribute, built from its argument
					// values.
					if (_lnkRejectedPerspectiveBoxLink.Text is StringFormatValueWrapper)
					{
						var list = new List<object>();
						var stringFormatValueWrapper = _lnkRejectedPerspectiveBoxLink.Text as StringFormatValueWrapper;
						// Each value becomes an entry with an empty key, and a value without
						// HasValue becomes an empty string, so the list keeps one entry per value.
						// For example, the values "2024" and an unset value serialize as two
						// entries, with "2024" and "" as their values.
						foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
							list.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
						_lnkRejectedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
					}

					// A click sends an Ajax GET to the Folder action of this controller in
					// AREA_NAME and blocks the form while it runs. The perspective and initAction
					// arguments are turned into strings now, so the link carries the Model values
					// from build time. Later Model changes reach it only after CleanElements and a
					// fresh initialization.
					_lnkRejectedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "AnnualPurchasingPlanManagement",
						ActionName = "Folder",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]{
							new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString())}, 
							new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper((Model.InitAction).ToString())}, 
							new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Rejected")}})});
					// The link is registered in ViewData under its own Id only after its trigger
					// and attributes are in place, so the view reads the finished element.
					ViewData["lnkRejectedPerspectiveBoxLink"] = _lnkRejectedPerspectiveBoxLink;    
					// This call comes last, after the link is fully built and registered, and
					// passes the link with a single configuration key for the Rejected folder.
					GetServiceActionConfiguration(
						new List<string>(){"AnnualPurchasingPlanManagement.Folder.Rejected"},
						_lnkRejectedPerspectiveBoxLink);
				}
			}

			/// <summary>
			/// Builds the narrow 2% spacer cell of the boxes row. It gets no child elements, unlike
			/// the tools cell.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
			{        
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
				{
					// ParentElement takes the boxes row field's value at this moment, so the row
					// has to be built before this cell or the cell ends up with a null parent.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",           
						Width = new System.Web.UI.WebControls.Unit("2%"),
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
					};
				}
			}

			/// <summary>
			/// Builds the 32% tools cell and then its single child, the Tools link box.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
			{        
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
				{
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",           
						Width = new System.Web.UI.WebControls.Unit("32%"),
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
					};
					// The child collection must exist before the child is added. The cell field is
					// already assigned by now, so the child's ParentElement, read during its
					// initializer, points at this cell and not at null.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
					// If the box was built earlier and cleaned only partly, the initializer's null
					// guard leaves the existing box in place, and that same instance is added
					// here.
					InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
				}
			}

			/// <summary>
			/// Builds the Tools link box, whose parent is the tools cell field, so the cell has to
			/// be assigned first, as InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement
			/// does.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
			{        
				if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
				{
					// HelpText and Title first share one empty wrapper.
					var helptextexpression = new StringValueWrapper("");
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
					{
						Controller = this, 
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",           
						ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
						HelpText = helptextexpression,
						Title = helptextexpression
					};
					// Title is then replaced with a new wrapper, while HelpText keeps the empty
					// one. The result is a box titled "Tools" with empty help text.
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
				}
			}

			//Initializer

			public override void InitializeElements()
			{            
				// The base setup runs first, then the main form, so everything below works on
				// built elements.
				base.InitializeElements();
				InitializeMainFormElement();
				// DisplayAdvancedParams.Value is a nullable flag. Only when it holds a value does
				// it override ShowAdvancedSearch; otherwise the widget keeps its own setting. The
				// search widget field is dereferenced here, so it must be non-null once
				// InitializeMainFormElement returns.
				if(Model.DisplayAdvancedParams.Value.HasValue)
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
				// The grid state and the extra folders come after the form is built, and
				// OnAfterInitializeElements runs last as the hook that sees the finished tree.
				SetGridState();
				AddExtraFolders();
				this.OnAfterInitializeElements();
			}
			/// <summary>
			/// Returns the grid-title text for the current perspective and, when an element is
			/// given, sets that element's sentence code to match. For example, the Draft
			/// perspective with key "GridTitle" returns "DRAFT ANNUAL PURCHASING PLANS" and sets
			/// the code ending in "Draft_GridTitle". Any other key returns null and leaves the
			/// element unchanged.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					case AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("LAST MODIFIED ANNUAL PURCHASING PLANS");
							// A null element is allowed: then only the text is returned and no
							// sentence code is set.
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.Lastmodified_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.All:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("ALL ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.All_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Draft:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("DRAFT ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.Draft_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Published:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("PUBLISHED ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.Published_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("UNDER APPROVAL ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.UnderApproval_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Approved:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("APPROVED ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.Approved_GridTitle");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Rejected:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("REJECTED ANNUAL PURCHASING PLANS");
							if(element !=null)
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagement.Rejected_GridTitle");
						}
						break;
				}
				// Stays null for any key other than "GridTitle" and for any perspective value not
				// listed in the switch.
				return result;
			}

			/// <summary>
			/// For each listed perspective, the key "GridTitle" yields a wrapper around an empty
			/// string, and every other key yields null. A caller can therefore tell a known
			/// placeholder without help text from an unknown one.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					case AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.All:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Draft:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Published:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Approved:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Rejected:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
				}
				return result;
			}

			/// <summary>
			/// Follows the same pattern as the help-text method: an empty-string wrapper for
			/// "GridTitle" under each listed perspective, and null otherwise.
			/// </summary>
			protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
			{
				IValueWrapper<string> result = null;
				switch (Model.CurrentPerspective)
				{
					case AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.All:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Draft:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Published:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Approved:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
					case AnnualPurchasingPlanManagementPerspectiveEnum.Rejected:
						if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
						break;
				}
				return result;
			}

		    /// <summary>
		    /// Nulls every cached element field, so the null guards in the Initialize methods let
		    /// them rebuild the whole tree on the next call. ViewData entries stored earlier are
		    /// not touched here.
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
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
                _txtAllWords2Search = null;
                _txtAllWords2SearchAdvanced = null;
                _selYear = null;
                _dtmbPublishingDateFrom = null;
                _dtmbPublishingDateTo = null;
                _dtmbVersionDateFrom = null;
                _dtmbVersionDateTo = null;
                _lkpLocationCode = null;
                _hdnLocationCodeHidden = null;
                _txtLocationCodeText = null;
                _btnLocationCodeButton = null;
                spnLocationCodeSpanFriendlyId = null;
                _lkpBusinessOperationId = null;
                _hdnBusinessOperationIdHidden = null;
                _txtBusinessOperationIdText = null;
                _btnBusinessOperationIdButton = null;
                _lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName = null;
                _nbxBudgetGlobalValueFrom = null;
                _nbxBudgetGlobalValueTo = null;
                _selBaseState = null;
                _txtCreateAuthor = null;
                _txtVersionAuthor = null;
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
                _lnkCreateTeamBoxLink = null;
                _lnkDeleteBoxLink = null;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
                _lnkLastmodifiedPerspectiveBoxLink = null;
                _lnkAllPerspectiveBoxLink = null;
                _lnkDraftPerspectiveBoxLink = null;
                _lnkPublishedPerspectiveBoxLink = null;
                _lnkUnderApprovalPerspectiveBoxLink = null;
                _lnkApprovedPerspectiveBoxLink = null;
                // Clearing this field means the next InitializeRejectedPerspectiveBoxLinkElement
                // call builds a new link. Its click arguments are read again from the Model at
                // that time.
                _lnkRejectedPerspectiveBoxLink = null;
                // The spacer cell and the tools cell are cleared along with the tools box, so the
                // rebuilt cells and the box get parents from a freshly built boxes row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            }
		}
	}

    #endregion
