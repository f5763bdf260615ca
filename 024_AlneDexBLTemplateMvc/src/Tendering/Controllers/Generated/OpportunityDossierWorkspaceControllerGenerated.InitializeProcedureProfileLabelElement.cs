/*
 * Builds, on first use, part of the view-element tree for the workspace's advanced search panel: a
 * procedure profile label and select, and a create-date block of nested divs, a label and a date
 * box. Each Initialize method checks its backing field and does nothing if the field is already
 * set. Otherwise it builds a local element that shadows the field, sets its id, CSS class, parent
 * and texts, then copies it into the field. Container methods store themselves before calling
 * their children's initializers, so each child's ParentElement reads an already-set field. Input
 * elements bind to Model nodes and, when those nodes are enabled, register a NodeId on them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceModel>
	{
		/// <summary>
		/// Initializes the procedure profile label element.
		/// </summary>
		public virtual void InitializeProcedureProfileLabelElement() {
			// The local variable shadows the field of the same name, so every assignment below
			// targets the new element until the copy into this._lblProcedureProfileLabel. A second
			// call finds the field set and leaves the first element unchanged.
			if(_lblProcedureProfileLabel == null) { MVCViewLabel _lblProcedureProfileLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblProcedureProfileLabel");
_lblProcedureProfileLabel.Controller = this;
_lblProcedureProfileLabel.Id = "lblProcedureProfileLabel";
StringValueWrapper _lblProcedureProfileLabelText = new StringValueWrapper("ProcedureProfile: ");
_lblProcedureProfileLabel.CssClass = "AdvancedSearchLabel";
// _divPPNWrapper is read now, so it is null here unless the wrapper's initializer has already
// stored it.
_lblProcedureProfileLabel.ParentElement = _divPPNWrapper;
_lblProcedureProfileLabel.HelpText = _lblProcedureProfileLabelText;
_lblProcedureProfileLabel.Title = _lblProcedureProfileLabelText;
_lblProcedureProfileLabel.Text = _lblProcedureProfileLabelText;
				this._lblProcedureProfileLabel = _lblProcedureProfileLabel; 
// This branch runs only when the label text is a format wrapper. Each format value becomes a {Key,
// Value} pair, and a value with no content becomes an empty string. For example, values "A" and
// one empty value serialize to two pairs with Values "A" and "" in the data-sentencevalues
// attribute.
if(_lblProcedureProfileLabel.Text is StringFormatValueWrapper){
List<Object> lst = new List<Object>();
var f = _lblProcedureProfileLabel.Text as StringFormatValueWrapper;
foreach(var v in f.Values) {
lst.Add(new {Key="", Value = v.HasValue?v.Value:String.Empty });
}
_lblProcedureProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
} }
		}
		/// <summary>
		/// Initializes the procedure profile select element.
		/// </summary>
		public virtual void InitializeProcedureProfileSelectElement() {
			if(_selProcedureProfileSelect == null) { MVCViewSelect _selProcedureProfileSelect = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkspace.selProcedureProfileSelect");
_selProcedureProfileSelect.Controller = this;
_selProcedureProfileSelect.Id = "selProcedureProfileSelect";
_selProcedureProfileSelect.Name = "selProcedureProfileSelect";
// The lambda reads Model.ProcedureProfileToSearchUniqueName each time it is invoked, so it follows
// later changes to Model rather than the value at initialization.
_selProcedureProfileSelect.ValueNode = () => Model.ProcedureProfileToSearchUniqueName;
StringValueWrapper _selProcedureProfileSelectText = new StringValueWrapper("");
_selProcedureProfileSelect.CssClass = "FullWidthSelect";
_selProcedureProfileSelect.ParentElement = _divPPNWrapper;
_selProcedureProfileSelect.HelpText = _selProcedureProfileSelectText;
_selProcedureProfileSelect.Title = _selProcedureProfileSelectText;
_selProcedureProfileSelect.LoadMSDropdownScript = false;
_selProcedureProfileSelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default;
// Model.ProcedureProfiles is passed in now. The creator makes one option per catalog entry, using
// Label as text and UniqueName as value. An option is marked selected only when the search value
// has a value equal to that entry's UniqueName, so at most the matching entries are preselected.
_selProcedureProfileSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(Model.ProcedureProfiles,
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null){Text=item.Value.Label, Value=item.Value.UniqueName,Selected = Model.ProcedureProfileToSearchUniqueName.HasValue&& Model.ProcedureProfileToSearchUniqueName.Value.Equals(item.Value.UniqueName.Value)}));
				this._selProcedureProfileSelect = _selProcedureProfileSelect;
  // The identifier is attached only when the model node exists and is enabled, and its Name
  // matches the select's Name.
  if(!object.ReferenceEquals(Model.ProcedureProfileToSearchUniqueName, null) && Model.ProcedureProfileToSearchUniqueName.IsEnabled) { Model.ProcedureProfileToSearchUniqueName.NodeId = new MVCViewElementNodeIdentifier(Model.ProcedureProfileToSearchUniqueName){ Name = "selProcedureProfileSelect", }; }} 
		}
		/// <summary>
		/// Initializes the dates wrapper element.
		/// </summary>
		public virtual void InitializeDatesWrapperElement() {
			if(_divDatesWrapper == null) { MVCViewDiv _divDatesWrapper = new MVCViewDiv(null);
_divDatesWrapper.Controller = this;
_divDatesWrapper.Id = "divDatesWrapper";
// Both the element itself and its children hang under column one of the advanced search area.
_divDatesWrapper.ParentElement = _divAdvancedSearchColumnOne;
				// Storing the field before the child initializers run lets the label and dates div
				// take this element as their ParentElement.
				this._divDatesWrapper = _divDatesWrapper; 
				// A fresh collection is created once per element, and the Add calls below set the
				// child order: label first, then the dates div.
				_divDatesWrapper.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
InitializeCreateDateLabelElement(); 
_divDatesWrapper.ChildElements.Add(_lblCreateDateLabel); 
InitializeDatesDivElement(); 
_divDatesWrapper.ChildElements.Add(_divDatesDiv); 
}
		}
		/// <summary>
		/// Initializes the create date label element.
		/// </summary>
		public virtual void InitializeCreateDateLabelElement() {
			if(_lblCreateDateLabel == null) { MVCViewLabel _lblCreateDateLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblCreateDateLabel");
_lblCreateDateLabel.Controller = this;
_lblCreateDateLabel.Id = "lblCreateDateLabel";
StringValueWrapper _lblCreateDateLabelText = new StringValueWrapper("Create Date from: ");
_lblCreateDateLabel.CssClass = "AdvancedSearchLabel";
// _divDatesWrapper is already stored when this runs from InitializeDatesWrapperElement, but it is
// null if this method is called first.
_lblCreateDateLabel.ParentElement = _divDatesWrapper;
_lblCreateDateLabel.HelpText = _lblCreateDateLabelText;
_lblCreateDateLabel.Title = _lblCreateDateLabelText;
_lblCreateDateLabel.Text = _lblCreateDateLabelText;
				this._lblCreateDateLabel = _lblCreateDateLabel; 
// The same conversion as for the procedure profile label applies: format values become Key/Value
// pairs in data-sentencevalues, with empty strings for values that have no content.
if(_lblCreateDateLabel.Text is StringFormatValueWrapper){
List<Object> lst = new List<Object>();
var f = _lblCreateDateLabel.Text as StringFormatValueWrapper;
foreach(var v in f.Values) {
lst.Add(new {Key="", Value = v.HasValue?v.Value:String.Empty });
}
_lblCreateDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lst);
} }
		}
		/// <summary>
		/// Initializes the dates div element.
		/// </summary>
		public virtual void InitializeDatesDivElement() {
			if(_divDatesDiv == null) { MVCViewDiv _divDatesDiv = new MVCViewDiv(null);
_divDatesDiv.Controller = this;
_divDatesDiv.Id = "divDatesDiv";
_divDatesDiv.CssClass = "FullWidthTable";
_divDatesDiv.ParentElement = _divDatesWrapper;
				this._divDatesDiv = _divDatesDiv; 
				// Children are added in the order date 1, date 2, then the separator label. Each
				// is added after its initializer has filled its field.
				_divDatesDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
InitializeDate1Element(); 
_divDatesDiv.ChildElements.Add(_divDate1); 
InitializeDate2Element(); 
_divDatesDiv.ChildElements.Add(_divDate2); 
InitializeDateSeparatorElement(); 
_divDatesDiv.ChildElements.Add(_lblDateSeparator); 
}
		}
		/// <summary>
		/// Initializes the date 1 element.
		/// </summary>
		public virtual void InitializeDate1Element() {
			if(_divDate1 == null) { MVCViewDiv _divDate1 = new MVCViewDiv(null);
_divDate1.Controller = this;
_divDate1.Id = "divDate1";
_divDate1.CssClass = "HalfWidthDiv";
_divDate1.ParentElement = _divDatesDiv;
				this._divDate1 = _divDate1; 
				_divDate1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
InitializeCreateDateFromBoxElement(); 
_divDate1.ChildElements.Add(_dtmbCreateDateFromBox); 
}
		}
		/// <summary>
		/// Initializes the create date from box element.
		/// </summary>
		public virtual void InitializeCreateDateFromBoxElement() {
			// The ValueNode set below stays live, while Value is a snapshot of
			// Model.CreateDateFromToSearch at initialization.
			if(_dtmbCreateDateFromBox == null) { MVCViewDateTimeBox _dtmbCreateDateFromBox = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspace.dtmbCreateDateFromBox");
_dtmbCreateDateFromBox.Controller = this;
_dtmbCreateDateFromBox.Id = "dtmbCreateDateFromBox";
_dtmbCreateDateFromBox.Name = "dtmbCreateDateFromBox";
_dtmbCreateDateFromBox.ValueNode = () => Model.CreateDateFromToSearch;
StringValueWrapper _dtmbCreateDateFromBoxText = new StringValueWrapper("");
_dtmbCreateDateFromBox.ParentElement = _divDate1;
_dtmbCreateDateFromBox.HelpText = _dtmbCreateDateFromBoxText;
_dtmbCreateDateFromBox.Title = _dtmbCreateDateFromBoxText;
_dtmbCreateDateFromBox.Value = Model.CreateDateFromToSearch;
				this._dtmbCreateDateFromBox = _dtmbCreateDateFromBox; 
// The inline style entry is keyed by a new StringValueWrapper, so the box gets a width of 80
// percent of its half-width parent div.
_dtmbCreateDateFromBox.AddAttributes[(new StringValueWrapper("style")) ] = (new StringValueWrapper("width:80%"));
 // ValidateWorkingHours is evaluated once here, with the box and the model key
 // "Model_CreateDateFromToSearch", and the result is wrapped as a constant boolean. The model node
 // gets an identifier named "dtmbCreateDateFromBox_txt", which differs from the box's Name, and
 // only when the node is non-null and enabled.
 this._dtmbCreateDateFromBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFromBox, "Model_CreateDateFromToSearch")); if(!object.ReferenceEquals(Model.CreateDateFromToSearch, null) && Model.CreateDateFromToSearch.IsEnabled) { Model.CreateDateFromToSearch.NodeId = new MVCViewElementNodeIdentifier(Model.CreateDateFromToSearch){ Name = "dtmbCreateDateFromBox_txt", }; }} 
		}
		/// <summary>
		/// Initializes the date 2 element.
		/// </summary>
		public virtual void InitializeDate2Element() {
			// This is the second half-width cell of the dates div and is built the same way as
			// date 1.
			if(_divDate2 == null) { MVCViewDiv _divDate2 = new MVCViewDiv(null);
_divDate2.Controller = this;
_divDate2.Id = "divDate2";
_divDate2.CssClass = "HalfWidthDiv";
_divDate2.ParentElement = _divDatesDiv;
				this._divDate2 = _divDate2; 
// An inline float:right with !important pushes this cell to the right of date 1 regardless of
// other CSS rules.
_divDate2.AddAttributes[(new StringValueWrapper("style")) ] = (new StringValueWrapper("float:right!important"));
 _divDate2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
// The child box is created through its own initializer and then added as the only child of this
// div.
InitializeCreateDateToBoxElement(); 
_divDate2.ChildElements.Add(_dtmbCreateDateToBox); 
}
		}
	}
}
