/*
 * Builds the search-area view elements of a bulk-action help management page: a Go button, two
 * links that switch between simple and advanced search, and rows and cells of the form table. Each
 * Initialize method creates its element only when the backing field is still null, so later calls
 * reuse the first instance and register it in ViewData only once. The button sends the page's
 * current model state and several form fields to AdvancedSearchAjax. The links only run
 * client-side visibility toggles. Row initializers set the row field before building their cells,
 * so each cell can point back to its row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ServiceModel;
using Fenlalio.CommonLibrary.Types;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
/// <summary>
/// Generated base class HelpManagerManagementBulkActionControllerGenerated. 
/// This class SHOULD NOT BE EDITED MANUALLY. 
/// Please declare HelpManagerManagementBulkActionController class derived from current one and override any methods if needed.
/// </summary>
	public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
	{
		#region Search button region

		/// <summary>
		/// Creates the Go button once and wires its click to an AJAX GET of AdvancedSearchAjax in
		/// this controller's area; Model and Model.SearchCriteria.Value must be available when this
		/// runs.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (this._btnSearchButton == null)
			{
				var goText = new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton("Community.Help.HelpManagerManagementBulkAction.btnSearchButton") {
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = goText,
					Title = goText,
					Text = goText					};
				// Only a format-style text wrapper carries sentence arguments; for plain text no
				// data-sentencevalues attribute is written.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var wrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
					// Each format argument becomes a {key, value} pair with an empty key, and an
					// argument without a value becomes an empty string. For example, arguments "x"
					// and an unset one yield [{key:"",value:"x"},{key:"",value:""}].
					foreach (IValueWrapper<string> argument in wrapper.Values)
					{
						arguments.Add(new { key = string.Empty, value = argument.HasValue ? argument.Value : string.Empty });
					}
					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// BlockForm is set on the call so the form is blocked while the AJAX request is
				// running.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "HelpManagerManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// Model-based arguments are converted to strings here, once, so they
							// hold the model's state when the button is first built, not the state
							// when it is clicked.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument() {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument() {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => this._txtAllWords2SearchAdvanced,
								AddEncodeUri = true								}
						},
						new MVCViewArgument() {
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument() {
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument() {
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
								AvoidCommas = true							},
							AvoidEncode = true
						},
						new MVCViewArgument() {
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument() {
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument() {
							Name = "pageId",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => this._txtPageId,
								AddEncodeUri = true								}
						},
						new MVCViewArgument() {
							Name = "pageTitle",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => this._txtPageTitle,
								AddEncodeUri = true								}
						},
						new MVCViewArgument() {
							Name = "urlForWiki",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => this._txtUrlForWiki,
								AddEncodeUri = true								}
						}					})
				});
				// The button goes into ViewData before its action configuration is applied, the
				// reverse of the order the two links below use.
				ViewData["btnSearchButton"] = this._btnSearchButton;
				// The action key names the same controller action as the click trigger, paired
				// with this button.
				this.GetServiceActionConfiguration(new string[] { "HelpManagerManagementBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);
			}
		}
		
		#endregion

		#region CollapseFields element region

		/// <summary>
		/// Creates the "(Back to simple search)" link once; OpenInNewWindow always evaluates to
		/// false.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if (this._lnkCollapseFields == null)
			{
				var backToSimpleSearchText = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFields = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.lnkCollapseFields") {
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = backToSimpleSearchText,
					Title = backToSimpleSearchText,
					Text = backToSimpleSearchText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var wrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> argument in wrapper.Values)
					{
						arguments.Add(new { key = string.Empty, value = argument.HasValue ? argument.Value : string.Empty });
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// The two triggers flip both the quick-search and advanced-search rows, so when
				// exactly one of them is visible, a click swaps which one is shown.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}					})
				});
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}					})
				});
				// Both search-mode links are configured under the same "toggleadvancedsearch" key;
				// here configuration happens before the link is stored in ViewData.
				this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkCollapseFields);
				ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}

		#endregion

		#region AdvancedSearch element region

		/// <summary>
		/// Creates the "(Advanced search)" link once. It has the same two toggles as the collapse
		/// link and differs only in id, CSS class and text, so the two links have the same effect
		/// and differ only in label.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (this._lnkAdvancedSearch == null)
			{
				var advancedSearchText = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.lnkAdvancedSearch") {
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = advancedSearchText,
					Title = advancedSearchText,
					Text = advancedSearchText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var wrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> argument in wrapper.Values)
					{
						arguments.Add(new { key = string.Empty, value = argument.HasValue ? argument.Value : string.Empty });
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// Toggling the same two rows as the collapse link, in the same order, keeps the
				// two links symmetric, so either one returns the page to the other mode.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}					})
				});
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}					})
				});
				this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
				ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}

		#endregion

		#region trFormSeparator1 row (child element) region

		/// <summary>
		/// Builds the first separator row of the form table and its single cell. ParentElement is
		/// read from the form table field at creation, so it stays null if the table has not been
		/// initialized first.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The row field is assigned before the cell initializer is called, which lets the
				// new cell take this row as its parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// If the cell already existed from an earlier call, that existing instance is
				// added and its parent is not updated.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		#endregion

		#region tdCell1 cell (child element) region

		/// <summary>
		/// Creates the separator cell with the FormSeparator CSS class. Called on its own before
		/// the row exists, it gets a null ParentElement that is never corrected later because of
		/// the null guard.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}
		#endregion

		#region trTitleRow row (child element) region

		/// <summary>
		/// Builds the form's title row with the same pattern as the separator row: assign the row,
		/// give it an empty cell collection, initialize its first cell, then add that cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				// Relies on the cell initializer having set the cell field, so the collection
				// holds a non-null cell.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		#endregion
	}
}
