/*
 * Builds the results grid for the credit pack management screen once, binds it to
 * Model.MatchingResults and publishes it to the view through ViewData under "grdMatchingResults".
 * When results are present, the grid gets a numbered paginator and a gradual-bind paginator, and
 * the gradual one is made active. Eleven header columns follow. Eight of them are sortable, and
 * each of those posts an ajax call to MatchingResultsOrderBy with its column name. A row creator
 * builds one row per result item and hands the content of each cell to the matching
 * Initialize...Element method. Every step sits inside the null check on _grdMatchingResults, so a
 * call made once the grid exists changes nothing.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using System.Web;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<Models.CreditPackManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend the grid setup. Model must
        /// already hold MatchingResults and MatchingResultsSortOrder, because both are dereferenced
        /// without their own null guard: MatchingResults directly, and the sort order only behind
        /// its null test.
        /// </summary>
        public virtual void InitializeMatchingResultsElement()
        {
            // Starts as null and is assigned further down, just before it is wrapped in the grid's
            // row creator, so the null test guarding that assignment always passes on this path.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Models.CreditPackSearchQueryResultSetModelValueNode> matchingResultsRowCreator = null;

            // Guards the whole setup. Headers, paginators, the row creator, the node identifier
            // and the ViewData entry are all produced only on the call that finds the field null.
            // Any later call leaves the existing grid and ViewData untouched.
            if (_grdMatchingResults == null)
            {
                // One empty wrapper instance is shared by the grid's help text and title below, so
                // neither shows any text.
                var emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The same dotted key string is given to the grid's associated label near the end
                // of this method.
                _grdMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Credits.CreditPackManagement.grdMatchingResults");
                // The grid keeps a reference back to this controller, as do the order-by buttons,
                // rows and label created below.
                _grdMatchingResults.Controller = this;
                _grdMatchingResults.Id = "grdMatchingResults";
                // A lambda rather than a value: Model.MatchingResults is read each time the grid
                // asks for its node, not captured once here.
                _grdMatchingResults.ValueNode = () => Model.MatchingResults;
                _grdMatchingResults.HelpText = emptyText;
                _grdMatchingResults.Title = emptyText;
            
                // CSS class applied to the rendered table element.
                _grdMatchingResults.TableCssClass = "FenlalioGrid";
               // Rows cannot be selected in this grid.
               _grdMatchingResults.IsSelectable = false;

                // With no result set value, no paginator is added and no paging-style button is
                // attached, so the grid renders without paging controls.
                if (Model.MatchingResults.Value != null)
                {
                    // The child node count and the more-children flag are read once here and
                    // passed to the constructor. The grid itself is passed so the paginator is
                    // tied to it.
                    MVCViewNumberedPaginatorGrid matchingResultsNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdMatchingResults);
                    // Page changes from this paginator post back to the MatchingResultsGoToPage
                    // action of the CreditPackManagement controller in this area.
                    matchingResultsNumberedPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    matchingResultsNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    matchingResultsNumberedPaginator.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
                    matchingResultsNumberedPaginator.PostBackTrigger.ControllerName = "CreditPackManagement";

                    // The numbered paginator is registered first, but it is not the active one.
                    _grdMatchingResults.Paginators.Add(matchingResultsNumberedPaginator);

                    // Receives the same count and flag as the numbered paginator, so both
                    // paginators start from the same view of the result set.
                    MVCViewGradualBindPaginatorGrid matchingResultsGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResults.Value.ChildNodesCount, Model.MatchingResults.Value.HasMoreChildNodes, _grdMatchingResults);
                    // Posts to the same MatchingResultsGoToPage action as the numbered paginator,
                    // so one action serves both paging styles.
                    matchingResultsGradualBindPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    matchingResultsGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    matchingResultsGradualBindPaginator.PostBackTrigger.ActionName = "MatchingResultsGoToPage";
                    matchingResultsGradualBindPaginator.PostBackTrigger.ControllerName = "CreditPackManagement";

                    _grdMatchingResults.Paginators.Add(matchingResultsGradualBindPaginator);
                    // Of the two paginators, the gradual-bind one is in use when the grid is first
                    // built.
                    _grdMatchingResults.ActivePaginator = matchingResultsGradualBindPaginator;

                    // Stores whatever _lnkLinkChangePagingStyle refers to at this moment. If that
                    // field is assigned later, the grid keeps the earlier reference, so the link
                    // must be initialized before this method runs.
                    _grdMatchingResults.ChangePagingStyleButton = _lnkLinkChangePagingStyle;
                }
            
            // Sortable header for Name. Its Id is the HeaderId that the Name cell in each row
            // points back to.
            var item___thName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdName");
               item___thName.Id = "grdMatchingResults_thName";
               item___thName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
               // Makes the header show an order-by button. The button and its click trigger are
               // configured in the lines that follow.
               item___thName.DisplayOrderBy = true;
               // Built with a null argument, unlike the header and grid, which receive a dotted
               // key string.
               item___thName.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thName.OrderByButton.CssClass = "OrderByButton";
               // The button's class comes only from the model's single sort order value: "ASC"
               // gives OrderByButtonASC, "DESC" gives OrderByButtonDESC, and a missing or other
               // value keeps OrderByButton. The same test is repeated for every sortable header,
               // so all of them get the same class.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thName.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   // Reached only when the value is absent or not "ASC". The null and HasValue
                   // checks are repeated because the else branch also covers the absent case.
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thName.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thName.OrderByButton.Controller = this;
               // The text is the HTML non-breaking-space entity, so the button renders with no
               // visible words.
               item___thName.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               // Clicking the button calls an action rather than posting the whole form, as the
               // paginators do.
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thName_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thName_trigger.AreaName = AREA_NAME;
               item___thName_trigger.ControllerName = "CreditPackManagement";
               item___thName_trigger.ActionName = "MatchingResultsOrderBy";
               // The call is made with ajax.
               item___thName_trigger.UseAjax = true;
               // Sends a single argument, columnId, with the literal value "Name". The
               // MatchingResultsOrderBy action receives this to know which column to sort by.
               item___thName_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "Name" } } });
               item___thName.OrderByButton.OnClick.Add(item___thName_trigger);
               // Widths are percentage units, and each one matches the width set on the
               // corresponding cell in the row creator.
               item___thName.Width = new System.Web.UI.WebControls.Unit("10%");
               // Headers are added in display order, and the row creator adds cells in the same
               // order.
               _grdMatchingResults.HeaderColumns.Add(item___thName);
               
            // Sortable header for Description. It has the same setup as Name, except for a width
            // of 20% and the columnId value "Description".
            var item___thDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdDescription");
               item___thDescription.Id = "grdMatchingResults_thDescription";
               item___thDescription.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
               item___thDescription.DisplayOrderBy = true;
               item___thDescription.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thDescription.OrderByButton.CssClass = "OrderByButton";
               // Class is chosen from the shared sort order, exactly as for the other sortable
               // headers.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thDescription.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thDescription.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thDescription.OrderByButton.Controller = this;
               // The entity text again leaves the button without visible words.
               item___thDescription.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thDescription_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thDescription_trigger.AreaName = AREA_NAME;
               item___thDescription_trigger.ControllerName = "CreditPackManagement";
               item___thDescription_trigger.ActionName = "MatchingResultsOrderBy";
               item___thDescription_trigger.UseAjax = true;
               // The argument value "Description" is the column key the order-by action receives
               // for this header.
               item___thDescription_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "Description" } } });
               item___thDescription.OrderByButton.OnClick.Add(item___thDescription_trigger);
               // Description is the only column given 20%.
               item___thDescription.Width = new System.Web.UI.WebControls.Unit("20%");
               _grdMatchingResults.HeaderColumns.Add(item___thDescription);
               
            // Sortable header for Credits Type, sending columnId "CreditsType" when clicked.
            var item___thCreditsType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdCreditsType");
               item___thCreditsType.Id = "grdMatchingResults_thCreditsType";
               item___thCreditsType.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Credits Type");
               item___thCreditsType.DisplayOrderBy = true;
               item___thCreditsType.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thCreditsType.OrderByButton.CssClass = "OrderByButton";
               // Same ASC/DESC/default class rule as the other sortable headers.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thCreditsType.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thCreditsType.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thCreditsType.OrderByButton.Controller = this;
               item___thCreditsType.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               // Targets the same MatchingResultsOrderBy action as the other sortable headers.
               // Only the argument value differs.
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thCreditsType_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thCreditsType_trigger.AreaName = AREA_NAME;
               item___thCreditsType_trigger.ControllerName = "CreditPackManagement";
               item___thCreditsType_trigger.ActionName = "MatchingResultsOrderBy";
               item___thCreditsType_trigger.UseAjax = true;
               // The literal "CreditsType" has no space, unlike the header text "Credits Type".
               item___thCreditsType_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "CreditsType" } } });
               item___thCreditsType.OrderByButton.OnClick.Add(item___thCreditsType_trigger);
               item___thCreditsType.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thCreditsType);
               
            // Sortable header for Nr Credits, sending columnId "NrCredits".
            var item___thNrCredits = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdNrCredits");
               item___thNrCredits.Id = "grdMatchingResults_thNrCredits";
               item___thNrCredits.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Credits");
               item___thNrCredits.DisplayOrderBy = true;
               item___thNrCredits.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thNrCredits.OrderByButton.CssClass = "OrderByButton";
               // Same class rule based on the shared sort order.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thNrCredits.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thNrCredits.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thNrCredits.OrderByButton.Controller = this;
               item___thNrCredits.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thNrCredits_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thNrCredits_trigger.AreaName = AREA_NAME;
               item___thNrCredits_trigger.ControllerName = "CreditPackManagement";
               item___thNrCredits_trigger.ActionName = "MatchingResultsOrderBy";
               item___thNrCredits_trigger.UseAjax = true;
               // Column key for this header in the order-by call.
               item___thNrCredits_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "NrCredits" } } });
               item___thNrCredits.OrderByButton.OnClick.Add(item___thNrCredits_trigger);
               item___thNrCredits.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thNrCredits);
               
            // Sortable header for Pack Price, sending columnId "PackPrice".
            var item___thPackPrice = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdPackPrice");
               item___thPackPrice.Id = "grdMatchingResults_thPackPrice";
               item___thPackPrice.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pack Price");
               item___thPackPrice.DisplayOrderBy = true;
               item___thPackPrice.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thPackPrice.OrderByButton.CssClass = "OrderByButton";
               // Same class rule based on the shared sort order.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thPackPrice.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thPackPrice.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thPackPrice.OrderByButton.Controller = this;
               item___thPackPrice.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thPackPrice_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thPackPrice_trigger.AreaName = AREA_NAME;
               item___thPackPrice_trigger.ControllerName = "CreditPackManagement";
               item___thPackPrice_trigger.ActionName = "MatchingResultsOrderBy";
               item___thPackPrice_trigger.UseAjax = true;
               // Column key for this header in the order-by call.
               item___thPackPrice_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "PackPrice" } } });
               item___thPackPrice.OrderByButton.OnClick.Add(item___thPackPrice_trigger);
               item___thPackPrice.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thPackPrice);
               
            // Sortable header for Start Date, sending columnId "StartDate".
            var item___thStartDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdStartDate");
               item___thStartDate.Id = "grdMatchingResults_thStartDate";
               item___thStartDate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Start Date");
               item___thStartDate.DisplayOrderBy = true;
               item___thStartDate.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thStartDate.OrderByButton.CssClass = "OrderByButton";
               // Same class rule based on the shared sort order.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thStartDate.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thStartDate.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thStartDate.OrderByButton.Controller = this;
               item___thStartDate.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thStartDate_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thStartDate_trigger.AreaName = AREA_NAME;
               item___thStartDate_trigger.ControllerName = "CreditPackManagement";
               item___thStartDate_trigger.ActionName = "MatchingResultsOrderBy";
               item___thStartDate_trigger.UseAjax = true;
               // Column key for this header in the order-by call.
               item___thStartDate_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "StartDate" } } });
               item___thStartDate.OrderByButton.OnClick.Add(item___thStartDate_trigger);
               item___thStartDate.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thStartDate);
               
            // Sortable header for End Date, sending columnId "EndDate".
            var item___thEndDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdEndDate");
               item___thEndDate.Id = "grdMatchingResults_thEndDate";
               item___thEndDate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Date");
               item___thEndDate.DisplayOrderBy = true;
               item___thEndDate.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thEndDate.OrderByButton.CssClass = "OrderByButton";
               // Same class rule based on the shared sort order.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thEndDate.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thEndDate.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thEndDate.OrderByButton.Controller = this;
               item___thEndDate.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thEndDate_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thEndDate_trigger.AreaName = AREA_NAME;
               item___thEndDate_trigger.ControllerName = "CreditPackManagement";
               item___thEndDate_trigger.ActionName = "MatchingResultsOrderBy";
               item___thEndDate_trigger.UseAjax = true;
               // Column key for this header in the order-by call.
               item___thEndDate_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "EndDate" } } });
               item___thEndDate.OrderByButton.OnClick.Add(item___thEndDate_trigger);
               item___thEndDate.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thEndDate);
               
            // Sortable header for Nr Days, sending columnId "NrDays". It is the last of the eight
            // sortable headers.
            var item___thNrDays = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdNrDays");
               item___thNrDays.Id = "grdMatchingResults_thNrDays";
               item___thNrDays.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Days");
               item___thNrDays.DisplayOrderBy = true;
               item___thNrDays.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
               item___thNrDays.OrderByButton.CssClass = "OrderByButton";
               // Same class rule based on the shared sort order.
               if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("ASC"))
               {
                   item___thNrDays.OrderByButton.CssClass = "OrderByButtonASC";
               }
               else
               {
                   if (Model.MatchingResultsSortOrder != null && Model.MatchingResultsSortOrder.HasValue && Model.MatchingResultsSortOrder.Value.Equals("DESC"))
                      {
                         item___thNrDays.OrderByButton.CssClass = "OrderByButtonDESC";
                      }
                }
               item___thNrDays.OrderByButton.Controller = this;
               item___thNrDays.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");                              
               Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger item___thNrDays_trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger  ();
               item___thNrDays_trigger.AreaName = AREA_NAME;
               item___thNrDays_trigger.ControllerName = "CreditPackManagement";
               item___thNrDays_trigger.ActionName = "MatchingResultsOrderBy";
               item___thNrDays_trigger.UseAjax = true;
               // Column key for this header in the order-by call.
               item___thNrDays_trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue() { Value = "NrDays" } } });
               item___thNrDays.OrderByButton.OnClick.Add(item___thNrDays_trigger);
               item___thNrDays.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thNrDays);
               
            // Status header. With DisplayOrderBy set to false, no order-by button or trigger is
            // created for it.
            var item___thStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Credits.CreditPackManagement.grdMatchingResults_tdStatus");
               item___thStatus.Id = "grdMatchingResults_thStatus";
               item___thStatus.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status");
               item___thStatus.DisplayOrderBy = false;
               item___thStatus.Width = new System.Web.UI.WebControls.Unit("10%");
               _grdMatchingResults.HeaderColumns.Add(item___thStatus);
               
            // Edit header. It is built with a null argument, has empty text and cannot be sorted.
            // Its cells are filled by InitializeEditElement.
            var item___thEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
               item___thEdit.Id = "grdMatchingResults_thEdit";
               item___thEdit.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
               item___thEdit.DisplayOrderBy = false;
               item___thEdit.Width = new System.Web.UI.WebControls.Unit("5%");
               _grdMatchingResults.HeaderColumns.Add(item___thEdit);
               
            // Detail header. It is configured like Edit, with no text, no sorting and a 5% width.
            var item___thDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
               item___thDetail.Id = "grdMatchingResults_thDetail";
               item___thDetail.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
               item___thDetail.DisplayOrderBy = false;
               item___thDetail.Width = new System.Web.UI.WebControls.Unit("5%");
               _grdMatchingResults.HeaderColumns.Add(item___thDetail);
               

                        // Always true here, because the local was set to null at the start of the
                        // method and nothing assigned it since.
                        if (matchingResultsRowCreator == null)
                        {
                            // The lambda is not run now. The grid calls it once for each result
                            // item, with that item's row index, when rows are produced.
                            matchingResultsRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Models.CreditPackSearchQueryResultSetModelValueNode>(
                                (int rowIdxMatchingResults, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode item) =>
                                {                  
                                        // Each row is bound to this grid and to its index. The
                                        // index is also passed to every cell initializer below.
                                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow msgLvlRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdMatchingResults, rowIdxMatchingResults);
                                        msgLvlRow.Controller = this;
                                        // Visibility is read from the grid when the row is
                                        // created, not when this method runs.
                                        msgLvlRow.IsVisible = _grdMatchingResults.IsVisible;
                                        
                                        // Cell Ids use the prefix "grdMatchingResultstd_" followed
                                        // by the header name. HeaderId links the cell to the
                                        // header column with that exact Id.
                                        var NameCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        NameCell.Id = "grdMatchingResultstd_thName";
                                        NameCell.HeaderId = "grdMatchingResults_thName";
                                        NameCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(NameCell);
                                        // Content for the Name cell is produced by
                                        // InitializeNameElement from the cell, the item and the
                                        // row index, and then placed inside the cell.
                                        var NameCellResult = InitializeNameElement(NameCell, item, rowIdxMatchingResults);
                                        NameCell.Elements.Add(NameCellResult);
                                        
                                        // Uses 20% to match its header, as every cell here matches
                                        // its header's width.
                                        var DescriptionCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        DescriptionCell.Id = "grdMatchingResultstd_thDescription";
                                        DescriptionCell.HeaderId = "grdMatchingResults_thDescription";
                                        DescriptionCell.Width = new System.Web.UI.WebControls.Unit("20%");                                                 
                                        msgLvlRow.Columns.Add(DescriptionCell);
                                        // InitializeDescriptionElement produces this cell's
                                        // content from the current item.
                                        var DescriptionCellResult = InitializeDescriptionElement(DescriptionCell, item, rowIdxMatchingResults);
                                        DescriptionCell.Elements.Add(DescriptionCellResult);
                                        
                                        var CreditsTypeCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        CreditsTypeCell.Id = "grdMatchingResultstd_thCreditsType";
                                        CreditsTypeCell.HeaderId = "grdMatchingResults_thCreditsType";
                                        CreditsTypeCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(CreditsTypeCell);
                                        // InitializeCreditsTypeElement produces this cell's
                                        // content from the current item.
                                        var CreditsTypeCellResult = InitializeCreditsTypeElement(CreditsTypeCell, item, rowIdxMatchingResults);
                                        CreditsTypeCell.Elements.Add(CreditsTypeCellResult);
                                        
                                        var NrCreditsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        NrCreditsCell.Id = "grdMatchingResultstd_thNrCredits";
                                        NrCreditsCell.HeaderId = "grdMatchingResults_thNrCredits";
                                        NrCreditsCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(NrCreditsCell);
                                        // InitializeNrCreditsElement produces this cell's content
                                        // from the current item.
                                        var NrCreditsCellResult = InitializeNrCreditsElement(NrCreditsCell, item, rowIdxMatchingResults);
                                        NrCreditsCell.Elements.Add(NrCreditsCellResult);
                                        
                                        var PackPriceCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        PackPriceCell.Id = "grdMatchingResultstd_thPackPrice";
                                        PackPriceCell.HeaderId = "grdMatchingResults_thPackPrice";
                                        PackPriceCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(PackPriceCell);
                                        // InitializePackPriceElement produces this cell's content
                                        // from the current item.
                                        var PackPriceCellResult = InitializePackPriceElement(PackPriceCell, item, rowIdxMatchingResults);
                                        PackPriceCell.Elements.Add(PackPriceCellResult);
                                        
                                        var StartDateCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        StartDateCell.Id = "grdMatchingResultstd_thStartDate";
                                        StartDateCell.HeaderId = "grdMatchingResults_thStartDate";
                                        StartDateCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(StartDateCell);
                                        // InitializeStartDateElement produces this cell's content
                                        // from the current item.
                                        var StartDateCellResult = InitializeStartDateElement(StartDateCell, item, rowIdxMatchingResults);
                                        StartDateCell.Elements.Add(StartDateCellResult);
                                        
                                        var EndDateCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        EndDateCell.Id = "grdMatchingResultstd_thEndDate";
                                        EndDateCell.HeaderId = "grdMatchingResults_thEndDate";
                                        EndDateCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(EndDateCell);
                                        // InitializeEndDateElement produces this cell's content
                                        // from the current item.
                                        var EndDateCellResult = InitializeEndDateElement(EndDateCell, item, rowIdxMatchingResults);
                                        EndDateCell.Elements.Add(EndDateCellResult);
                                        
                                        var NrDaysCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        NrDaysCell.Id = "grdMatchingResultstd_thNrDays";
                                        NrDaysCell.HeaderId = "grdMatchingResults_thNrDays";
                                        NrDaysCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(NrDaysCell);
                                        // InitializeNrDaysElement produces this cell's content
                                        // from the current item.
                                        var NrDaysCellResult = InitializeNrDaysElement(NrDaysCell, item, rowIdxMatchingResults);
                                        NrDaysCell.Elements.Add(NrDaysCellResult);
                                        
                                        // Status cells are filled per row even though the Status
                                        // header cannot be sorted.
                                        var StatusCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        StatusCell.Id = "grdMatchingResultstd_thStatus";
                                        StatusCell.HeaderId = "grdMatchingResults_thStatus";
                                        StatusCell.Width = new System.Web.UI.WebControls.Unit("10%");                                                 
                                        msgLvlRow.Columns.Add(StatusCell);
                                        var StatusCellResult = InitializeStatusElement(StatusCell, item, rowIdxMatchingResults);
                                        StatusCell.Elements.Add(StatusCellResult);
                                        
                                        // The Edit cell is linked to the empty-text Edit header.
                                        var EditCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        EditCell.Id = "grdMatchingResultstd_thEdit";
                                        EditCell.HeaderId = "grdMatchingResults_thEdit";
                                        EditCell.Width = new System.Web.UI.WebControls.Unit("5%");                                                 
                                        msgLvlRow.Columns.Add(EditCell);
                                        // InitializeEditElement produces this cell's content, with
                                        // the same item and row index as the other cells.
                                        var EditCellResult = InitializeEditElement(EditCell, item, rowIdxMatchingResults);
                                        EditCell.Elements.Add(EditCellResult);
                                        
                                        var DetailCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(msgLvlRow);
                                        DetailCell.Id = "grdMatchingResultstd_thDetail";
                                        DetailCell.HeaderId = "grdMatchingResults_thDetail";
                                        DetailCell.Width = new System.Web.UI.WebControls.Unit("5%");                                                 
                                        msgLvlRow.Columns.Add(DetailCell);
                                        // InitializeDetailElement produces the last cell's
                                        // content. The row then holds eleven cells in header
                                        // order.
                                        var DetailCellResult = InitializeDetailElement(DetailCell, item, rowIdxMatchingResults);
                                        DetailCell.Elements.Add(DetailCellResult);
                                        
                                    // The completed row goes back to the grid, which calls this
                                    // lambda again for the next item.
                                    return msgLvlRow;
                                }
                            ); 
                        }

                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Models.CreditPackSearchQueryResultSetModelValueNode> rowCreator = matchingResultsRowCreator;
                        // Wraps the result collection and the per-item lambda together. The grid
                        // then produces its rows by running the lambda over the items of
                        // Model.MatchingResults.
                        _grdMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Models.CreditPackSearchQueryResultSetModelValueNode, Models.CreditPackSearchQueryResultSetModel>(Model.MatchingResults, rowCreator); 
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier MatchingResultsIdentifier = null;              
                        // The identifier is built from the result collection node and given the
                        // grid's Id as its name, so the node and the grid share the name
                        // "grdMatchingResults".
                        MatchingResultsIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResults);
                        MatchingResultsIdentifier.Name = "grdMatchingResults";
                        // Stores the identifier on the model node itself, replacing any NodeId it
                        // held before.
                        Model.MatchingResults.NodeId = MatchingResultsIdentifier;
                        // Receives the same key string as the grid constructor above.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel MatchingResultsIdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Credits.CreditPackManagement.grdMatchingResults");
                        MatchingResultsIdLabel.Id = "MatchingResultsLabel";
                        MatchingResultsIdLabel.Controller = this;
                        // The label text comes from the identifier's Label, so it reflects the
                        // node identifier built just above.
                        MatchingResultsIdLabel.Text = MatchingResultsIdentifier.Label;
                        _grdMatchingResults.AssociatedLabel = MatchingResultsIdLabel;
                        // The view looks up the grid under this key. The entry is written only on
                        // the call that builds the grid, so a later request handled by a
                        // controller whose grid field is already set does not write it.
                        ViewData["grdMatchingResults"] = _grdMatchingResults;
            }
        }
    }
}
