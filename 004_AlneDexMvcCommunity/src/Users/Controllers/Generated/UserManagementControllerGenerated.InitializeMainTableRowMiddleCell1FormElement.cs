/*
 * Builds, on first use, the form table inside the middle cell of the user management view's main
 * table, and the search widget that sits at its top. Each Initialize method runs only while its
 * backing field is null. It creates the element with this controller, an Id and a ParentElement,
 * then calls the initializers of its children and adds the fields they filled to its ChildElements
 * or Cells collection. The order of the Add calls is the order of the children in the tree. The
 * search widget takes a simple search box, an advanced top-section box and eighteen bottom-section
 * fields, and both search boxes are bound to the same model node, AllWords2Search.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Menus;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase< AlneDex.Mvc.Community.Users.Models.UserManagementModel>
	{
		/// <summary>
		/// The null guard makes repeated calls do nothing, so the six rows are added once. They are
		/// added in the order widget row, separator, title row, search-friendly text row, grid row,
		/// separator.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement ()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				// The table is stored in its field before any child initializer runs, because each
				// child reads this field as its ParentElement. Its own parent,
				// _tblMainTableTrRowMiddleTdCell1, is read as it stands at this moment, so it must
				// already be set for the link to be made.
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = _tblMainTableTrRowMiddleTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				// Each child initializer returns nothing and only fills its field; the following
				// Add then attaches that field, so every initializer call must come before its
				// Add.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		/// <summary>
		/// Builds the row that holds the search widget. A row keeps its cells in Cells rather than
		/// ChildElements, and this one gets a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement ()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, Cells = new MVCViewTableCellCollection()};
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element ()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				// The single cell takes the CssClass "SingleTD" and holds only the search widget
				// as its child.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		/// <summary>
		/// Creates the search widget and every field it uses, then assigns those fields to the
		/// widget's slots and sections. The field initializers must all run before the assignments
		/// that follow them, or the widget would receive null fields.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement ()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				 // The local starts as null, so the ?? in the widget's initializer assigns the
				 // lambda to it and passes that lambda on. The widget's visibility is therefore
				 // computed from Model when the wrapper invokes the delegate, not when the widget
				 // is built.
				 Func< Nullable<Boolean> > IsVisibleFunction_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget = null ;
				 // One empty wrapper instance is used as both HelpText and Title. Title is later
				 // replaced with its own wrapper, while HelpText keeps this empty one.
				 StringValueWrapper helpText_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget = new StringValueWrapper ("");
				UserManagementControllerGenerated currentController_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget = this ;
				// The constructor argument is the sentence code of the bottom section, and the
				// same code is set again as BottomSectionTitleSentenceCode further down. The
				// visibility lambda returns the negation of Model.CustomSearchMode.Value.Value, so
				// the widget shows only when that value is false.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>( IsVisibleFunction_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget ?? (IsVisibleFunction_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget = () => { return !Model.CustomSearchMode.Value.Value; } )), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = helpText_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget, Title = helpText_inInitializerTblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget};
				this.InitializeAllWords2SearchElement();
				// This runs after InitializeAllWords2SearchElement, and both write NodeId on the
				// same model node. The node's NodeId therefore ends up with the Name
				// "txtAllWords2SearchAdvanced" unless the simple box was created later elsewhere.
				this.InitializeAllWords2SearchAdvancedElement();
				this.InitializeUserCodeElement();
				this.InitializeCompleteNameElement();
				this.InitializeDisplayNameElement();
				this.InitializeUserNameElement();
				this.InitializeEmailElement();
				this.InitializeCreateDateFromElement();
				this.InitializeCreateDateToElement();
				this.InitializeJobTitleElement();
				this.InitializeIdNumberElement();
				this.InitializePhoneElement();
				this.InitializeFaxElement();
				this.InitializeMemberInElement();
				this.InitializeStateElement();
				this.InitializeGenderElement();
				this.InitializeAddressElement();
				this.InitializeZipCodeElement();
				this.InitializeProvinceElement();
				this.InitializeCountryElement();
				this.InitializeGoButtonElement();
				this.InitializeSearchButtonElement();
				this.InitializeCollapseFieldsElement();
				this.InitializeAdvancedSearchElement();
				// Sentence codes for the title, the bottom section title and the top section are
				// set alongside the plain English texts below. They follow the pattern
				// "Community.Users.UserManagement." plus the element id and a section suffix.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Users");
				// The simple search is the one text box plus the Go button, and the advanced
				// search uses the Search button. The two links toggle advanced search and collapse
				// the fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// These eighteen Add calls fill the bottom section in this order, from the user
				// code down to the country selector. Reordering them reorders the fields under
				// "And also have these fields:".
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCompleteName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDisplayName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEmail);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtJobTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtIdNumber);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPhone);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtFax);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMemberIn);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selGender);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtAddress);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtZipCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProvince);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCountry);
				// The top section holds only the advanced copy of the all-words box, under the
				// title "Find items that have...".
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
			}
		}

		/// <summary>
		/// Creates the simple all-words search box, labels it, and registers it in ViewData.
		/// Pressing Enter in it activates the Go button.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement ()
		{
			if (_txtAllWords2Search == null)
			{
				 StringValueWrapper helpText_inInitializerAllWords2Search = new StringValueWrapper ("");
				UserManagementControllerGenerated currentController_inInitializerAllWords2Search = this ;
				// ValueNode is a lambda that fetches the model node on each call, while Value is
				// the node read now. The input is limited to 80 characters.
				this._txtAllWords2Search = new MVCViewTextBox("Community.Users.UserManagement.txtAllWords2Search"){Controller = currentController_inInitializerAllWords2Search, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText_inInitializerAllWords2Search, Title = helpText_inInitializerAllWords2Search, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				// The NodeId is stored on the shared model node rather than on the text box. Any
				// later initializer that sets NodeId on this node replaces this one.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search){ Name="txtAllWords2Search", Label = new StringValueWrapper("...all these words")};
				// The label's Text is the same wrapper instance as the NodeId's Label, so both
				// show "...all these words".
				MVCViewLabel AllWords2SearchLabel = new MVCViewLabel("Community.Users.UserManagement.txtAllWords2Search"){Id = "AllWords2SearchLabel", Controller = this, Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label};
				this._txtAllWords2Search.AssociatedLabel = AllWords2SearchLabel;
				// The ViewData key matches the element Id, so the view can find the box by that
				// id. The next statement adds a trigger so that pressing Enter in the box acts on
				// the element that GetId returns for "btnGoButton".
				currentController_inInitializerAllWords2Search.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
				((MVCViewElement)_txtAllWords2Search).OnKeyPress.Add((MVCViewElementTrigger)new MVCViewElementFormEnterKeyPressedTrigger(GetId ("btnGoButton")));
			}
		}

		/// <summary>
		/// Builds the advanced copy of the all-words box. It mirrors the simple one but has its own
		/// Id, Name and label, and has no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement ()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
				 StringValueWrapper helpText_inInitializerAllWords2SearchAdvanced = new StringValueWrapper ("");
				UserManagementControllerGenerated currentController_inInitializerAllWords2SearchAdvanced = this ;
				// It is bound to Model.SearchCriteria.Value.AllWords2Search, the same node as the
				// simple box, so both boxes show and edit the same criterion.
				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.UserManagement.txtAllWords2SearchAdvanced"){Controller = currentController_inInitializerAllWords2SearchAdvanced, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, HelpText = helpText_inInitializerAllWords2SearchAdvanced, Title = helpText_inInitializerAllWords2SearchAdvanced, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
				// This overwrites the NodeId set by the simple box's initializer with one named
				// "txtAllWords2SearchAdvanced". The simple box's label keeps the earlier Label
				// wrapper, which has the same text.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search){ Name="txtAllWords2SearchAdvanced", Label = new StringValueWrapper("...all these words")};
				MVCViewLabel AllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Users.UserManagement.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label};
				this._txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
				currentController_inInitializerAllWords2SearchAdvanced.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
	}
}
