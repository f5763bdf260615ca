/*
 * Lazily builds part of the email content management view: a "Change paging style" link on the
 * custom query result grid, and rows, cells and a nested links table in the main layout table.
 * Each Initialize method creates its element only while its backing field is null, sets Controller
 * to this controller and ParentElement to the parent field, then runs the child's initializer and
 * adds the child field to its Cells or ChildElements collection. Calling a parent initializer
 * therefore builds its whole subtree once. Because ParentElement is read from the parent field at
 * creation, a child built before its parent keeps a null parent.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Filtering;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
	{
		/// <summary>
		/// Creates the grid's paging-style link and wires its click to an Ajax post of the current
		/// search and form state.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes repeat calls do nothing, so the trigger is never added twice.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same string.
				StringValueWrapper changePagingStyleText = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailContentManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = changePagingStyleText,
					Title = changePagingStyleText,
					Text = changePagingStyleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
				// a pair with an empty key, and a value without HasValue becomes an empty string.
				// The list is then serialized into the data-sentencevalues attribute.
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> textValues = new List<object>();
					StringFormatValueWrapper formater = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> aux in formater.Values)
					{
						// For example, values "Page" and one with no value give the pairs ("",
						// "Page") and ("", "").
						textValues.Add(   new KeyValuePair<string, string>(string.Empty, aux.HasValue?aux.Value:string.Empty));
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}
				// The trigger posts to the ChangePagingStyle action of the EmailContentManagement
				// controller in this area. It uses Ajax and sets BlockForm.
				MVCViewElementCallActionTrigger changePagingStyleTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "EmailContentManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument
						{
							// Model-based arguments such as perspective, pageNumber, startIndex,
							// endIndex, currentPagingStyle, orderParam and searchExecuted are
							// turned into fixed strings now, during initialization. Form-element
							// arguments hold lambdas, so fields such as _txtName or
							// _dtmbCreateDate are read only when the lambda runs and may be set
							// after this method. displayAdvancedParams is a jQuery expression sent
							// unencoded and without quoting, so the browser works out whether the
							// advanced search row is visible at click time.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtAllWords2SearchAdvanced
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas=true
							},
							AvoidEncode=true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtName
							}
						},
						new MVCViewArgument
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtDescription
							}
						},
						new MVCViewArgument
						{
							Name = "bodyHTMLCode",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtBodyHTMLCode
							}
						},
						new MVCViewArgument
						{
							Name = "templateName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtTemplateName
							}
						},
						new MVCViewArgument
						{
							Name = "language",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtLanguage
							}
						},
						new MVCViewArgument
						{
							Name = "titleHTMLCode",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_txtTitleHTMLCode
							}
						},
						new MVCViewArgument
						{
							Name = "createDate",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_dtmbCreateDate
							}
						},
						new MVCViewArgument
						{
							Name = "versionDate",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = ()=>_dtmbVersionDate
							}
						}
					})
				};
				// The trigger is appended to OnClick and runs when the link is clicked.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(changePagingStyleTrigger);
				// The action key passed here matches the controller and action named in the
				// trigger above.
				GetServiceActionConfiguration(new string[]{"EmailContentManagement.ChangePagingStyle"},_grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		/// <summary>
		/// Builds separator row 2 of the form table with its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below, because the row starts without
				// one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The cell is built first so that the Add below receives an element rather than
				// null. If the cell already exists, this call does nothing and the existing cell
				// is added.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		/// <summary>
		/// Creates the separator cell, styled by the FormSeparator CSS class. Its parent is
		/// whatever the row field holds at this moment.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}
		/// <summary>
		/// Builds the bottom row of the main table and its one cell. The rows are nested under
		/// _tblMainTable, which should already be set when this runs.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if(_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
				// A new cell collection is assigned before the Add below.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		/// <summary>
		/// Creates the bottom cell and places the links table inside it through ChildElements.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
				// ChildElements is created here so that the nested table can be added below.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		/// <summary>
		/// Creates the LinksContainer table inside the bottom cell and fills it with the boxes row.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The boxes row initializer runs first, so the Add below receives the built row.
				// The chain goes from the bottom row to its cell, then to this table, then to the
				// boxes row.
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
	}
}
