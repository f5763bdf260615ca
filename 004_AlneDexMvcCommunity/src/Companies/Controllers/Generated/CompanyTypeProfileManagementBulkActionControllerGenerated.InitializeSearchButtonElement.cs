/*
 * Builds, on first use, the view elements of the company type profile bulk-action page: a Go
 * button that sends an AJAX GET search, the pair of links that switch between the quick and
 * advanced search parameter rows, and two rows of the form table, each holding one cell. Each
 * initializer checks its backing field for null, then creates and configures the element and
 * stores it there, so repeated calls reuse the first instance. The button and links are published
 * in ViewData under their Id and passed to GetServiceActionConfiguration with an action key. Row
 * initializers assign the row before calling their cell initializer, because the cell reads the
 * row field as its parent.
 */
using AlneDex.Mvc.Community.Companies.Actions;
using AlneDex.Mvc.Community.Companies.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.CodeDom;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
	{

		public virtual void InitializeSearchButtonElement()
		{
			// The guard makes the method idempotent: a second call neither rebuilds the button nor
			// appends a second click trigger.
			if(this._btnSearchButton == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// the same label.
				var title = new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = title,
					Title = title,
					Text = title
				};
				
				// When the label is a format string, its placeholder values are serialized into a
				// data-sentencevalues attribute for the client; a plain string wrapper skips this
				// block.
				if(this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper stringFormatValueWrapper = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						// Each value becomes an entry with an empty Key, and a wrapper without a
						// value contributes an empty string, so the entry count always equals the
						// number of format values.
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The trigger builds the AdvancedSearchAjax request. StringValueWrapper arguments
				// are ToString snapshots of the model taken now, so this.Model and
				// SearchCriteria.Value must be set before this runs, and later model changes are
				// not picked up. Form-element arguments take their Element through a lambda, so
				// fields like _txtName are read when the argument is resolved and may be
				// initialized after this button. The displayAdvancedParams literal is a jQuery
				// expression that reports whether the advanced row is visible.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyTypeProfileManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax=true,
					BlockForm=true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element=()=>this._txtAllWords2SearchAdvanced,
								AddEncodeUri = true

							} 
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},
							AvoidEncode = true //true porque se trata de un literal
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue
							{
								Element=()=>this._txtReference,
								AddEncodeUri = true

							} 
						},
						new MVCViewArgument
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue
							{
								Element=()=>this._txtName,
								AddEncodeUri = true

							} 
						},
						new MVCViewArgument
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue
							{
								Element=()=>this._selState,
								AddEncodeUri = true

							} 
						}
					)
				}
					);
					
				// The ViewData key equals the button Id so the view can find it; here this is
				// stored before the configuration call, while both links do it afterwards.
				this.ViewData["btnSearchButton"] = _btnSearchButton;
				// Passes the controller-qualified name of the action the click trigger calls,
				// along with the button.
				GetServiceActionConfiguration(new List<string>(){"CompanyTypeProfileManagementBulkAction.AdvancedSearchAjax"},this._btnSearchButton);
				

				
				
			}
		}

		/// <summary>
		/// Builds the link that leads back to simple search; its click sequence is the same pair of
		/// toggles attached to lnkAdvancedSearch.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if(this._lnkCollapseFields == null)
			{
				var title = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
						{
							// Always yields false, so the link stays in the current window and
							// only runs its scripted triggers.
							return false;
						}
					)
				};
				
				if(this._lnkCollapseFields.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper stringFormatValueWrapper = this._lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				// Triggers run in the order added: first the quick-search row, then the
				// advanced-search row, the same row whose visibility the search button sends as
				// displayAdvancedParams.
				this._lnkCollapseFields.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
							}
						)
					}
				);
				this._lnkCollapseFields.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
							}
						)
					}
				);
				// Both search-mode links are registered under the same toggleadvancedsearch key.
				GetServiceActionConfiguration(new List<string>(){"toggleadvancedsearch"},this._lnkCollapseFields);
				this.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

		/// <summary>
		/// Mirrors InitializeCollapseFieldsElement except for Id, label and the AdvancedSearchText
		/// CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if(this._lnkAdvancedSearch == null)
			{
				var title = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
						{
							return false;
						}
					)
				};
				
				if(this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper stringFormatValueWrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				// Same two toggleVisibility calls, in the same order, as the collapse link, so
				// either link runs an identical client sequence.
				this._lnkAdvancedSearch.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
							}
						)
					}
				);
				this._lnkAdvancedSearch.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
							}
						)
					}
				);
				// Shares the toggleadvancedsearch key with the collapse link.
				GetServiceActionConfiguration(new List<string>(){"toggleadvancedsearch"},this._lnkAdvancedSearch);
				this.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so the form
		/// table must be initialized first or the row gets a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				// A new collection is needed before the Add below, which would otherwise have
				// nothing to add to.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

				// The row field is already assigned here, which the cell initializer relies on for
				// its ParentElement.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// If the cell was created by an earlier direct call, that initializer's guard
				// skips creation and the existing cell is added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// Only the FormSeparator CSS class distinguishes this cell; no content or child
				// elements are set.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
				
			}
		}
		/// <summary>
		/// Same pattern as the separator row: the row is assigned and given an empty cell
		/// collection, then its single title cell is created and added.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

				// Must follow the assignment above so the title cell can reference this row as its
				// parent.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
	}
}
