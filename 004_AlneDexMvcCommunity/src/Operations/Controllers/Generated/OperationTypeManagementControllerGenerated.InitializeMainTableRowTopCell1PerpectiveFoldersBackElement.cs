/*
 * Builds, once per controller instance, part of a page's view-element tree: the back link in the
 * top row, then the middle row, whose single cell holds a form table whose first row carries a
 * search widget and the simple search text box. Each Initialize method does work only while its
 * backing field is still null, so repeat calls reuse the existing element. A parent assigns its
 * own field, creates an empty child collection, calls the child's initializer and then adds the
 * child's field, so control flows down the tree and elements come back up through the shared
 * private fields. Element behaviour is tied to this.Model: PreviousContextUrl picks the back
 * action, CustomSearchMode hides the widget and SearchCriteria feeds the text box.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {
 #pragma warning disable 169
	public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>{
		
		/// <summary>
		/// ParentElement is read from the perspective-folders field at construction time, so if
		/// that field is still null here the link is created with a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement(){
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null){
				// One wrapper instance serves as both HelpText and Title, so both show the same
				// "Back" text.
				StringValueWrapper MainTableRowTopCell1PerpectiveFoldersBackElement_Reference_1203 = new StringValueWrapper(@"Back");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"Community.Operations.OperationTypeManagement.nullBrowser"){
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = MainTableRowTopCell1PerpectiveFoldersBackElement_Reference_1203,
					Title = MainTableRowTopCell1PerpectiveFoldersBackElement_Reference_1203,
					Text = new StringBuilderValueWrapper {
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
						new StringValueWrapper("Back")})
					}
					,
					OpenInNewWindow = new DelegateValueWrapper<bool>( delegate() {
						// Evaluated when the property is read; it yields false in every case, so
						// the link opens in the same window.
						return false;
					} )
					,
				};
				// Only when Text is a StringFormatValueWrapper are its parts exposed to the
				// client: each value becomes a pair with an empty key k and its value v, or an
				// empty string when it has none. For example, values "Back" and one empty wrapper
				// give [{k:"",v:"Back"},{k:"",v:""}], stored in the data-sentencevalues attribute.
				if (  (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) ){
					List<object> jsonObject = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values){
						jsonObject.Add(new {
							k = string.Empty,
							v = value.HasValue ? value.Value : string.Empty
						}
						);
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObject);
				}
				// The click action depends on whether a previous context URL exists; the Referer
				// delegate reads PreviousContextUrl each time it is called rather than copying it
				// now.
				if ( (this.Model.PreviousContextUrl != null) ){
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{
						Controller = this,
						Referer = delegate() { return this.Model.PreviousContextUrl; },
					}
					);
				}else{
					// With no previous context URL, the link falls back to the trigger that
					// redirects to all options.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}

		public virtual void InitializeMainTableRowMiddleElement(){
			if (this._tblMainTableTrRowMiddle == null){
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = this._tblMainTable,
				}
				;
				this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// Must run after the row field is assigned, because the cell initializer reads
				// _tblMainTableTrRowMiddle as its ParentElement.
				this.InitializeMainTableRowMiddleCell1Element();
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1Element(){
			if (this._tblMainTableTrRowMiddleTdCell1 == null){
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = this._tblMainTableTrRowMiddle,
				}
				;
				this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormElement(){
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null){
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1,
				}
				;
				// Child rows are added in the order of these calls, which fixes their order in the
				// form: widget row, first separator, title row, search-friendly text, grid row,
				// second separator.
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement(){
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null){
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				}
				;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				// Same pattern one level down: the row field exists before the cell initializer
				// reads it as the cell's parent.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element(){
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null){
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
				}
				;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(){
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null){
				// The empty wrapper is shared by HelpText and Title; Title is later replaced with
				// the search heading, while HelpText stays empty.
				StringValueWrapper SearchWidgetElement_Reference_8343 = new StringValueWrapper(@"");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget( @"Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection" ){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>( delegate() {
						// The widget is visible only while the model is not in custom search mode;
						// the delegate re-reads CustomSearchMode each time visibility is
						// evaluated.
						return !this.Model.CustomSearchMode.Value.Value;
					} ),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = SearchWidgetElement_Reference_8343,
					Title = SearchWidgetElement_Reference_8343,
				};
				// These initializers must run before the wiring below, which reads their fields;
				// if an element had not been built yet, the widget would receive null in that
				// slot.
				this.InitializeAllWords2SearchElement();
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeReferenceElement();
				this.InitializeNameElement();
				this.InitializeStateElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();
				// Three sentence codes, for the widget title, the bottom section and the top
				// section, all share the page's code prefix.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = @"Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = @"Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = @"Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Business Operations Types");
				// The simple search pairs the all-words box with the Go button; the advanced mode
				// adds a toggle link, a collapse link and its own search button.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
				// Reference, name and state fields appear under the bottom section, in this order.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtReference);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtName);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selState);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
				// The top section holds only the advanced all-words box, separate from the simple
				// one wired above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Creates the simple search box bound to SearchCriteria.AllWords2Search, limited to 80
		/// characters, with its label and Enter-key handling.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement(){
			if (this._txtAllWords2Search == null){
				StringValueWrapper AllWords2SearchElement_Reference_6341 = new StringValueWrapper(@"");
				this._txtAllWords2Search = new MVCViewTextBox(@"Community.Operations.OperationTypeManagement.txtAllWords2Search"){
					Controller = this,
					Id = "txtAllWords2Search",
					Name = "txtAllWords2Search",
					ValueNode = delegate() {
						// ValueNode re-reads the model node on each call, whereas Value below
						// captures the node once at construction.
						return this.Model.SearchCriteria.Value.AllWords2Search;
					} ,
					HelpText = AllWords2SearchElement_Reference_6341,
					Title = AllWords2SearchElement_Reference_6341,
					Value = this.Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				// The node identifier links the model node to the control name
				// "txtAllWords2Search" and carries its label; it is stored back on the model node
				// so the node can be matched to this control.
				MVCViewElementNodeIdentifier AllWords2SearchNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
				AllWords2SearchNodeId.Name = "txtAllWords2Search";
				this.Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNodeId;
				AllWords2SearchNodeId.Label = new StringValueWrapper(@"...all these words");
				// The label reuses the node identifier's Label wrapper, so the visible label and
				// the node label share the text "...all these words".
				MVCViewLabel AllWords2SearchLabel = new MVCViewLabel(@"Community.Operations.OperationTypeManagement.txtAllWords2Search"){
					Id = "AllWords2SearchLabel",
					Controller = this,
					Text = AllWords2SearchNodeId.Label,
				}
				;
				this._txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
				// Stores the text box in ViewData under its control name so the view can reach it
				// by that key.
				this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				// Pressing Enter in the box goes through a trigger given the Go button's id from
				// GetId rather than the button element, which InitializeGoButtonElement builds
				// only later in the search widget setup.
				this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
 	} 
 #pragma warning restore 169
}
