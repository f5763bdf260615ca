/*
 * Builds, on demand, the view-element tree for an HTML code table in the company registration
 * confirmation edit controller: a row with a language selector, then a row with the HTML content
 * editors. Each Initialize method creates its element only while its backing field is null, sets
 * Controller and ParentElement, then calls its children's initializers and adds the results, so
 * one call to the table initializer builds the whole subtree and later calls change nothing. A
 * parent's field is assigned before its children are initialized, because each child reads that
 * field for its ParentElement. The selector binds to Model.MultiLanguageSelected and posts back on
 * change, while the editor binds to the HTMLCode node of Model.CompRegConf.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using CommunityResources = global::Resources.Community;
using CommonResources = global::Resources.EverydayCommon;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{ 
	public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistrationConfirmationEditModel>
	{         
			
		/// <summary>
		/// Top of this subtree. A repeat call is a no-op because every step sits behind the null
		/// check, and the rows are added in a fixed order: selector row first, then content row.
		/// </summary>
		public virtual void InitializeCompRegConfHTMLCodeTableElement()
		{         
			if(_tblCompRegConfHTMLCodeTable == null)
			{
				// ParentElement copies whatever _fdsCompRegConfContentItemDefinitionP2Gen holds at
				// this moment; if that field is still null the table keeps a null parent, since
				// the null guard stops any later reassignment.
				this._tblCompRegConfHTMLCodeTable = new MVCViewTable(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable", CssClass = "FullWidth", ParentElement = _fdsCompRegConfContentItemDefinitionP2Gen};		
						
				_tblCompRegConfHTMLCodeTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
				InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorElement();
				this._tblCompRegConfHTMLCodeTable.ChildElements.Add(this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector);	
				InitializeCompRegConfHTMLCodeTableRow1Element();
				this._tblCompRegConfHTMLCodeTable.ChildElements.Add(this._tblCompRegConfHTMLCodeTableTrRow1);	
			}
		}
		/// <summary>
		/// Two cells: an empty first cell spanning two columns, then a cell holding the language
		/// selector div followed by a line break.
		/// </summary>
		public virtual void InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorElement()
		{
			if(_tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector == null)
			{
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector = new MVCViewTableRow(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable_trRow1MultilanguageSelector", ParentElement = _tblCompRegConfHTMLCodeTable};
					
				_tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector.Cells = new MVCViewTableCellCollection();
				InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorCell1Element();
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector.Cells.Add(this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1);
			
				InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorCell2Element();
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector.Cells.Add(this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2);
			}
		}
		public virtual void InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorCell1Element()
		{
			if(_tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1 == null)
			{
				// This cell gets no ChildElements collection; it only reserves two columns of
				// width.
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1 = new MVCViewTableCell(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable_trRow1MultilanguageSelector_tdCell1", ParentElement = _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector, ColumnSpan = new IntValueWrapper(2)};			
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		public virtual void InitializeCompRegConfHTMLCodeTableRow1MultilanguageSelectorCell2Element()
		{
			if(_tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2 == null)
			{
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2 = new MVCViewTableCell(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable_trRow1MultilanguageSelector_tdCell2", ParentElement = _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector};		
					
				_tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
				// The div is added before the breakline, so inside this cell the selector comes
				// first and the break follows it.
				InitializeMultiLanguageElementsContainerElement();
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(this._divMultiLanguageElementsContainer);	
				InitializeMultiLanguageSelectorBreaklineElement();
				this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2.ChildElements.Add(this._brkMultiLanguageSelectorBreakline);	
			}
		}
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if(_divMultiLanguageElementsContainer == null)
			{
				// The div holds the caption span and then the select, in that order, under the
				// MultiLanguageSelector CSS class.
				this._divMultiLanguageElementsContainer = new MVCViewDiv(null){ Controller = this, Id  = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector", ParentElement = _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2};		
					
				_divMultiLanguageElementsContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
				InitializeMultiLanguageChangeSpanElement();
				this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);	
				InitializeMultiLanguageSelectElement();
				this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);	
			}
		}
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if(_spnMultiLanguageChangeSpan == null)
			{
				// One wrapper instance feeds HelpText, Title and Text, so all three show the same
				// fixed English caption instead of a resource string.
				var commonWrapper = new StringValueWrapper("Select editing language: ");
				this._spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.CompanyRegistrationConfirmationEdit.spnMultiLanguageChangeSpan"){ Controller = this, Id  = "spnMultiLanguageChangeSpan", ParentElement = _divMultiLanguageElementsContainer, HelpText = commonWrapper, Title = commonWrapper, Text = commonWrapper};
				// Runs only when Text is a StringFormatValueWrapper; each format value becomes an
				// object with an empty type, and the list is stored through JsonHelper in the
				// data-sentencevalues attribute.
				if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
				{
					var attributesToCreate = new List<object>();
					var stringFormat = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> item in stringFormat.Values)
					{
						// A value without HasValue is written as an empty string, so values "a"
						// and an unset one give two entries with values "a" and "".
						attributesToCreate.Add(new { type = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesToCreate);
				}
			}
		}
		public virtual void InitializeMultiLanguageSelectElement()
		{
			if(_selMultiLanguageSelect == null)
			{
				// The tooltip text comes from the shared common resources, not the Community ones,
				// and serves as both HelpText and Title.
				var helpTextWrapper = new StringValueWrapper(CommonResources.Helpers.ResourcesHelper.GetString(CommonResources.Everyday.Common.Controls.selLanguage));
				// Options come from Model.MultiLanguages, each using the node as both text and
				// value. An option is Selected only when MultiLanguageSelected has a value equal
				// to that item's value: with "en" and "de" and "de" selected, only "de" is marked.
				// With no selection no option is marked, and AddDefaultOption is false, so no
				// empty entry is added.
				this._selMultiLanguageSelect = new MVCViewSelect("Community.Companies.CompanyRegistrationConfirmationEdit.selMultiLanguageSelect") { Controller = this, Id  = "selMultiLanguageSelect", Name = "selMultiLanguageSelect", ValueNode = () => Model.MultiLanguageSelected, Width = Unit.Pixel(100), ParentElement = _divMultiLanguageElementsContainer, HelpText = helpTextWrapper, Title = helpTextWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom, AddDefaultOption = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, itemMultiLanguageSelect => new MVCViewOption(null) { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value) })};						
				// A change posts to the MultiLanguageChange action of this controller's own area
				// and controller over Ajax, submitting the form and blocking it while the request
				// runs.
				this._selMultiLanguageSelect.OnChange.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,						BypassFormSubmit = false,
						ActionName = "MultiLanguageChange",						UseAjax = true,
						BlockForm = true
					});
						
				// Links the model node to this element under the name "selMultiLanguageSelect", so
				// the node and the form field share one identifier.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);				
				nodeIdentifier.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = nodeIdentifier;				
					
				// The label text "Data Language" is separate from the span caption and goes only
				// to the associated label, which reuses the same wrapper object.
				nodeIdentifier.Label = new StringValueWrapper("Data Language");
				var multiLanguageSelectLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.selMultiLanguageSelect"){Id="MultiLanguageSelectLabel", Controller = this, Text = nodeIdentifier.Label};
				_selMultiLanguageSelect.AssociatedLabel = multiLanguageSelectLabel;
				// The key names the same MultiLanguageChange action the OnChange trigger posts to.
				GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationEdit.MultiLanguageChange" }, _selMultiLanguageSelect);
			}
		}
		public virtual void InitializeMultiLanguageSelectorBreaklineElement()
		{
			if(_brkMultiLanguageSelectorBreakline == null)
			{
				this._brkMultiLanguageSelectorBreakline = new MVCViewBreakline(null){ Controller = this, Id  = "brkMultiLanguageSelectorBreakline", ParentElement = _tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2};		
			}
		}
		public virtual void InitializeCompRegConfHTMLCodeTableRow1Element()
		{
			if(_tblCompRegConfHTMLCodeTableTrRow1 == null)
			{
				// The content row has a single cell, which spans three columns.
				this._tblCompRegConfHTMLCodeTableTrRow1 = new MVCViewTableRow(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable_trRow1", ParentElement = _tblCompRegConfHTMLCodeTable};
					
				_tblCompRegConfHTMLCodeTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeCompRegConfHTMLCodeTableRow1Cell1Element();
				this._tblCompRegConfHTMLCodeTableTrRow1.Cells.Add(this._tblCompRegConfHTMLCodeTableTrRow1TdCell1);
			}
		}
		public virtual void InitializeCompRegConfHTMLCodeTableRow1Cell1Element()
		{
			if(_tblCompRegConfHTMLCodeTableTrRow1TdCell1 == null)
			{
				// The Field CSS class marks this as an input cell.
				this._tblCompRegConfHTMLCodeTableTrRow1TdCell1 = new MVCViewTableCell(null){ Controller = this, Id  = "tblCompRegConfHTMLCodeTable_trRow1_tdCell1", CssClass = "Field", ParentElement = _tblCompRegConfHTMLCodeTableTrRow1, ColumnSpan = new IntValueWrapper(3)};		
					
				_tblCompRegConfHTMLCodeTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
				// The rich text editor is added before the plain text area, which fixes their
				// order within the cell.
				InitializeHTMLCodeElement();
				this._tblCompRegConfHTMLCodeTableTrRow1TdCell1.ChildElements.Add(this._rtxaHTMLCode);	
				InitializetxtHTMLCodeElement();
				this._tblCompRegConfHTMLCodeTableTrRow1TdCell1.ChildElements.Add(this._txatxtHTMLCode);	
				_tblCompRegConfHTMLCodeTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		public virtual void InitializeHTMLCodeElement()
		{
			if(_rtxaHTMLCode == null)
			{
				var helpTextWrapper = new StringValueWrapper(CommunityResources.Companies.CompanyRegistrationConfirmationEdit.rtxaHTMLCode);
				// The editor is hidden only in the View perspective. IsVisible is a delegate, so
				// it reads the perspective each time it is evaluated, not once at construction.
				// The initial value is read from HTMLCode through GetValueFromCulture(true) at
				// construction time, only when the configuration has a value and HTMLCode is not
				// null; otherwise it starts empty. MaxLength caps the content at 10000
				// characters.
				this._rtxaHTMLCode = new MVCViewRichTextArea("Community.Companies.CompanyRegistrationConfirmationEdit.rtxaHTMLCode") { Controller = this, Id  = "rtxaHTMLCode", Name = "rtxaHTMLCode", ValueNode = () => Model.CompRegConf.Value.HTMLCode, IsVisible = new DelegateValueWrapper<bool?>(()=>!Equals(Model.CurrentPerspective, CompanyRegistrationConfirmationEditPerspectiveEnum.View)), ParentElement = _tblCompRegConfHTMLCodeTableTrRow1TdCell1, HelpText = helpTextWrapper, Title = helpTextWrapper, Value = new StringValueWrapper((Model.CompRegConf.HasValue && Model.CompRegConf.Value.HTMLCode != null) ? Model.CompRegConf.Value.HTMLCode.GetValueFromCulture(true) : (string)null), MaxLength = 10000, Mode = MVCViewRichTextAreaModeEnum.Advanced};																		
				// The node identifier is attached only when the HTMLCode node exists and IsEnabled
				// is true; a disabled node gets no NodeId from this method.
				if(Model.CompRegConf.HasValue && Model.CompRegConf.Value.HTMLCode != null && Model.CompRegConf.Value.HTMLCode.IsEnabled) 
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CompRegConf.Value.HTMLCode);
					nodeIdentifier.Name = "rtxaHTMLCode";
					Model.CompRegConf.Value.HTMLCode.NodeId = nodeIdentifier;
				}
			}
		}
	}
}
