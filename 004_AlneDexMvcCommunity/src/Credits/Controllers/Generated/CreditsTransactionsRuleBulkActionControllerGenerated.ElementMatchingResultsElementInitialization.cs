/*
 * Builds the selectable, multi-select grid that lists the matching credits transaction rule
 * results on the bulk action page, and hands it to the view through ViewData. The grid reads its
 * data from Model.MatchingResults. A numbered paginator posts back to MatchingResultsGoToPage, and
 * each sortable header button calls MatchingResultsOrderBy over Ajax, sending the clicked column
 * key and the rows currently ticked. Header columns are created first; the row columns built later
 * point back to them through HeaderId, so both lists keep the same order and matching ids. Each
 * row pairs a checkbox and a hidden id field with cells built by the Initialize*Element helpers,
 * and the label and the model's node id are attached last, before the grid is stored. Warning 1591
 * (missing XML comments on visible members) is turned off for the whole file and restored after
 * it.
 */
#pragma warning disable 1591

using System.Linq;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	public abstract partial class  CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
	{
		#region Element 'MatchingResultsElement' Initialization

		/// <summary>
		/// Initializes the view element 'MatchingResultsElement'
		/// </summary>
		public virtual void InitializeMatchingResultsElement()
		{			
			#region Initialize the grid 'grdMatchingResults' and its rows creator
			// Everything below runs only while _grdMatchingResults is still null: the grid, its
			// headers, row creator, node id, label and the ViewData entry. A second call on the
			// same controller reuses the existing grid and does not touch ViewData again. To
			// rebuild the grid, the field has to be null again before this method is called.
			if(_grdMatchingResults == null)
			{
				// One empty wrapper instance is shared by HelpText and Title below, so the grid
				// starts with neither; changing that one wrapper would affect both.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtMatchingResultsHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The ValueNode delegate reads this.Model.MatchingResults each time it is invoked
				// rather than holding the node captured now, so it follows whatever model the
				// controller has at that moment. IsSelectable together with IsMultiSelection lets
				// several rows be ticked at once. This matches MultiSelection = true in the
				// selection argument that every sort button sends.
				_grdMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults")
				{  
					Controller = this, Id = "grdMatchingResults", ValueNode = delegate() { return this.Model.MatchingResults; }, HelpText = txtMatchingResultsHelpText, Title = txtMatchingResultsHelpText, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true
				};
				
				//Create the paginators
				// Create the paginator for the grid 'grdMatchingResults' 
				if(Model.MatchingResults.Value != null)
				{
					// The paginator is added only when the result set has a value; without one the
					// grid has no paging controls at all. It is sized from the result set's
					// ChildNodesCount and HasMoreChildNodes and bound to this grid instance.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid paginatorMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdMatchingResults);
					// Page changes use a postback trigger, unlike the sort buttons below, whose
					// call-action triggers set UseAjax to true.
					paginatorMatchingResults.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					paginatorMatchingResults.PostBackTrigger.AreaName = AREA_NAME;
					// Area, action and controller together route a page click to
					// MatchingResultsGoToPage on the CreditsTransactionsRuleBulkAction controller
					// inside AREA_NAME.
					paginatorMatchingResults.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
					paginatorMatchingResults.PostBackTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					_grdMatchingResults.Paginators.Add(paginatorMatchingResults);
				}
							
				// Create the header column 'grdMatchingResults_thCheck'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn")
				{  
					Id = "grdMatchingResults_thCheck", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%")
				};
				
				// The selection header is added first, so the checkbox column is leftmost. It has
				// empty text and DisplayOrderBy false, so it gets no sort button. Its Id is what
				// the row's check column refers to through HeaderId.
				_grdMatchingResults.HeaderColumns.Add(matchingResultsCheckHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thEvent'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsEventHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdEvent");
				{  
					// Every sortable header from here on follows the same recipe: an id, a
					// caption, an OrderByButton whose CSS class shows the sort state, and a click
					// trigger calling MatchingResultsOrderBy with that column's own key. Only the
					// caption, key and width differ between them.
					matchingResultsEventHeaderColumn.Id = "grdMatchingResults_thEvent";
					matchingResultsEventHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Event");
					matchingResultsEventHeaderColumn.DisplayOrderBy = true;
					matchingResultsEventHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
					matchingResultsEventHeaderColumn.OrderByButton.CssClass = "OrderByButton";
					// The null check runs before HasValue, so a missing sort-order node does not
					// throw. With no value, the button keeps the neutral OrderByButton class set
					// on the line above.
					if(Model.MatchingResultsFIdSortOrder != null && Model.MatchingResultsFIdSortOrder.HasValue)
					{
						// Example: a value equal to "ASC" gives OrderByButtonASC, a value equal to
						// "DESC" gives OrderByButtonDESC, and any other value leaves
						// OrderByButton.
						if(Model.MatchingResultsFIdSortOrder.Value.Equals("ASC"))
						{
							matchingResultsEventHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else
							if(Model.MatchingResultsFIdSortOrder.Value.Equals("DESC"))
						{
							matchingResultsEventHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
					}
					// Like every element built in this method, the button is given this controller
					// before it is wired up.
					matchingResultsEventHeaderColumn.OrderByButton.Controller = this;
					// "&nbsp;" gives the button non-empty content, which renders as a single space
					// in HTML. The arrow itself comes from the CSS class.
					matchingResultsEventHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					
					// This is a call-action trigger with UseAjax set, so a header click requests
					// MatchingResultsOrderBy asynchronously, instead of using the postback route
					// the paginator uses.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger matchingResultsEventTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					matchingResultsEventTrigger.AreaName = AREA_NAME;
					matchingResultsEventTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					matchingResultsEventTrigger.ActionName = "MatchingResultsOrderBy";
					matchingResultsEventTrigger.UseAjax = true;
					// Two arguments travel with each click. columnId is a fixed literal naming the
					// column. grdMatchingResultsSelection carries the ticked rows of the grid
					// whose id GetId resolves from "grdMatchingResults", with multi-selection on,
					// so the current selection goes along with every sort request.
					matchingResultsEventTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
						{  
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// The literal here is "Event". The other sortable headers pass
								// TransactionType, CreditsType, NrCredits and LastModified, so
								// each sortable column sends a distinct key.
								Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
								{
									Value = "Event"
								}
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{  
								Name = "grdMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
								{
									GridId = GetId("grdMatchingResults"), MultiSelection = true
								}
							}
						}
					);
					// The trigger reaches the button only through this OnClick entry; the CSS
					// class set above handles only the button's look.
					matchingResultsEventHeaderColumn.OrderByButton.OnClick.Add(matchingResultsEventTrigger);
					// Each header width is repeated on the matching row column further down (20%
					// here and on the Event cell), so header and cells share the same figure.
					matchingResultsEventHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
				}
				
				// Headers are appended in display order; this list order is the left-to-right
				// order the row columns repeat.
				_grdMatchingResults.HeaderColumns.Add(matchingResultsEventHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thTransactionType'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsTransactionTypeHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdTransactionType");
				{  
					matchingResultsTransactionTypeHeaderColumn.Id = "grdMatchingResults_thTransactionType";
					matchingResultsTransactionTypeHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Transaction");
					matchingResultsTransactionTypeHeaderColumn.DisplayOrderBy = true;
					matchingResultsTransactionTypeHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
					matchingResultsTransactionTypeHeaderColumn.OrderByButton.CssClass = "OrderByButton";
					// The sort-state class is chosen exactly as for the Event header, from the
					// same Model.MatchingResultsFIdSortOrder value.
					if(Model.MatchingResultsFIdSortOrder != null && Model.MatchingResultsFIdSortOrder.HasValue)
					{
						if(Model.MatchingResultsFIdSortOrder.Value.Equals("ASC"))
						{
							matchingResultsTransactionTypeHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else
							if(Model.MatchingResultsFIdSortOrder.Value.Equals("DESC"))
						{
							matchingResultsTransactionTypeHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
					}
					matchingResultsTransactionTypeHeaderColumn.OrderByButton.Controller = this;
					matchingResultsTransactionTypeHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					
					// This trigger matches the Event header's, except that columnId is
					// TransactionType.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger matchingResultsTransactionTypeTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					matchingResultsTransactionTypeTrigger.AreaName = AREA_NAME;
					matchingResultsTransactionTypeTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					matchingResultsTransactionTypeTrigger.ActionName = "MatchingResultsOrderBy";
					matchingResultsTransactionTypeTrigger.UseAjax = true;
					matchingResultsTransactionTypeTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
						{  
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
								{
									Value = "TransactionType"
								}
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{  
								Name = "grdMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
								{
									GridId = GetId("grdMatchingResults"), MultiSelection = true
								}
							}
						}
					);
					matchingResultsTransactionTypeHeaderColumn.OrderByButton.OnClick.Add(matchingResultsTransactionTypeTrigger);
					// The transaction column takes 20%, the same as the row's TransactionType
					// cell.
					matchingResultsTransactionTypeHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
				}
				
				_grdMatchingResults.HeaderColumns.Add(matchingResultsTransactionTypeHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thCreditsType'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsCreditsTypeHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdCreditsType");
				{  
					matchingResultsCreditsTypeHeaderColumn.Id = "grdMatchingResults_thCreditsType";
					matchingResultsCreditsTypeHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Credits Type");
					matchingResultsCreditsTypeHeaderColumn.DisplayOrderBy = true;
					matchingResultsCreditsTypeHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
					matchingResultsCreditsTypeHeaderColumn.OrderByButton.CssClass = "OrderByButton";
					// The same ASC/DESC class selection applies again, still reading
					// Model.MatchingResultsFIdSortOrder.
					if(Model.MatchingResultsFIdSortOrder != null && Model.MatchingResultsFIdSortOrder.HasValue)
					{
						if(Model.MatchingResultsFIdSortOrder.Value.Equals("ASC"))
						{
							matchingResultsCreditsTypeHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else
							if(Model.MatchingResultsFIdSortOrder.Value.Equals("DESC"))
						{
							matchingResultsCreditsTypeHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
					}
					matchingResultsCreditsTypeHeaderColumn.OrderByButton.Controller = this;
					matchingResultsCreditsTypeHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger matchingResultsCreditsTypeTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					matchingResultsCreditsTypeTrigger.AreaName = AREA_NAME;
					matchingResultsCreditsTypeTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					matchingResultsCreditsTypeTrigger.ActionName = "MatchingResultsOrderBy";
					matchingResultsCreditsTypeTrigger.UseAjax = true;
					matchingResultsCreditsTypeTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
						{  
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// The key sent for this header is CreditsType; the rest of the
								// trigger matches the other sort buttons.
								Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
								{
									Value = "CreditsType"
								}
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{  
								Name = "grdMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
								{
									GridId = GetId("grdMatchingResults"), MultiSelection = true
								}
							}
						}
					);
					matchingResultsCreditsTypeHeaderColumn.OrderByButton.OnClick.Add(matchingResultsCreditsTypeTrigger);
					// The credits type column takes 10%, matched by its row cell.
					matchingResultsCreditsTypeHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
				}
				
				_grdMatchingResults.HeaderColumns.Add(matchingResultsCreditsTypeHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thNrCredits'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsNrCreditsHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdNrCredits");
				{  
					matchingResultsNrCreditsHeaderColumn.Id = "grdMatchingResults_thNrCredits";
					matchingResultsNrCreditsHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Credits");
					matchingResultsNrCreditsHeaderColumn.DisplayOrderBy = true;
					matchingResultsNrCreditsHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
					matchingResultsNrCreditsHeaderColumn.OrderByButton.CssClass = "OrderByButton";
					// The same sort-state class rule applies to the credit count header.
					if(Model.MatchingResultsFIdSortOrder != null && Model.MatchingResultsFIdSortOrder.HasValue)
					{
						if(Model.MatchingResultsFIdSortOrder.Value.Equals("ASC"))
						{
							matchingResultsNrCreditsHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else
							if(Model.MatchingResultsFIdSortOrder.Value.Equals("DESC"))
						{
							matchingResultsNrCreditsHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
					}
					matchingResultsNrCreditsHeaderColumn.OrderByButton.Controller = this;
					matchingResultsNrCreditsHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger matchingResultsNrCreditsTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					matchingResultsNrCreditsTrigger.AreaName = AREA_NAME;
					matchingResultsNrCreditsTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					matchingResultsNrCreditsTrigger.ActionName = "MatchingResultsOrderBy";
					matchingResultsNrCreditsTrigger.UseAjax = true;
					matchingResultsNrCreditsTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
						{  
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// The key sent for this header is NrCredits.
								Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
								{
									Value = "NrCredits"
								}
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{  
								Name = "grdMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
								{
									GridId = GetId("grdMatchingResults"), MultiSelection = true
								}
							}
						}
					);
					matchingResultsNrCreditsHeaderColumn.OrderByButton.OnClick.Add(matchingResultsNrCreditsTrigger);
					matchingResultsNrCreditsHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
				}
				
				_grdMatchingResults.HeaderColumns.Add(matchingResultsNrCreditsHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thLastModified'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsLastModifiedHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdLastModified");
				{  
					matchingResultsLastModifiedHeaderColumn.Id = "grdMatchingResults_thLastModified";
					matchingResultsLastModifiedHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
					matchingResultsLastModifiedHeaderColumn.DisplayOrderBy = true;
					matchingResultsLastModifiedHeaderColumn.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
					matchingResultsLastModifiedHeaderColumn.OrderByButton.CssClass = "OrderByButton";
					// The same sort-state class rule applies to the last modified header.
					if(Model.MatchingResultsFIdSortOrder != null && Model.MatchingResultsFIdSortOrder.HasValue)
					{
						if(Model.MatchingResultsFIdSortOrder.Value.Equals("ASC"))
						{
							matchingResultsLastModifiedHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
						}
						else
							if(Model.MatchingResultsFIdSortOrder.Value.Equals("DESC"))
						{
							matchingResultsLastModifiedHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
						}
					}
					matchingResultsLastModifiedHeaderColumn.OrderByButton.Controller = this;
					matchingResultsLastModifiedHeaderColumn.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger matchingResultsLastModifiedTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					matchingResultsLastModifiedTrigger.AreaName = AREA_NAME;
					matchingResultsLastModifiedTrigger.ControllerName = "CreditsTransactionsRuleBulkAction";
					matchingResultsLastModifiedTrigger.ActionName = "MatchingResultsOrderBy";
					matchingResultsLastModifiedTrigger.UseAjax = true;
					matchingResultsLastModifiedTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
						{  
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{
								// The key sent for this header is LastModified, the last of the
								// five sortable columns.
								Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue()
								{
									Value = "LastModified"
								}
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
							{  
								Name = "grdMatchingResultsSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
								{
									GridId = GetId("grdMatchingResults"), MultiSelection = true
								}
							}
						}
					);
					matchingResultsLastModifiedHeaderColumn.OrderByButton.OnClick.Add(matchingResultsLastModifiedTrigger);
					matchingResultsLastModifiedHeaderColumn.Width = new System.Web.UI.WebControls.Unit("20%");
				}
				
				_grdMatchingResults.HeaderColumns.Add(matchingResultsLastModifiedHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thState'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsStateHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdState");
				{  
					matchingResultsStateHeaderColumn.Id = "grdMatchingResults_thState";
					matchingResultsStateHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
					// State is shown but cannot be sorted: DisplayOrderBy is false and no
					// OrderByButton or trigger is created, so only the id, caption and width are
					// set.
					matchingResultsStateHeaderColumn.DisplayOrderBy = false;
					matchingResultsStateHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
				}
				
				_grdMatchingResults.HeaderColumns.Add(matchingResultsStateHeaderColumn);
				
				// Create the header column 'grdMatchingResults_thDetail'
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn matchingResultsDetailHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
				{  
					// The detail header is built with a null key and empty text, giving an
					// unlabelled, unsortable column above each row's detail link.
					matchingResultsDetailHeaderColumn.Id = "grdMatchingResults_thDetail";
					matchingResultsDetailHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					matchingResultsDetailHeaderColumn.DisplayOrderBy = false;
					matchingResultsDetailHeaderColumn.Width = new System.Web.UI.WebControls.Unit("10%");
				}
				
				// This is the eighth and last header; the row delegate below adds eight columns in
				// the same order.
				_grdMatchingResults.HeaderColumns.Add(matchingResultsDetailHeaderColumn);
					
				//The row creator
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode> matchingResultsRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode>(delegate(int rowIdxMatchingResults ,AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item)
				{
					
					// The delegate receives a row index and one result node, and builds one row.
					// It reads the _grdMatchingResults field at the time it runs, so the row is
					// tied to the grid built above. All cell ids inside it are derived from that
					// index.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow matchingResultsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdMatchingResults,rowIdxMatchingResults)
					{  
						Controller = this
					};
					// Each row takes the grid's IsVisible value, so a hidden grid yields hidden
					// rows.
					matchingResultsRow.IsVisible = _grdMatchingResults.IsVisible;
					
					//Create the column 'grdMatchingResults_tdCheck'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsCheckColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResults_tdCheck", HeaderId = "grdMatchingResults_thCheck", CssClass = "GridSelectionCell"
					};
					// Row columns are appended in the same order as the headers, and each HeaderId
					// equals its header's Id, e.g. grdMatchingResults_thCheck for this selection
					// cell. The check cell sets only a CSS class and no width.
					matchingResultsRow.Columns.Add(matchingResultsCheckColumn);
						
					// Create the element 'grdMatchingResults_chkCheck_' of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox matchingResultsCheckCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox()
					{  
						Id = $"grdMatchingResults_chkCheck_{rowIdxMatchingResults}", IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, Name = "grdMatchingResults_chkCheck", IsChecked = (this.Model.SelectedMatchingResults.HasValue && this.Model.SelectedMatchingResults.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))), 
					};
					// All row checkboxes share the name grdMatchingResults_chkCheck, while the id
					// adds the row index: row 3 gets grdMatchingResults_chkCheck_3. IsChecked is
					// true only when SelectedMatchingResults has a value and one of its entries
					// equals this item's Id value. With a selection of {5, 9}, the row whose Id is
					// 9 is ticked and a row whose Id is 7 is not.
					matchingResultsCheckCheckBox.Controller = this;
					
					// The checkbox is the first element of the check cell; the hidden id field
					// follows it in the same cell.
					matchingResultsCheckColumn.Elements.Add(matchingResultsCheckCheckBox);
					
					// Create the element 'grdMatchingResults_hdfRowValue' of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden matchingResultsCheckHdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
					{  
						Id = $"grdMatchingResults_tdCheck_{rowIdxMatchingResults}_chkCheck_hdfRowValue", Name = "grdMatchingResults_hdfRowValue", 
						Value = item.Value.Id
					};
					// The hidden field sits next to the checkbox and holds the row's Id under the
					// shared name grdMatchingResults_hdfRowValue. Its id embeds the row index,
					// e.g. grdMatchingResults_tdCheck_3_chkCheck_hdfRowValue for row 3.
					matchingResultsCheckHdfRowValue.Controller = this;
					
					// With both elements added, the check cell carries the row's id value
					// alongside its tick state.
					matchingResultsCheckColumn.Elements.Add(matchingResultsCheckHdfRowValue);
					
					// Create the column 'grdMatchingResultstd_thEvent'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsEventColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thEvent", HeaderId = "grdMatchingResults_thEvent", Width = new System.Web.UI.WebControls.Unit("20%")
					};
					
					// From here on, each data column takes the same width as its header and gets
					// its content from an Initialize*Element call that receives the column, the
					// item and the row index.
					matchingResultsRow.Columns.Add(matchingResultsEventColumn);
						
					// Create the event element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdEvent_EventSpanElement = InitializeEventElement(matchingResultsEventColumn, item, rowIdxMatchingResults);
					
					// The span returned for the event cell becomes that column's only element.
					matchingResultsEventColumn.Elements.Add(tdEvent_EventSpanElement);
					
					// Create the column 'grdMatchingResultstd_thTransactionType'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsTransactionTypeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thTransactionType", HeaderId = "grdMatchingResults_thTransactionType", Width = new System.Web.UI.WebControls.Unit("20%")
					};
					
					matchingResultsRow.Columns.Add(matchingResultsTransactionTypeColumn);
						
					// Create the transaction type element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdTransactionType_TransactionTypeSpanElement = InitializeTransactionTypeElement(matchingResultsTransactionTypeColumn, item, rowIdxMatchingResults);
					
					// The transaction type span is added to its column in the same way.
					matchingResultsTransactionTypeColumn.Elements.Add(tdTransactionType_TransactionTypeSpanElement);
					
					// Create the column 'grdMatchingResultstd_thCreditsType'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsCreditsTypeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thCreditsType", HeaderId = "grdMatchingResults_thCreditsType", Width = new System.Web.UI.WebControls.Unit("10%")
					};
					
					matchingResultsRow.Columns.Add(matchingResultsCreditsTypeColumn);
						
					// Create the credits type element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdCreditsType_CreditsTypeSpanElement = InitializeCreditsTypeElement(matchingResultsCreditsTypeColumn, item, rowIdxMatchingResults);
					
					// The credits type span fills the 10% credits type cell.
					matchingResultsCreditsTypeColumn.Elements.Add(tdCreditsType_CreditsTypeSpanElement);
					
					// Create the column 'grdMatchingResultstd_thNrCredits'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsNrCreditsColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thNrCredits", HeaderId = "grdMatchingResults_thNrCredits", Width = new System.Web.UI.WebControls.Unit("10%")
					};
					
					matchingResultsRow.Columns.Add(matchingResultsNrCreditsColumn);
						
					// Create the number of credits element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdNrCredits_NrCreditsSpanElement = InitializeNrCreditsElement(matchingResultsNrCreditsColumn, item, rowIdxMatchingResults);
					
					// The credit count span fills the 10% NrCredits cell.
					matchingResultsNrCreditsColumn.Elements.Add(tdNrCredits_NrCreditsSpanElement);
					
					// Create the column 'grdMatchingResultstd_thLastModified'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsLastModifiedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thLastModified", HeaderId = "grdMatchingResults_thLastModified", Width = new System.Web.UI.WebControls.Unit("20%")
					};
					
					matchingResultsRow.Columns.Add(matchingResultsLastModifiedColumn);
						
					// Create the last modified element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdLastModified_LastModifiedSpanElement = InitializeLastModifiedElement(matchingResultsLastModifiedColumn, item, rowIdxMatchingResults);
					
					// The last modified span fills the 20% cell under the matching header.
					matchingResultsLastModifiedColumn.Elements.Add(tdLastModified_LastModifiedSpanElement);
					
					// Create the column 'grdMatchingResultstd_thState'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thState", HeaderId = "grdMatchingResults_thState", Width = new System.Web.UI.WebControls.Unit("10%")
					};
					
					matchingResultsRow.Columns.Add(matchingResultsStateColumn);
						
					// Create the state element of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdState_StateSpanElement = InitializeStateElement(matchingResultsStateColumn, item, rowIdxMatchingResults);
					
					// The state span fills the column whose header cannot be sorted.
					matchingResultsStateColumn.Elements.Add(tdState_StateSpanElement);
					
					// Create the column 'grdMatchingResultstd_thDetail'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn matchingResultsDetailColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(matchingResultsRow)
					{  
						Id = "grdMatchingResultstd_thDetail", HeaderId = "grdMatchingResults_thDetail", Width = new System.Web.UI.WebControls.Unit("10%")
					};
					
					// The detail cell points at the unlabelled grdMatchingResults_thDetail header
					// and is the last column of the row.
					matchingResultsRow.Columns.Add(matchingResultsDetailColumn);
						
					// Create the element 'DetailLink' of type 'Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink'
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tdDetail_DetailLink = InitializeDetailElement(matchingResultsDetailColumn, item, rowIdxMatchingResults);
					
					// The detail cell holds a link rather than a span; it is built from the same
					// column, item and row index as the other cells.
					matchingResultsDetailColumn.Elements.Add(tdDetail_DetailLink);
					
					// The finished row is returned to the rows creator; nothing in this delegate
					// adds it to the grid directly.
					return matchingResultsRow;
				}
				);
				// The rows creator receives the result set node and the delegate above. The
				// delegate is invoked only through this creator, never directly in this method.
				_grdMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode,AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModel>(Model.MatchingResults, matchingResultsRowCreator);
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier matchingResultsNodeIdentifier = null;
				// The identifier wraps the result set node and is named after the grid id. It is
				// then stored as the node's NodeId, so the model node and the grid share the name
				// grdMatchingResults.
				matchingResultsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResults);
				matchingResultsNodeIdentifier.Name = "grdMatchingResults";
				Model.MatchingResults.NodeId = matchingResultsNodeIdentifier;
				
				// The label's text is read from the identifier's Label, so the label is created
				// only after the identifier exists. Its key matches the grid's own key.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel matchingResultsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults")
				{  
					Id = "MatchingResultsLabel", Controller = this, Text = matchingResultsNodeIdentifier.Label
				};	
				
				// The label is attached to the grid here, after the grid's columns and row creator
				// are in place.
				_grdMatchingResults.AssociatedLabel = matchingResultsLabel;		
				// Storing the grid under its id in ViewData is how the view reaches it. Because
				// this sits inside the null guard, it happens only on the first build, together
				// with everything else in this block.
				ViewData["grdMatchingResults"] = _grdMatchingResults;
			}			
			#endregion
			
		}
		#endregion
	}
}

#pragma warning restore 1591
