/*
 * Builds the view elements of an email content edit form on first use: a data-language select and
 * two header rows, one for the subject and one for the title, each holding a label column, an
 * input column and a validation cell. Every Initialize method tests its backing field for null and
 * does nothing once the field is set. Container methods assign their own field first, create a
 * ChildElements collection, call the child initializers and then add the fields those calls
 * filled. Children take ParentElement from the parent's field, so they get a real parent only when
 * the parent method runs first.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewStructure;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {

    /// <summary>
    /// EmailContentEditControllerGenerated.cs
    /// </summary>
	public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentEditModel> { 
	
		#region Element Access

		/// <summary>
		/// Initializes the _selMultiLanguageSelect element.
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement() {
            // Lazy guard: a second call adds no second OnChange trigger and builds no second
            // label.
            if (_selMultiLanguageSelect == null) {

				// One empty wrapper serves as both HelpText and Title.
				StringValueWrapper helpSelMultiLanguageSelect = new StringValueWrapper("");
				_selMultiLanguageSelect = new MVCViewSelect("Community.Events.EmailContentEdit.selMultiLanguageSelect") {
					Controller = this,
					Id = "selMultiLanguageSelect",
					Name = "selMultiLanguageSelect",
					ValueNode = () => Model.MultiLanguageSelected,
					Width = new System.Web.UI.WebControls.Unit("100"),
					ParentElement = _divMultiLanguageElementsContainer,
					HelpText = helpSelMultiLanguageSelect, 
					Title = helpSelMultiLanguageSelect, 
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.BelowRight,
					AddDefaultOption = false,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, itemMultiLanguageSelect => {
						return new MVCViewOption() {	
							Text = itemMultiLanguageSelect,	
							Value = itemMultiLanguageSelect,
	    					Selected = (Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value))
						};
					})
				};

				// Changing the language calls the MultiLanguageChange action of this controller
				// and area over Ajax. The form is submitted with the request and blocked while it
				// runs.
				_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger {
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "MultiLanguageChange",
					UseAjax = true,
					BlockForm = true 
				});

				MVCViewElementNodeIdentifier selNodeId = null;
				// The identifier is attached to the model node MultiLanguageSelected and named
				// after the select, which ties that node to this element.
				selNodeId = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
				selNodeId.Name = "selMultiLanguageSelect";
				Model.MultiLanguageSelected.NodeId = selNodeId;
				selNodeId.Label = new StringValueWrapper("Data Language");
				// The label is built here, not in its own initializer, and shows the same "Data
				// Language" wrapper that the node identifier holds.
				MVCViewLabel lblMVCSelect = new MVCViewLabel("Community.Events.EmailContentEdit.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = selNodeId.Label };
				_selMultiLanguageSelect.AssociatedLabel = lblMVCSelect;
				// Passes the select to GetServiceActionConfiguration under the key
				// "EmailContentEdit.MultiLanguageChange", the same action the OnChange trigger
				// posts to.
				GetServiceActionConfiguration(new string[] { "EmailContentEdit.MultiLanguageChange" }, _selMultiLanguageSelect);
			}
        }

		/// <summary>
		/// Initializes the _fdsHeaderP2GenDivHeaderTableDivDivContentSubject element.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentSubjectElement() {
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentSubject == null) {
				// Subject row. This field is set before the child initializers run, because each
				// of them reads it as its ParentElement.
				_fdsHeaderP2GenDivHeaderTableDivDivContentSubject = new MVCViewDiv(null) { 
					Controller = this,
					Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentSubject",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100", 
					ParentElement = _fdsHeaderP2GenDivHeaderTable
				};
            	// The order of the Add calls fixes the render order: label column, text box
            	// column, validation cell.
            	_fdsHeaderP2GenDivHeaderTableDivDivContentSubject.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	InitializeDivLabelSubjectElement();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentSubject.ChildElements.Add(_divDivLabelSubject);
            	InitializeDivContentSubjectTxtElement();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentSubject.ChildElements.Add(_divDivContentSubjectTxt);
            	InitializeHeaderP2GenHeaderTableDivContentSubjectCell3Element();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentSubject.ChildElements.Add(_fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3);
			}
        }

		/// <summary>
		/// Initializes the _divDivLabelSubject element.
		/// </summary>
		public virtual void InitializeDivLabelSubjectElement() {
			if(_divDivLabelSubject == null) {
				// Left column at 20% width; it holds only the subject label.
				_divDivLabelSubject = new MVCViewDiv(null) { 
					Controller = this,
					Id = "divDivLabelSubject",
					CssClass = "Width20 pull-left", 
					ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentSubject
				};
            	_divDivLabelSubject.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	InitializeSubjectTitleElement();
            	_divDivLabelSubject.ChildElements.Add(_lblSubjectTitle);
			}
        }

		/// <summary>
		/// Initializes the _lblSubjectTitle element.
		/// </summary>
		public virtual void InitializeSubjectTitleElement() {
			if(_lblSubjectTitle == null) {
				// One "Subject" wrapper is shared by HelpText, Title and Text.
				StringValueWrapper helpLblSubjectTitle = new StringValueWrapper("Subject");
				_lblSubjectTitle = new MVCViewLabel("Community.Events.EmailContentEdit.lblSubjectTitle") {
					Controller = this,
					Id = "lblSubjectTitle",
					CssClass = "FontBold pull-right MarginRight10", 
					ParentElement = _divDivLabelSubject,
					HelpText = helpLblSubjectTitle, 
					Title = helpLblSubjectTitle, 
					Text = helpLblSubjectTitle, 
					AssociatedElementId = "txtSubjectTxtBox" 
				};

				var resultJsonDataSentenceValues = new List<object>();
				// A data-sentencevalues attribute is set only when Text is a
				// StringFormatValueWrapper. It holds one {Id, Text} entry per format value, and
				// unset values are written as empty strings. The closing brace after the
				// assignment ends this if, so plain wrappers get no attribute.
				if(_lblSubjectTitle.Text is StringFormatValueWrapper){ //builds data-sentenceValues attribute
					StringFormatValueWrapper lblSubjectTitleValue = _lblSubjectTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> itemValue in lblSubjectTitleValue.Values){
						resultJsonDataSentenceValues.Add(new {
							Id = string.Empty,
							Text = (itemValue.HasValue) ? itemValue.Value : string.Empty
						});
					}

				_lblSubjectTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultJsonDataSentenceValues);}
			}
        }

		/// <summary>
		/// Initializes the _divDivContentSubjectTxt element.
		/// </summary>
		public virtual void InitializeDivContentSubjectTxtElement() {
			if(_divDivContentSubjectTxt == null) {
				// Right column at 80% width, holding the subject text box.
				_divDivContentSubjectTxt = new MVCViewDiv(null) { 
					Controller = this,
					Id = "divDivContentSubjectTxt",
					CssClass = "Width80 pull-right", 
					ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentSubject
				};
            	_divDivContentSubjectTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	InitializeSubjectTxtBoxElement();
            	_divDivContentSubjectTxt.ChildElements.Add(_txtSubjectTxtBox);
			}
        }

		/// <summary>
		/// Initializes the _txtSubjectTxtBox element.
		/// </summary>
		public virtual void InitializeSubjectTxtBoxElement() {
            if (_txtSubjectTxtBox == null) {

				StringValueWrapper helpTxtSubjectTxtBox = new StringValueWrapper("");
				// The text box is bound to the Subject node of the current email content and
				// limited to 200 characters.
				_txtSubjectTxtBox = new MVCViewTextBox("Community.Events.EmailContentEdit.txtSubjectTxtBox") {
					Controller = this,
					Id = "txtSubjectTxtBox",
					Name = "txtSubjectTxtBox",
					ValueNode = () => Model.CurrentEmailContent.Value.Subject,
					ParentElement = _divDivContentSubjectTxt,
					HelpText = helpTxtSubjectTxtBox, 
					Title = helpTxtSubjectTxtBox, 
					Value = new StringValueWrapper(Model.CurrentEmailContent.Value.Subject.GetValueFromCulture(true)), 
					MaxLength = 200
				};
				// Uses the label field as it stands. In the row initializer the label column is
				// built first, so the field is set; if this method is called on its own first, the
				// label may still be null.
				_txtSubjectTxtBox.AssociatedLabel = _lblSubjectTitle;
                // A node identifier is attached only when content is present, Subject is non-null
                // and Subject is enabled. In every other case the subject node gets no identifier.
                if (Model.CurrentEmailContent.HasValue && Model.CurrentEmailContent.Value.Subject != null && Model.CurrentEmailContent.Value.Subject.IsEnabled) {
                    MVCViewElementNodeIdentifier txtNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEmailContent.Value.Subject);
                    txtNodeId.Name = "txtSubjectTxtBox";
                    txtNodeId.Label = new StringValueWrapper("Subject");
                    // The sentence code matches the key the subject label was built with.
                    txtNodeId.SentenceCode = new StringValueWrapper("Community.Events.EmailContentEdit.lblSubjectTitle");
                    Model.CurrentEmailContent.Value.Subject.NodeId = txtNodeId;
                }
            
			}
        }

		/// <summary>
		/// Initializes the _fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3 element.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentSubjectCell3Element() {
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3 == null) {
				// Third cell of the subject row. It has no children and only carries the
				// "Validation" CSS class.
				_fdsHeaderP2GenDivHeaderTableDivDivContentSubjectDivCell3 = new MVCViewDiv(null) { 
					Controller = this,
					Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentSubject_divCell3",
					CssClass = "Validation", 
					ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentSubject
				};
			}
        }

		/// <summary>
		/// Initializes the _fdsHeaderP2GenDivHeaderTableDivDivContentTitle element.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentTitleElement() {
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentTitle == null) {
				// Title row. It follows the subject row's pattern and sets its field before
				// building the children that point back to it.
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitle = new MVCViewDiv(null) { 
					Controller = this,
					Id = "fdsHeaderP2Gen_divHeaderTable_divDivContentTitle",
					CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100", 
					ParentElement = _fdsHeaderP2GenDivHeaderTable
				};
            	// Children are added in the same order as in the subject row: label column, input
            	// column, validation cell.
            	_fdsHeaderP2GenDivHeaderTableDivDivContentTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	InitializeDivLabelTitleElement();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentTitle.ChildElements.Add(_divDivLabelTitle);
            	InitializeDivContentTitleTxtElement();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentTitle.ChildElements.Add(_divDivContentTitleTxt);
            	InitializeHeaderP2GenHeaderTableDivContentTitleCell3Element();
            	_fdsHeaderP2GenDivHeaderTableDivDivContentTitle.ChildElements.Add(_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3);
			}
        }

		/// <summary>
		/// Initializes the _divDivLabelTitle element.
		/// </summary>
		public virtual void InitializeDivLabelTitleElement() {
			if(_divDivLabelTitle == null) {
				// Left column at 20% width, holding the title label.
				_divDivLabelTitle = new MVCViewDiv(null) { 
					Controller = this,
					Id = "divDivLabelTitle",
					CssClass = "Width20 pull-left", 
					ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentTitle
				};
            	_divDivLabelTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	InitializeContentTitleElement();
            	_divDivLabelTitle.ChildElements.Add(_lblContentTitle);
			}
        }

		/// <summary>
		/// Initializes the _lblContentTitle element.
		/// </summary>
		public virtual void InitializeContentTitleElement() {
			if(_lblContentTitle == null) {
				// One "Title" wrapper is shared by HelpText, Title and Text.
				StringValueWrapper helpLblContentTitle = new StringValueWrapper("Title");
				_lblContentTitle = new MVCViewLabel("Community.Events.EmailContentEdit.lblContentTitle") {
					Controller = this,
					Id = "lblContentTitle",
					CssClass = "FontBold pull-right MarginRight10", 
					ParentElement = _divDivLabelTitle,
					HelpText = helpLblContentTitle, 
					Title = helpLblContentTitle, 
					Text = helpLblContentTitle, 
					AssociatedElementId = "rtxaTitleCodeGen" 
				};

				var resultJsonDataSentenceValues = new List<object>();
				// The attribute is set only for a StringFormatValueWrapper, with one {Id, Text}
				// entry per value. The brace closing the assignment also ends this if, as in the
				// subject label.
				if(_lblContentTitle.Text is StringFormatValueWrapper){ //builds data-sentenceValues attribute
					StringFormatValueWrapper lblContentTitleValue = _lblContentTitle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> itemValue in lblContentTitleValue.Values){
						resultJsonDataSentenceValues.Add(new {
							Id = string.Empty,
							Text = (itemValue.HasValue) ? itemValue.Value : string.Empty
						});
					}

				_lblContentTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultJsonDataSentenceValues);}
			}
        }
		#endregion
	}
}
