/*
 * Builds, once per controller instance, one branch of the view's element tree: a span that closes
 * the grid title, and a row that holds a summary table with a result-text span and a cell with two
 * child elements. Each method creates one element into a controller field only while that field is
 * null and sets ParentElement to its parent's field. It then calls its children's initializers and
 * adds their fields to its own Cells or ChildElements collection. Parents must therefore be built
 * before children, or a child keeps a null ParentElement. Visibility reads the model through a
 * delegate when it is evaluated, while the reset link's arguments are fixed from the model when
 * the link is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.DataFiltering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Provides an abstract class for the generation of the controller "MembershipAdministrativeUserManagementController".
    /// This class must not be changed manually.
    /// </summary>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        /// <summary>
        ///     Generated element initialization for element spnGridTitleEnd(Type:SPAN,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
#region spnGridTitleEnd
            // The null check makes the method idempotent: a second call neither rebuilds the span
            // nor resets its text or attributes, so the element and anything attached to it later
            // survive repeated initialization passes.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
			
				// ParentElement copies whatever the parent cell field holds right now, so the
				// parent must be created first; calling this directly beforehand leaves the span
				// with a null parent that a later call will not repair.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
IsVisible=
	new DelegateValueWrapper<bool?>(()=> object.Equals(this.Model.SearchExecuted.Value.Value, true)),					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
				
				//Assign the value for the element.
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text= new StringValueWrapper(@")");
			
				// Start set attribute for element.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
		        {
		             
			        // This block runs only when Text is a StringFormatValueWrapper. It converts
			        // the wrapper's Values into a list of key/value pairs for the
			        // data-sentencevalues attribute.
			        List<object> tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd_Texttemp2 = new List<object>();
        		    StringFormatValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd_Texttemp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;

				    // Each entry of Values yields exactly one pair, in order, so the attribute's
				    // list has the same length and order as Values.
				    foreach (var r in tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd_Texttemp.Values)
				    {
					    // The key is always empty, and a missing value becomes an empty string
					    // rather than null. For example, Values of "5" followed by one with no
					    // value gives [{key:"", value:"5"}, {key:"", value:""}].
					    tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd_Texttemp2.Add(new{key = String.Empty,value = r.HasValue ? r.Value : String.Empty});
				    }
			        // The list is serialized for use inside an HTML attribute and stored in the
			        // Attributes dictionary, which replaces any earlier data-sentencevalues entry
			        // on this element.
			        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd_Texttemp2);
				}
				// End set attribute for element.
			}
#endregion spnGridTitleEnd
        }
        
        
        /// <summary>
        ///     Generated element initialization for element trSearchFriendlyText(Type:TR,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
#region trSearchFriendlyText
            // Guarded like the other initializers, so the row and its Cells collection are created
            // at most once and no cell is appended twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
			
				// The row's parent is read from the form table field, which must already be set
				// for the parent link to be non-null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				// The collection is created before the child initializer runs, so the Add below
				// has a target even when the child builds nothing new.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				
				// The child initializer runs first and guarantees the cell field is set. Adding it
				// afterwards ensures a non-null cell is appended. Swapping the two steps would add
				// null on the first pass.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
#endregion trSearchFriendlyText
        }
        
        
        /// <summary>
        ///     Generated element initialization for element tdCell1(Type:TD,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
#region tdCell1
            // Once this field is set, later calls skip the block entirely, including the nested
            // table initialization.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
			
				// The CssClass string is passed through unchanged. Renaming it here breaks any
				// styling that selects on it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						
					CssClass =			@"SingleTD",
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
				};
				
				// A generic element collection is used here, instead of Cells, because a table
				// cell holds arbitrary child elements, in this case a nested table.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				
				// Adds the nested table field that the preceding call has just populated, with
				// this cell already set as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
#endregion tdCell1
        }
        
        
        /// <summary>
        ///     Generated element initialization for element tblFriendlySearchTable(Type:TABLE,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
#region tblFriendlySearchTable
            // Builds the nested summary table only once. Its children are built in the same
            // guarded block, so they inherit its one-time creation.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
			
				// Visibility uses the same deferred test on the search flag as the title-end span,
				// so the table and that span appear together when the flag equals true.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
IsVisible=
	new DelegateValueWrapper<bool?>(()=> object.Equals(this.Model.SearchExecuted.Value.Value, true)),					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};
				
				// The table keeps its rows in ChildElements rather than a Cells collection, unlike
				// the rows, which use Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				
				// Adds the single row after its initializer has set the field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
#endregion tblFriendlySearchTable
        }
        
        
        /// <summary>
        ///     Generated element initialization for element trRow1(Type:TR,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
#region trRow1
            // The row holds two cells. The guard prevents a repeated call from appending them
            // again.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
			
				// The parent is the nested summary table, not the outer form table, so this row
				// belongs to the inner table's tree.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};
				
				// A fresh Cells collection is assigned only on first creation, so cells added
				// elsewhere later are not discarded by another call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				
				// The text cell is added before the button cell, and that order is the order in
				// the Cells collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				
				// The buttons cell comes second, after the text cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
#endregion trRow1
        }
        
        
        /// <summary>
        ///     Generated element initialization for element tdSearchFriendlyText(Type:TD,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
#region tdSearchFriendlyText
            // Creates the text cell once. Its only child is the result-text span built below.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
			
				// This cell's parent is the inner row, whose field must already hold the row built
				// just before this call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						
					CssClass =			@"SearchFriendlyText",
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				
				// The child collection is prepared before the span initializer runs so the
				// following Add cannot hit a null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				
				// Appends the result-text span after its initializer has guaranteed the field is
				// set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
#endregion tdSearchFriendlyText
        }
        
        
        /// <summary>
        ///     Generated element initialization for element spnSearchResultText(Type:SPANELLIPSIS,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
#region spnSearchResultText
            // The span is built once. Its display limit, marker and initial text are fixed at that
            // point and are not reapplied by later calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
			
				// The span is configured with a 150-character display setting and the literal
				// "(...)" as its ellipsis symbol. Both values are constants here, not read from
				// the model.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = @"(...)"
				};
				
				//Assign the value for the element.
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text= new StringValueWrapper(@"");
			
				// Start set attribute for element.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
		        {
		             
			        // Same conversion as for the title-end span: it runs only if Text is a
			        // StringFormatValueWrapper and turns its Values into empty-keyed pairs.
			        List<object> tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText_Texttemp2 = new List<object>();
        		    StringFormatValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText_Texttemp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;

				    // One pair per entry of Values, in the same order.
				    foreach (var r in tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText_Texttemp.Values)
				    {
					    // An entry without a value contributes an empty string, so the serialized
					    // list never contains null values.
					    tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText_Texttemp2.Add(new{key = String.Empty,value = r.HasValue ? r.Value : String.Empty});
				    }
			        // Stored as the data-sentencevalues attribute of the result-text span. This
			        // overwrites any value already set under that key.
			        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText_Texttemp2);
				}
				// End set attribute for element.
			}
#endregion spnSearchResultText
        }
        
        
        /// <summary>
        ///     Generated element initialization for element tdButtons(Type:TD,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
#region tdButtons
            // The cell is created once, together with its two child elements, so repeated calls do
            // not duplicate them.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
			
				// The CssClass is a fixed literal. The cell's parent is the same inner row as the
				// text cell's.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						
					CssClass =			@"Buttons",
					
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				
				// Children are added in the order reset, then save, which is their order in
				// ChildElements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				
				// Adds the reset link after its initializer has set the field and attached its
				// click trigger.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				//Initialize elements contained.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				
				// The second child is initialized and added the same way. If its initializer
				// leaves the field null, null is what gets added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
#endregion tdButtons
        }
        
        
        /// <summary>
        ///     Generated element initialization for element lnkResetSearch(Type:LNK,Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
#region lnkResetSearch
            // The null guard also protects the OnClick collection: without it, each call would add
            // another call-action trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
			
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal.
				var resetSearchVar = new StringValueWrapper(@"Reset search");
				
				// The constructor string is the element Id prefixed with
				// "Community.Users.MembershipAdministrativeUserManagement.". The two must be
				// changed together if the element is renamed.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"){
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
HelpText=	resetSearchVar,
Title=	resetSearchVar,
Text=	resetSearchVar,	
OpenInNewWindow=
	new DelegateValueWrapper<bool>(()=> false)			
				};
			
				// Start set attribute for element.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
		        {
		             
			        // This block runs only if the link's Text is a StringFormatValueWrapper. In
			        // that case the same data-sentencevalues attribute is produced as for the
			        // spans.
			        List<object> tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Texttemp2 = new List<object>();
        		    StringFormatValueWrapper tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Texttemp = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

				    // Each entry of Values becomes one pair, in order.
				    foreach (var r in tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Texttemp.Values)
				    {
					    // A missing value is written as an empty string, and the key is always
					    // empty.
					    tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Texttemp2.Add(new{key = String.Empty,value = r.HasValue ? r.Value : String.Empty});
				    }
			        // The serialized list goes into the link's Attributes under
			        // data-sentencevalues.
			        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Texttemp2);
				}
				// End set attribute for element.

				// OnClick
				MVCViewElementTriggerCollection triggerResetSearch_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
				{
                    // One call-action trigger is built here and appended to the link's existing
                    // OnClick collection rather than replacing it.
                    var triggerResetSearch = new MVCViewElementCallActionTrigger();

                    // Area, controller and action names together select the target. They must
                    // match the name passed to GetServiceActionConfiguration below.
                    triggerResetSearch.AreaName = "Users";
                    triggerResetSearch.ControllerName = "MembershipAdministrativeUserManagement";
					// Setting the action name alone does not include the area or controller; those
					// come from the two properties above.
					triggerResetSearch.ActionName = "ResetSearchAjax";
					// UseAjax and BlockForm are set to true on this trigger.
					triggerResetSearch.UseAjax = true;
					triggerResetSearch.BlockForm = true;					
					// The request uses GET, so the two arguments below travel with it in that
					// form.
					triggerResetSearch.Method = System.Web.Mvc.HttpVerbs.Get;
					
					// Both values are read and converted with ToString while the link is built,
					// not when it is clicked. For example, if CurrentPerspective changes after
					// initialization, the link still sends the earlier value, because the guard
					// stops it being rebuilt.
					triggerResetSearch.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name="perspective", Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument{Name="initAction", Value=new StringValueWrapper(this.Model.InitAction.ToString())}});
					// The trigger is fully configured before it is added, so the collection never
					// holds a partly set trigger.
					triggerResetSearch_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Add(triggerResetSearch);
					// Passes the qualified name
					// "MembershipAdministrativeUserManagement.ResetSearchAjax" and the link, after
					// the trigger is in place. Keep this name in step with ControllerName and
					// ActionName above.
					GetServiceActionConfiguration(new []{"MembershipAdministrativeUserManagement.ResetSearchAjax"},_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				}
				// End OnClick
			}
#endregion lnkResetSearch
        }
    }
}
