/*
 * Lazily builds one branch of a page's view element tree: a Back link in the top row, and the
 * middle row's form table, whose first row holds a search widget fed by a simple text box. Each
 * Initialize method creates its field only while that field is still null. It then calls its child
 * initializers and adds the resulting fields, so calling it again leaves the tree unchanged.
 * Parent links are read from fields at creation time, so a parent that hasn't been initialized yet
 * leaves ParentElement null. The search widget takes the fields built by the initializers it calls
 * and places them into its simple, top and bottom sections.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementControllerGenerated: CommunityManagementControllerBase<CertificateRequestManagementModel>
	{

		/// <summary>
		/// Creates the Back link once; its click trigger sends the user back to the model's
		/// previous context URL.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{

				// One wrapper is shared by HelpText and Title, so both show the same "Back" text.
				var propValueText = new StringValueWrapper("Back");

				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.CertificateRequestManagement.nullBrowser")
				{ 
					Controller = this, 
					Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 
					CssClass=@"LinkBack", 
					ParentElement=_tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
					HelpText=propValueText, 
					Title=propValueText, 
					Text=new StringBuilderValueWrapper
					{
						Values =new CustomList<IValueWrapper<string>>(new []{new StringValueWrapper("Back")})
						
					}, 
					OpenInNewWindow=new DelegateValueWrapper<bool>( () => {  return false; } )
				};
				
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper. Each of its values becomes a pair of an empty string
				// and that value, or an empty string when the value has none; one value "x" gives
				// the single pair ("", "x").
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper != null)
				{
					var values = new List<object>();

					foreach(var val in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values)
					{
						values.Add(new Tuple<string,string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}

				// The Referer lambda reads Model.PreviousContextUrl when the trigger runs, not
				// now, so the URL is taken from the model as it stands at click time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller=this, Referer=() => {  return Model.PreviousContextUrl; } });
			}
		}

		/// <summary>
		/// The row's parent is whatever _tblMainTable holds at this moment; if it isn't built yet,
		/// ParentElement stays null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null){ Controller = this, Id="tblMainTable_trRowMiddle", ParentElement = _tblMainTable};

				_tblMainTableTrRowMiddle.Cells =new MVCViewTableCellCollection();

				// The cell initializer must run before the Add; otherwise the first call would add
				// a null field to Cells.
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle};

				_tblMainTableTrRowMiddleTdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// The form table gets the "Form" CSS class and is parented to the middle cell read
				// at this point.
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass=@"Form", ParentElement = _tblMainTableTrRowMiddleTdCell1};

				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements =new MVCViewElementCollection<MVCViewElement>();

				// The order of the Add calls sets the child order: widget row, separator, title
				// row, friendly search text, grid row, separator.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells =new MVCViewTableCellCollection();

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The single cell of the widget row uses the "SingleTD" CSS class.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null){ Controller = this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass=@"SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{

				// HelpText keeps this empty wrapper, while Title is replaced below by the "Search
				// for Certificate Requests" text.
				var propValueText = new StringValueWrapper("");

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{ 
					Controller = this, 
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
					IsVisible=new DelegateValueWrapper<bool?>( () => {  return !Model.CustomSearchMode.Value.Value; } ), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
					HelpText=propValueText, 
					Title=propValueText
				};
				
				// All of these initializers run before the assignments below, which read the
				// fields they create; a field left null would be stored in the widget as null.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeUsercodeElement();
				InitializeRequestStateElement();
				InitializeDateFromElement();
				InitializeDateToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title =new StringValueWrapper("Search for Certificate Requests");
				// Simple search pairs the all-words box with the Go button. Advanced search uses
				// the top and bottom section fields, with the Search button and the two toggle
				// links.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle =new StringValueWrapper("And also have these fields:");
				// Bottom section fields appear in the order they are added: name, user code,
				// request state, date from, date to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUsercode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selRequestState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle =new StringValueWrapper("Find items that have...");

				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Builds the all-words text box bound to SearchCriteria.AllWords2Search. It also builds
		/// its label, registers it in ViewData, and makes Enter act on the Go button.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			if(_txtAllWords2Search == null)
			{

				var propValueText = new StringValueWrapper("");

				_txtAllWords2Search = new MVCViewTextBox("Community.Users.CertificateRequestManagement.txtAllWords2Search")
				{ 
					Controller = this, 
					Id="txtAllWords2Search", 
					Name="txtAllWords2Search", 
					ValueNode=()=> {  return Model.SearchCriteria.Value.AllWords2Search; }, 
					HelpText=propValueText, 
					Title=propValueText, 
					Value=Model.SearchCriteria.Value.AllWords2Search, 
					MaxLength=80
				};
				// The node identifier is created from the model node and linked back to it through
				// NodeId. It carries the text box's name and the label text, so the node and the
				// box share one identity.
				var nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				nodeId.Name = "txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
				nodeId.Label = new StringValueWrapper("...all these words");
			
				// The label reuses nodeId.Label, so the node identifier and the visible label show
				// the same "...all these words" wrapper.
				var label_AllWords2Search = new MVCViewLabel("Community.Users.CertificateRequestManagement.txtAllWords2Search"){ Id = "AllWords2SearchLabel", Controller = this, Text = nodeId.Label };
				_txtAllWords2Search.AssociatedLabel = label_AllWords2Search;
				
				// Stores the text box in ViewData under its own id, where other code can look it
				// up by that key.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// The Enter key trigger is given the Go button's id as returned by GetId, so Enter
				// in this box is routed to that button.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnGoButton")));
			}
		}
	}
}
