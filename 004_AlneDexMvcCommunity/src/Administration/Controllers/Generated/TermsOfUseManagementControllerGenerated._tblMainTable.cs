/*
 * Builds part of a terms-of-use management page as a tree of view elements held in controller
 * fields: a back link in the top row, and a middle row holding a form table whose first row
 * contains a search widget with its simple and advanced search fields. Each Initialize method
 * builds its element only while its field is still null and links it to its parent through
 * ParentElement. It then calls the initializers of its children and adds the resulting fields to
 * its own child or cell collection, so the tree is built top down and repeated calls leave
 * existing elements in place. Visibility and the back target are delegates that read the Model
 * when evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controller;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Net;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Controllers;
// BEGIN EXTRA NAMESPACE REQUIREMENTS //
using AlneDex.Mvc.Helpers;
// END EXTRA NAMESPACE REQUIREMENTS //

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
	public abstract partial class TermsOfUseManagementControllerGenerated:CommunityManagementControllerBase<TermsOfUseManagementModel> {
		/// <summary>
		/// Each element field starts null and is filled by its Initialize method; a parent
		/// initializer reads the child field right after calling the child initializer, so the
		/// child must be assigned there.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		protected MVCViewToolBarWidget<TermsOfUseManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewSelect _selTarget;
		protected MVCViewTextBox _txtPublishedVersion;
		protected MVCViewDateTimeBox _dtmbPublicationDateFrom;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		/// <summary>
		/// Builds the back link inside the perspective folders toolbar; the toolbar field must
		/// already be set, because ParentElement takes its value at construction.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {

			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack==null) {

				StringValueWrapper _locTmpValueWrapper1;
				List<Object> _locTmpParams2;
				StringFormatValueWrapper _locTmpValueWrapper3;

				// HelpText and Title share one wrapper holding "Back", and OpenInNewWindow always
				// yields false, so the link navigates in the current window.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack=(new MVCViewLink("Community.Administration.TermsOfUseManagement.nullBrowser") {
					Controller=this,
					Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass="LinkBack",
					ParentElement=this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=(_locTmpValueWrapper1=new StringValueWrapper("Back")),
					Title=_locTmpValueWrapper1,
					Text=new StringBuilderValueWrapper() {Values=new CustomList<IValueWrapper<String>>(new StringValueWrapper("Back"))},
					OpenInNewWindow=new DelegateValueWrapper<Boolean>(()=>{
						
						return false;
					})
				});
				// The sentence values attribute is produced only when Text is a
				// StringFormatValueWrapper.
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {

					_locTmpParams2=new List<Object>();
					_locTmpValueWrapper3=(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<String> _locTmpParam4 in _locTmpValueWrapper3.Values) {

						// Each format value becomes a pair with an empty key; a value without
						// HasValue contributes an empty string, so the list keeps one entry per
						// format value.
						_locTmpParams2.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<String,String>(String.Empty,_locTmpParam4.HasValue?_locTmpParam4.Value:String.Empty));
					}
					// The pairs are serialized as JSON into data-sentencevalues for use on the
					// client side.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(_locTmpParams2);
				}
				// Clicking redirects to the referer, and the lambda reads PreviousContextUrl when
				// the trigger runs, so a URL set on the model after initialization is the one
				// used.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
					Controller=this,
					Referer=(()=>{
						return this.Model.PreviousContextUrl;
					})
				});
			}
		}
		/// <summary>
		/// ParentElement is copied from _tblMainTable at construction, so that table field should
		/// be set before this runs or the row has no parent link.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement() {

			if (this._tblMainTableTrRowMiddle==null) {

				this._tblMainTableTrRowMiddle=(new MVCViewTableRow(null) {
					Controller=this,
					Id="tblMainTable_trRowMiddle",
					ParentElement=this._tblMainTable
				});
				// The cell collection must exist before the cell is added, and the cell is added
				// only after its initializer has run, since that initializer is what assigns the
				// field.
				this._tblMainTableTrRowMiddle.Cells=new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				// If the cell was already built, its initializer skips construction and the
				// existing cell is added here.
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1Element() {

			if (this._tblMainTableTrRowMiddleTdCell1==null) {

				this._tblMainTableTrRowMiddleTdCell1=(new MVCViewTableCell(null) {
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1",
					ParentElement=this._tblMainTableTrRowMiddle
				});
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// Same pattern as the row: child collection first, then the child initializer,
				// then the add.
				InitializeMainTableRowMiddleCell1FormElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormElement() {

			if (this._tblMainTableTrRowMiddleTdCell1TblForm==null) {

				this._tblMainTableTrRowMiddleTdCell1TblForm=(new MVCViewTable(null) {
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass="Form",
					ParentElement=this._tblMainTableTrRowMiddleTdCell1
				});
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// The form table's children are added in a fixed sequence: widget row, first
				// separator, title row, friendly search text row, grid row, second separator;
				// changing the calls changes the order of the child collection.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblForm).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {

			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow==null) {

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow=(new MVCViewTableRow(null) {
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement=this._tblMainTableTrRowMiddleTdCell1TblForm
				});
				// The widget row holds exactly one cell, created before the collection receives
				// it.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells=new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {

			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1==null) {

				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1=(new MVCViewTableCell(null) {
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass="SingleTD",
					ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				});
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1).ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child is the search widget.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {

			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget==null) {

				StringValueWrapper _locTmpValueWrapper3;

				// The constructor receives the bottom section sentence code, while the title and
				// top section codes are assigned separately below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget=(new MVCViewSearchWidget("Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection") {
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible=new DelegateValueWrapper<Boolean?>(()=>{
						
						// The widget is hidden while the model is in custom search mode; the
						// delegate is re-evaluated whenever visibility is read.
						return !this.Model.CustomSearchMode.Value.Value;
					}),
					ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText=(_locTmpValueWrapper3=new StringValueWrapper("")),
					Title=_locTmpValueWrapper3
				});
				// All field, button and link initializers must run before the wiring below,
				// otherwise the widget properties and section lists would receive null fields.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeTargetElement();
				InitializePublishedVersionElement();
				InitializePublicationDateFromElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode="Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode="Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode="Community.Administration.TermsOfUseManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// The title is replaced with fixed text after construction, so the empty wrapper
				// stays only as HelpText.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title=new StringValueWrapper("Search for terms & conditions");
				// Simple search uses one text box with the Go button; advanced search uses the top
				// section words box, the bottom section filters and the separate search button,
				// with links to toggle advanced mode and collapse the fields.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField=this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton=this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink=this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink=this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton=this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle=new StringValueWrapper("And also have these fields:");
				// Bottom section filters are added in this order: name, target, published version,
				// publication date from.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selTarget);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPublishedVersion);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbPublicationDateFrom);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle=new StringValueWrapper("Find items that have...");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}
		public virtual void InitializeAllWords2SearchElement() {

			if (this._txtAllWords2Search==null) {

				StringValueWrapper _locTmpValueWrapper1;
				MVCViewElementNodeIdentifier _tmpNodeIdentifier2;
				MVCViewLabel _loctmpLabel1;

				// The box binds to the model twice: ValueNode re-reads the search criteria node
				// each time it is called, while Value holds the node obtained at construction;
				// MaxLength limits input to 80 characters.
				this._txtAllWords2Search=(new MVCViewTextBox("Community.Administration.TermsOfUseManagement.txtAllWords2Search") {
					Controller=this,
					Id="txtAllWords2Search",
					Name="txtAllWords2Search",
					ValueNode=()=>{
						return this.Model.SearchCriteria.Value.AllWords2Search;
					},
					HelpText=(_locTmpValueWrapper1=new StringValueWrapper("")),
					Title=_locTmpValueWrapper1,
					Value=this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength=80
				});
				_tmpNodeIdentifier2=null;
				// The node identifier is named like the text box, tying the model's
				// AllWords2Search node to the posted field name.
				_tmpNodeIdentifier2=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) {
					Name="txtAllWords2Search"
				};
				// Attaching the identifier to the model node lets code that starts from the model
				// find the field name and label.
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId=_tmpNodeIdentifier2;
				_tmpNodeIdentifier2.Label=(new StringValueWrapper("...all these words"));
				// The label uses the identifier's label wrapper, so label and node identifier
				// share the same text.
				this._txtAllWords2Search.AssociatedLabel=(_loctmpLabel1=new MVCViewLabel("Community.Administration.TermsOfUseManagement.txtAllWords2Search") {
					Id="AllWords2SearchLabel",
					Controller=this,
					Text=_tmpNodeIdentifier2.Label
				});
				// The text box is stored in ViewData under a key equal to its Id and Name.
				base.ViewData["txtAllWords2Search"]=this._txtAllWords2Search;
				// Pressing Enter in the box triggers the form action of the element whose id GetId
				// returns for the Go button, which is the same button set as SimpleSearchButton.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
	}
}
