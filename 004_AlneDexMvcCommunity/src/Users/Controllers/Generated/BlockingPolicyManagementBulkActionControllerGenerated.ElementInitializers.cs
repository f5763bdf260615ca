/*
 * Builds, on first use, the search part of the bulk-action page as a tree of view elements: a
 * table row holding one cell, the cell holding a search widget, and the widget holding text boxes,
 * buttons and links. Each Initialize method creates its element only while the backing field is
 * still null, so repeated calls return early and keep the first instance. A parent first calls the
 * initializer of each child and then attaches the child by reading its field, so the calls must
 * run before the attachment lines. Each text box is bound to a node of Model.SearchCriteria,
 * labelled through a node identifier, and registered in ViewData under its name.
 */
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc.Extensions;
using PagingStyle = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PagingStyle;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
      public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {

#region Element Initializers

		/// <summary>
		/// Creates the widget row under the form table held in
		/// _tblMainTableTrRowMiddleTdCell1TblForm, which must already be set when this runs, since
		/// it is copied into ParentElement.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
			{


				// The null check makes every initializer idempotent: a second call leaves the
				// existing row, and the cells already added to it, untouched.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow()
						{
							Controller = this,
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
							
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						};
						// The Cells collection is created before the child initializer runs, so
						// the Add below never meets a null collection.
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

						InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();

					// The cell field is read only after its initializer has run; with the order
					// swapped, a null cell would be added.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
				}
			}

		/// <summary>
		/// Builds the single cell of the widget row with the SingleTD class and makes the search
		/// widget its only child.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
			{


				if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell()
						{
							Controller = this,
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
							CssClass = @"SingleTD",
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
						};
						// ChildElements starts empty, so the search widget is the only child this
						// method adds.
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

						InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				}
			}

		/// <summary>
		/// Builds the search widget, then fills its simple-search, advanced-search and section
		/// slots from the fields set by the initializers it calls.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
			{

								// One shared empty wrapper serves as both help text and starting
								// title; the title is replaced later in this method.
								IValueWrapper<string> emptyTtext = new StringValueWrapper(@"");
													if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
				{
					// IsVisible is a delegate, so visibility is worked out each time it is read:
					// with CustomSearchMode true the widget is hidden, with false it is shown.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget(@"Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
						{
							Controller = this,
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
							
							IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
							ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
							HelpText = emptyTtext,
							 Title = emptyTtext,
						};

						// The simple field is built before the advanced one, and both write NodeId
						// on the same model node, so with this order the advanced text box's
						// identifier is the one left on AllWords2Search.
						InitializeAllWords2SearchElement();

						InitializeAllWords2SearchAdvancedElement();

						InitializePolicyNameElement();

						InitializeCompanyElement();

						InitializeStateElement();

						InitializeGoButtonElement();

						InitializeSearchButtonElement();

						InitializeCollapseFieldsElement();

						InitializeAdvancedSearchElement();

					// Sentence codes for the title and both section titles are set after all
					// children exist, each sharing the widget id as its prefix.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
// The plain Title replaces the empty wrapper from the initializer. The simple-search field, the Go
// button, the advanced toggle, the collapse link and the advanced Search button are then put into
// their slots by reading the fields just initialized.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper(@"Search for Blocking policies");						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
						_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper(@"And also have these fields:");
// The bottom section lists policy name, company and state in this order, which is the order of the
// Add calls.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPolicyName);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpCompany);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper(@"Find items that have...");
// The top section holds only the advanced copy of the all-words box; the simple box sits in
// SimpleSearchField instead.
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
				}
			}

		/// <summary>
		/// Builds the simple-search text box, bound to SearchCriteria.AllWords2Search and limited
		/// to 80 characters.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
			{
								IValueWrapper<string> emptyTtext = new StringValueWrapper(@"");
													if (_txtAllWords2Search == null)
				{
					// ValueNode is a lambda read later against the current Model, while Value
					// takes the node that exists at the time of construction.
					_txtAllWords2Search = new MVCViewTextBox(@"Community.Users.BlockingPolicyManagementBulkAction.txtAllWords2Search")
						{
							Controller = this,
							Id = @"txtAllWords2Search",
							Name = @"txtAllWords2Search",
							ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
							HelpText = emptyTtext,
							 Title = emptyTtext,
							Value = Model.SearchCriteria.Value.AllWords2Search,
							MaxLength = 80,
						};
						// The node identifier carries the element name and the label text, and is
						// then stored on the model node so the node can be traced back to this
						// text box.
						var AllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2Search",Label = new StringValueWrapper(@"...all these words") };
						Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchNodeIdentifier;
						// The label reuses the identifier's Label wrapper, so the label text and
						// the node's label are the same object.
						var txtAllWords2SearchLabel = new MVCViewLabel(@"Community.Users.BlockingPolicyManagementBulkAction.txtAllWords2Search"){Id = @"AllWords2SearchLabel", Controller = this, Text = AllWords2SearchNodeIdentifier.Label};
						 _txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
						// Registering under the element name makes the text box reachable from
						// ViewData by that key; a later call with the same key would replace it.
						ViewData["txtAllWords2Search"] = _txtAllWords2Search;
					// Pressing Enter in this box raises the trigger for the id that GetId returns
					// for btnGoButton, so Enter runs the simple search.
					_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				}
			}

		/// <summary>
		/// Builds the advanced copy of the all-words box, bound to the same model node and length
		/// limit as the simple one, but without the Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
			{
								IValueWrapper<string> emptyTtext = new StringValueWrapper(@"");
													if (_txtAllWords2SearchAdvanced == null)
				{
					_txtAllWords2SearchAdvanced = new MVCViewTextBox(@"Community.Users.BlockingPolicyManagementBulkAction.txtAllWords2SearchAdvanced")
						{
							Controller = this,
							Id = @"txtAllWords2SearchAdvanced",
							Name = @"txtAllWords2SearchAdvanced",
							ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
							HelpText = emptyTtext,
							 Title = emptyTtext,
							Value = Model.SearchCriteria.Value.AllWords2Search,
							MaxLength = 80,
						};
						var AllWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2SearchAdvanced",Label = new StringValueWrapper(@"...all these words") };
						// This overwrites the NodeId set by InitializeAllWords2SearchElement when
						// both run, so the order of the two calls decides which identifier the
						// node keeps.
						Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchAdvancedNodeIdentifier;
						var txtAllWords2SearchAdvancedLabel = new MVCViewLabel(@"Community.Users.BlockingPolicyManagementBulkAction.txtAllWords2SearchAdvanced"){Id = @"AllWords2SearchAdvancedLabel", Controller = this, Text = AllWords2SearchAdvancedNodeIdentifier.Label};
						 _txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
						ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				}
			}

		/// <summary>
		/// Builds the policy-name filter box for the bottom section, bound to
		/// SearchCriteria.PolicyName and limited to 100 characters, labelled "Policy Name".
		/// </summary>
		public virtual void InitializePolicyNameElement()
			{
								IValueWrapper<string> emptyTtext = new StringValueWrapper(@"");
													if (_txtPolicyName == null)
				{
					_txtPolicyName = new MVCViewTextBox(@"Community.Users.BlockingPolicyManagementBulkAction.txtPolicyName")
						{
							Controller = this,
							Id = @"txtPolicyName",
							Name = @"txtPolicyName",
							ValueNode = () => Model.SearchCriteria.Value.PolicyName,
							HelpText = emptyTtext,
							 Title = emptyTtext,
							Value = Model.SearchCriteria.Value.PolicyName,
							MaxLength = 100,
						};
						// As with the other boxes, the identifier is written onto the model node
						// before the label is built from its Label.
						var PolicyNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PolicyName) { Name = @"txtPolicyName",Label = new StringValueWrapper(@"Policy Name") };
						Model.SearchCriteria.Value.PolicyName.NodeId = PolicyNameNodeIdentifier;
						var txtPolicyNameLabel = new MVCViewLabel(@"Community.Users.BlockingPolicyManagementBulkAction.txtPolicyName"){Id = @"PolicyNameLabel", Controller = this, Text = PolicyNameNodeIdentifier.Label};
						 _txtPolicyName.AssociatedLabel = txtPolicyNameLabel;
						ViewData["txtPolicyName"] = _txtPolicyName;
				}
			}

#endregion

}
}
