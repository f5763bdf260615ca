/*
 * Builds the search-panel view elements of the administrative document template management page,
 * one instance per controller. These are a search button, two links that switch between the quick
 * and advanced parameter rows, and a separator table row with its single cell. Each Initialize
 * method creates its element only while the backing field is still null, so a repeated call reuses
 * the first element and adds no further triggers. The button and both links use one text wrapper
 * for label, title and help text. Each of them gets click triggers, is passed to
 * GetServiceActionConfiguration under an action key, and is stored in ViewData under its Id.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated
		: CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
	{

		public virtual void InitializeSearchButtonElement()
		{
			// The null guard makes the method idempotent: triggers, the ViewData entry and the
			// configuration call happen only on the first call.
			if ((this._btnSearchButton == null))
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				StringValueWrapper _loc1 = new StringValueWrapper("Go");
				// The element name is COMPONENT_NAME plus ".btnSearchButton", while Id holds only
				// the short form, which is also the ViewData key.
				this._btnSearchButton = new MVCViewButton(COMPONENT_NAME + ".btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _loc1,
					Title = _loc1,
					Text = _loc1
				};
				// Runs only when Text is a format wrapper; a plain string wrapper gets no
				// data-sentencevalues attribute.
				if ((this._btnSearchButton.Text is StringFormatValueWrapper))
				{
					List<Object> _loc2 = new List<object>();
					StringFormatValueWrapper _loc3 = (this._btnSearchButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _loc4 in _loc3.Values)
					{
						// Each format value becomes an entry with an empty id; a value without
						// HasValue is written as an empty string. For example, values "A" and an
						// unset one give entries with values "A" and "".
						_loc2.Add(new 
						{ 
							id = string.Empty, value = (_loc4.HasValue ? _loc4.Value : string.Empty )
						});
					}
					// The list is serialized for use as an HTML attribute value on the rendered
					// button.
					this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_loc2);
				}
				// A click sends an AJAX GET to AdvancedSearchAjax in this area and blocks the form
				// meanwhile. Model-based arguments are turned into strings now, at initialization,
				// so later changes to the model are not sent. Form-element arguments instead hold
				// lambdas that read the fields when evaluated, so those inputs may be initialized
				// after this method. The displayAdvancedParams argument is a literal jQuery
				// expression left unencoded, which reports in the browser whether the advanced row
				// is visible at click time.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDocumentTemplateManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{					new MVCViewArgument()
					{
						// These reads of Model run during initialization, so Model and its
						// SearchCriteria value must already be set, or a NullReferenceException is
						// thrown here.
						Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._txtAllWords2SearchAdvanced ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
						{
							AvoidCommas = true
						}
						, AvoidEncode = true
					}
					, 					new MVCViewArgument()
					{
						Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
					}
					, 					new MVCViewArgument()
					{
						Name = "documentTemplateName", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._txtDocumentTemplateName ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "dossierTemplateName", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._txtDossierTemplateName ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "validationTime", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._rdbgValidationTime ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "periodicity", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._rdbgPeriodicity ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "specificLanguage", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._rdbgSpecificLanguage ), AddEncodeUri = true
						}
					}
					, 					new MVCViewArgument()
					{
						Name = "state", Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => this._selState ), AddEncodeUri = true
						}
					}
					})
				});
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				// The action key matches the controller and action that the click trigger calls.
				GetServiceActionConfiguration(new string[]{"AdministrativeDocumentTemplateManagement.AdvancedSearchAjax"}, this._btnSearchButton);
			}
		}

		/// <summary>
		/// Builds the link that leaves advanced search; its triggers are identical to those of the
		/// advanced-search link, and only text, Id and CssClass differ.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			if ((this._lnkCollapseFields == null))
			{
				StringValueWrapper _loc1 = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFields = new MVCViewLink(COMPONENT_NAME + ".lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = _loc1,
					Title = _loc1,
					Text = _loc1,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false
					)
				};
				if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
				{
					List<Object> _loc2 = new List<object>();
					StringFormatValueWrapper _loc3 = (this._lnkCollapseFields.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _loc4 in _loc3.Values)
					{
						_loc2.Add(new 
						{ 
							id = string.Empty, value = (_loc4.HasValue ? _loc4.Value : string.Empty )
						});
					}
					this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_loc2);
				}
				// Triggers run in the order added: the quick-search row is toggled first, then the
				// advanced row. Each row is toggled, so one click acts on both rows together.
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
					}
					})
				});
				this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
					}
					})
				});
				// This uses the same key as the advanced-search link, so both links receive
				// configuration for "toggleadvancedsearch". Here the call comes before the
				// ViewData store, the reverse of the button's order.
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, this._lnkCollapseFields);
				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
			}
		}

		/// <summary>
		/// Builds the link that opens the advanced parameters, toggling the same two rows as the
		/// collapse link.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if ((this._lnkAdvancedSearch == null))
			{
				StringValueWrapper _loc1 = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearch = new MVCViewLink(COMPONENT_NAME + ".lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
					HelpText = _loc1,
					Title = _loc1,
					Text = _loc1,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false
					)
				};
				if ((this._lnkAdvancedSearch.Text is StringFormatValueWrapper))
				{
					List<Object> _loc2 = new List<object>();
					StringFormatValueWrapper _loc3 = (this._lnkAdvancedSearch.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _loc4 in _loc3.Values)
					{
						_loc2.Add(new 
						{ 
							id = string.Empty, value = (_loc4.HasValue ? _loc4.Value : string.Empty )
						});
					}
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_loc2);
				}
				// Identical to the collapse link's triggers, so either link flips the same pair of
				// rows.
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
					}
					})
				});
				this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{					new MVCViewArgument()
					{
						Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
					}
					})
				});
				GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, this._lnkAdvancedSearch);
				this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
			}
		}

		/// <summary>
		/// Builds the first separator row of the form table. Its parent is read from the form-table
		/// field at construction, so that field must be set before this call, or the row keeps a
		/// null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
			{
				// The row gets a null component name and an empty cell collection, which is filled
				// below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// The row field is assigned before this call, so the cell's ParentElement receives
				// the row. Calling the cell method first would give the cell a null parent,
				// because its own null guard then prevents rebuilding.
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// The cell method always leaves its field set, so a non-null cell is added; the
				// row's null guard keeps the cell from being added twice.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of the separator row with the FormSeparator CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
			{
				// ParentElement reads the row field as it is at this moment, so this method is
				// meant to run from the row method after the row exists.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}

	}
}
