 /*
  * Builds, on first use, part of the view-element tree for the email content management page: a
  * back link and a middle table row holding a form table, a search widget and its simple search
  * text box. Each Initialize method returns at once if its backing field is already set. Otherwise
  * it creates the element, stores it in that field, gives it this controller and a parent element,
  * and then calls the initializers of its children and adds them to its own Cells or ChildElements
  * collection. Because children read their parent's field for ParentElement, a parent's field must
  * be assigned before its child initializers run; the shown initializers all keep that order.
  */
 using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	/// <summary>
	/// The generated partial class that serves as a base for the EmailContentManagementController class.
	/// This class must not be modified since it may be regenerated.
	/// </summary>
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
	{
		#region methods
		
		/// <summary>Initializes the MainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element.</summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The null check makes the method idempotent, so a second call keeps the existing link
			// and does not add its click trigger again.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				//tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack element
				StringValueWrapper BackStringValueWrapper = new StringValueWrapper("Back");
				// The constructor argument is the link's sentence code. One "Back" wrapper object
				// is shared by HelpText and Title. Text is a builder holding a single "Back"
				// value, and OpenInNewWindow is a delegate that always yields false.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Events.EmailContentManagement.nullBrowser")
				{
					Controller = this, 
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",  
					CssClass = "LinkBack", 
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = BackStringValueWrapper, 
					Title = BackStringValueWrapper, 
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
						{
							new StringValueWrapper("Back")
						}),
					}, 
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
				};
				// This block runs only when Text is a StringFormatValueWrapper. It then turns each
				// of the wrapper's values into an anonymous entry and serializes the list into the
				// data-sentencevalues HTML attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<Object> l_renamedParameter = new List<Object>();
					StringFormatValueWrapper _renamedParameter1 = (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> _renamedParameter2 in _renamedParameter1.Values)
					{
						// Each entry has an empty Parameter, and its Value is the value's text or
						// an empty string when the value has none. Two values, for example, give a
						// two-entry list in the same order.
						l_renamedParameter.Add(new 
						{
							Parameter = string.Empty,
							Value = _renamedParameter2.HasValue ? _renamedParameter2.Value : string.Empty
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(l_renamedParameter);
				}
				
				// The branch is chosen once, when the link is built. The redirect trigger's
				// Referer delegate, however, reads PreviousContextUrl again when it is invoked.
				if (Model.PreviousContextUrl != null)
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this, 
						Referer = () => { return  Model.PreviousContextUrl; }
					});
				}
				else
				{
					// With no previous context URL, a click uses the redirect-to-all-options
					// trigger instead of going back to a referer.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger ());
				}
				
				
			}
		}
		
		/// <summary>Initializes the MainTable_trRowMiddle element.</summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				//tblMainTable_trRowMiddle element
				_tblMainTableTrRowMiddle = new MVCViewTableRow((string)null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle", 
					ParentElement = _tblMainTable
				};
				
				// The Cells collection must exist before the child cell is added to it; the parent
				// field is already set, so the cell can use it as ParentElement.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection ();
				
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}

		}
		
		/// <summary>Initializes the MainTable_trRowMiddle_tdCell1 element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				//tblMainTable_trRowMiddle_tdCell1 element
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1", 
					ParentElement = _tblMainTableTrRowMiddle
				};
				
				// The child collection is created first, and the form table created in the next
				// call uses this cell's field as its parent.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection <MVCViewElement>();
				
				
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}

		}
		
		/// <summary>Initializes the MainTable_trRowMiddle_tdCell1_tblForm element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				//tblMainTable_trRowMiddle_tdCell1_tblForm element
				_tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable((string)null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 
					CssClass = "Form", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1
				};
				
				// Six rows follow, and each is added right after its initializer runs. Their
				// position in ChildElements is the order of these calls: widget row, first
				// separator, title row, search-friendly text, grid row, second separator.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection <MVCViewElement>();
				
				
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
		
		/// <summary>Initializes the MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				//tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow element
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow((string)null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				// The row gets its cell collection before its single cell, which holds the search
				// widget, is initialized and added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection ();
				
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}

		}
		
		/// <summary>Initializes the MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				//tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", 
					CssClass = "SingleTD", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				
				// The cell's children collection must exist before the search widget is added to
				// it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection <MVCViewElement>();
				
				
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}

		}
				
		/// <summary>Initializes the MainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget element.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				//tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget element
				StringValueWrapper HelpTextStringValueWrapper = new StringValueWrapper("");
				// LocalSelf is simply an alias of this, used for the field assignment below.
				EmailContentManagementControllerGenerated LocalSelf = this;
				MVCViewSearchWidget l_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return  !Model.CustomSearchMode.Value.Value; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, 
					HelpText = HelpTextStringValueWrapper, 
					Title = HelpTextStringValueWrapper
				};
				// The widget is stored in its field before any child initializer runs, so children
				// built next can refer to it and the property assignments below find it set.
				LocalSelf._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = l_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
				
				
				// These initializers populate the fields that the widget's properties and section
				// lists read below. Calling them after those assignments would place null
				// references in the widget.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeNameElement();
				InitializeDescriptionElement();
				InitializeBodyHTMLCodeElement();
				InitializeTemplateNameElement();
				InitializeLanguageElement();
				InitializeTitleHTMLCodeElement();
				InitializeCreateDateElement();
				InitializeVersionDateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				
				// The three sentence codes are set after the children exist. Only the
				// bottom-section code matches the one passed to the constructor.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// Title now gets its own wrapper, replacing the empty one it shared with HelpText
				// in the initializer; HelpText stays empty.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Content");
				// The simple search box and the Go button form the simple search. The two links
				// toggle the advanced view and collapse its fields, and the Search button submits
				// the advanced search.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				
				// The eight fields are appended to BottomSectionFields in this order. Because of
				// the null check above, they are added only once per widget.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBodyHTMLCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTemplateName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtLanguage);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtTitleHTMLCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDate);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbVersionDate);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds only the advanced all-words box, which is separate from
				// the simple search box.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}

		}
		
		/// <summary>Initializes the AllWords2Search element.</summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// The box is built only once. Later calls leave its label, ViewData entry and
			// key-press trigger as they are.
			if (_txtAllWords2Search == null)
			{
				//txtAllWords2Search element
				StringValueWrapper HelpTextStringValueWrapper = new StringValueWrapper("");
				EmailContentManagementControllerGenerated LocalSelf = this;
				MVCViewTextBox l_txtAllWords2Search = new MVCViewTextBox("Community.Events.EmailContentManagement.txtAllWords2Search")
				{
					Controller = this, 
					Id = "txtAllWords2Search", 
					Name = "txtAllWords2Search",
					ValueNode = () => { return  Model.SearchCriteria.Value.AllWords2Search; },
					HelpText = HelpTextStringValueWrapper, 
					Title = HelpTextStringValueWrapper, 
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80
				};
				// The field is assigned before the node identifier reads the box's Name, and it is
				// read back through LocalSelf.
				LocalSelf._txtAllWords2Search = l_txtAllWords2Search;
				MVCViewTextBox l_txtAllWords2Search1 = LocalSelf._txtAllWords2Search;
				MVCViewElementNodeIdentifier NodeIdentifier = null;
				// The identifier wraps the model's AllWords2Search node and takes the box's name,
				// "txtAllWords2Search". It is then stored as that node's NodeId, which links the
				// model node to this element by name.
				NodeIdentifier = new MVCViewElementNodeIdentifier (Model.SearchCriteria.Value.AllWords2Search);
				NodeIdentifier.Name = l_txtAllWords2Search1.Name;
				Model.SearchCriteria.Value.AllWords2Search.NodeId = NodeIdentifier;
				// The label wrapper is set after NodeId is assigned, but it lands on the same
				// identifier object, so the node still sees it.
				NodeIdentifier.Label = new StringValueWrapper("...all these words");
				
				// The associated label reuses the identifier's Label wrapper object as its Text,
				// so both show "...all these words".
				MVCViewLabel AssociatedLabel= new MVCViewLabel("Community.Events.EmailContentManagement.txtAllWords2Search")
				{ 
					Id = "AllWords2SearchLabel", 
					Controller=this, 
					Text = NodeIdentifier.Label,
				};
				_txtAllWords2Search.AssociatedLabel = AssociatedLabel;
				
				// The box is registered in ViewData under its own name, so a second registration
				// under that key would replace it.
				ViewData[_txtAllWords2Search.Name] = _txtAllWords2Search;
				
				
				// Pressing Enter in the box fires the form-enter trigger aimed at the element id
				// that GetId returns for "btnGoButton", the same button that serves as the
				// widget's simple search button.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				
				
			}
		}
		#endregion
	}
}
