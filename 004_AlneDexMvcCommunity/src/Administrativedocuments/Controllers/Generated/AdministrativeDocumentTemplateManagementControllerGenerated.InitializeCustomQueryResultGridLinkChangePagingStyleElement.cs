/*
 * Builds part of a management page's view-element tree on demand: a grid link that posts a
 * paging-style change over AJAX, a separator row inside the main form table, and the bottom row
 * that holds a table of option, folder and tool boxes. Each Initialize method creates its element
 * only while its backing field is null. It then points the element at its parent's field, calls
 * the initializers of its children and adds the finished children to its own Cells or
 * ChildElements collection. Because a parent assigns its field before calling a child's
 * initializer, the child's ParentElement already refers to the new parent. Repeated calls reuse
 * the existing elements rather than rebuilding them.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Entities;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Mvc.Client;




using AlneDex.Archive.Client;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CertificateValidator.Client;



using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel> 
	{
		/// <summary>
		/// The link is built on the first call only, but the service action configuration at the
		/// end runs on every call, including calls that reuse the existing link.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
				// label all show the same string.
				StringValueWrapper lnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
				// ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment, so
				// the grid must be initialized first if the link is to be attached to it.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink(MVCViewIdentification.BuildElementId("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"))
				{
					Controller 	 = this,
					Id           = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					
					IsVisible           = new DelegateValueWrapper<bool?>(() => true),                            
					ParentElement       = _grdCustomQueryResultGrid,
					HelpText            = lnkLinkChangePagingStyleText,
					Title               = lnkLinkChangePagingStyleText,
					Text                = lnkLinkChangePagingStyleText,
					OpenInNewWindow     = new DelegateValueWrapper<bool>(() => false)                                     
				};

				// When the text is a format wrapper, its parts are also exposed to the client as a
				// JSON attribute. For two values "a" and one without a value, the attribute
				// becomes [{isLabel:"",text:"a"},{isLabel:"",text:""}].
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentences = new List<dynamic>();
					
					StringFormatValueWrapper stringFormatValues = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in stringFormatValues.Values)
					{
						// A value without content becomes an empty string rather than null, so
						// every entry has a text field.
						sentences.Add(new { isLabel = String.Empty, text = value.HasValue ? value.Value : String.Empty});
					}
					
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
        
				// A click posts to ChangePagingStyle through AJAX and blocks the form while the
				// request runs. Model values such as page number, start and end index, paging
				// style, order and searchExecuted are turned into strings here. Because the link
				// is built once, those values stay as they were at the first call. Form fields are
				// passed as lambdas, so each element field is read only when the argument is
				// evaluated, not when the link is built.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName    = AlneDex.Services.Community.Configuration.CommunityConfiguration.AreaName,
					ControllerName  = "AdministrativeDocumentTemplateManagement",
					ActionName      = "ChangePagingStyle",
					UseAjax         = true,
					BlockForm       = true,
					Method          = HttpVerbs.Post, 
					Arguments       = new MVCViewArgumentCollection() { 
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },						
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },						
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },						
						new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },						
						new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },						
						new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },						
						new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },						
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },						
						new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },						
						new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },						
						new MVCViewArgument() { Name = "documentTemplateName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDocumentTemplateName } },						
						new MVCViewArgument() { Name = "dossierTemplateName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDossierTemplateName } },						
						new MVCViewArgument() { Name = "validationTime", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgValidationTime } },						
						new MVCViewArgument() { Name = "periodicity", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgPeriodicity } },						
						new MVCViewArgument() { Name = "specificLanguage", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgSpecificLanguage } },						
						new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } }						
					}
				});        
			}
		
			// The key list names a single action, ChangePagingStyle, and is matched against the
			// link built or reused above.
			base.GetServiceActionConfiguration(new List<string>() { "AdministrativeDocumentTemplateManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
        }
		/// <summary>
		/// Builds the second separator row of the middle form table. It holds one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};

				// The Cells collection must exist before the child cell is added, or the Add call
				// below has nothing to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();


				// The cell initializer runs before the Add call so that the field being added is
				// already set. On a repeated call it returns the existing cell.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell carries only the FormSeparator class and no children, so it acts purely
				// as a styled spacer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};


			}
		}
		/// <summary>
		/// Builds the bottom row of the main table. Its single cell leads down to the links
		/// container and the row of boxes.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowBottom",
					
					
					ParentElement = _tblMainTable
				};

				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();


				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowBottom_tdCell1",
					
					
					ParentElement = _tblMainTableTrRowBottom
				};

				// Cells such as this one hold arbitrary child elements, so they get a
				// ChildElements collection rather than a Cells collection.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The nested table is marked LinksContainer and receives its rows through
				// ChildElements, unlike rows, which use Cells.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowBottom_tdCell1_tblForm",
					
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};

				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		/// <summary>
		/// Builds the row of boxes inside the links container.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					
					
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();


				// The order of these calls fixes the column order: options, separator, folders,
				// separator, tools. Swapping any pair changes where that box renders.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The options cell takes 32 percent of the row width. The widths of the other four
				// cells are set in their own initializers.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
				{
						Controller 	 = this,
					Id           = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					
					Width = new System.Web.UI.WebControls.Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};

				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// The options cell wraps a single box element, which is created by its own
				// initializer and then added as the cell's only child.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
	}
}
