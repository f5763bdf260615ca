/*
 * Builds the grid that lists the award's qualification items, one row per item, and registers it
 * with the controller; the build runs only the first time, and later calls find the grid field set
 * and return. The grid gets five header columns; two of them, party name and score, have sort
 * buttons whose style follows the model's sort order and whose click calls the order-by action
 * over Ajax. A row factory built here makes five matching cells for each item and hands the
 * content of each cell to the Initialize…Element methods of this class. The factory is bound to
 * the model's qualification items through a rows creator; the items node is then tagged with an
 * identifier, and the grid is registered under a name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        
        /// <summary>
        /// Call this after the parent fieldset field has been built, since its value at this moment
        /// becomes the grid's parent; the field is copied as it is, so a null there gives the grid
        /// a null parent. Header styling reads the model's sort order only on the first call,
        /// because later calls skip the whole build.
        /// </summary>
        public virtual void InitializePartyAndItemsQualificationListElement() {
            // Declared null so that the check further down assigns the row lambda; no other code
            // in this method sets it first, so the lambda is always assigned.
            System.Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator_grdPartyAndItemsQualificationList = null;
            // The field acts as a once-only guard: it is set below and never cleared here, so a
            // second call adds no duplicate header columns and does not re-register the grid.
            if ((this._grdPartyAndItemsQualificationList == null)) {
                // One empty wrapper instance is shared by the grid's help text and title, so
                // neither shows any text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper l_neutralTxt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AwardEditControllerGenerated l_this = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid l_grdPartyAndItemsQualificationList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdPartyAndItemsQualificationList");
                l_grdPartyAndItemsQualificationList.Controller = this;
                l_grdPartyAndItemsQualificationList.Id = "grdPartyAndItemsQualificationList";
                // A lambda, so the items property is read each time the grid evaluates its value
                // node, not now; the rows creator further down instead receives the reference the
                // property holds at this moment.
                l_grdPartyAndItemsQualificationList.ValueNode = () => base.Model.AwardQualificationItems;
                // Whatever the parent fieldset field holds at call time is used; this method does
                // not build or check it.
                l_grdPartyAndItemsQualificationList.ParentElement = _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget;
                l_grdPartyAndItemsQualificationList.HelpText = l_neutralTxt;
                l_grdPartyAndItemsQualificationList.Title = l_neutralTxt;
                l_grdPartyAndItemsQualificationList.TableCssClass = "FenlalioGrid";
                l_grdPartyAndItemsQualificationList.IsSelectable = false;
                // Stored before the columns are added because the following lines and the row
                // lambda all reach the grid through this field, not through the local.
                l_this._grdPartyAndItemsQualificationList = l_grdPartyAndItemsQualificationList;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdReplyIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdReplyIdentifierColP3Gen@");
                // Each header Id must equal the HeaderId of the matching cell in the row lambda;
                // that pair is what ties a body cell to its header, so rename both together.
                tdReplyIdentifierCol.Id = "grdPartyAndItemsQualificationList_thReplyIdentifierColumn";
                tdReplyIdentifierCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Ref.");
                tdReplyIdentifierCol.DisplayOrderBy = false;
                // The fixed widths are 20, 20, 10 and 20 percent, 70 in all; the last column sets
                // no width and takes what is left.
                tdReplyIdentifierCol.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                this._grdPartyAndItemsQualificationList.HeaderColumns.Add(tdReplyIdentifierCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdPartyNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdPartyNameColP3Gen@");
                tdPartyNameCol.Id = "grdPartyAndItemsQualificationList_thPartyNameCol";
                tdPartyNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Party Name");
                tdPartyNameCol.DisplayOrderBy = true;
                // The sort button is created with a null constructor argument, unlike the header
                // columns, which get an identifier string.
                tdPartyNameCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                tdPartyNameCol.OrderByButton.CssClass = "OrderByButton";
                // The guard needs both a non-null sort order and HasValue before Value is read;
                // otherwise the plain "OrderByButton" class set just above stays.
                if (((base.Model.PartyAndItemsQualificationListSortOrder != null) 
                            && base.Model.PartyAndItemsQualificationListSortOrder.HasValue)) {
                    // Only "ASC" and "DESC" change the class; any other value keeps the neutral
                    // style. The score column checks the same single model property, so with
                    // "DESC" both buttons get "OrderByButtonDESC".
                    if (base.Model.PartyAndItemsQualificationListSortOrder.Value.Equals("ASC")) {
                        tdPartyNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.PartyAndItemsQualificationListSortOrder.Value.Equals("DESC")) {
                        tdPartyNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdPartyNameCol.OrderByButton.Controller = this;
                // The text is the HTML non-breaking space entity, so the button shows no word.
                tdPartyNameCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // Clicking the button calls the PartyAndItemsQualificationListOrderBy action of
                // the AwardEdit controller in the Tendering area over Ajax.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger l_MVCViewElementCallActionTrigger_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                l_MVCViewElementCallActionTrigger_1.AreaName = "Tendering";
                l_MVCViewElementCallActionTrigger_1.ControllerName = "AwardEdit";
                l_MVCViewElementCallActionTrigger_1.ActionName = "PartyAndItemsQualificationListOrderBy";
                l_MVCViewElementCallActionTrigger_1.UseAjax = true;
                // The literal columnId "PartyNameCol" is the only thing that tells the action
                // which column was clicked; the score button sends "ScoreCol" to the same action.
                l_MVCViewElementCallActionTrigger_1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "columnId", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {
                                        Value = "PartyNameCol"}}});
                tdPartyNameCol.OrderByButton.OnClick.Add(l_MVCViewElementCallActionTrigger_1);
                tdPartyNameCol.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                this._grdPartyAndItemsQualificationList.HeaderColumns.Add(tdPartyNameCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdScoreCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdScoreCol@");
                tdScoreCol.Id = "grdPartyAndItemsQualificationList_thScoreCol";
                tdScoreCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Score");
                // Built the same way as the party-name column, with the same ASC/DESC styling from
                // the shared sort-order property, but narrower at 10 percent.
                tdScoreCol.DisplayOrderBy = true;
                tdScoreCol.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
                tdScoreCol.OrderByButton.CssClass = "OrderByButton";
                if (((base.Model.PartyAndItemsQualificationListSortOrder != null) 
                            && base.Model.PartyAndItemsQualificationListSortOrder.HasValue)) {
                    if (base.Model.PartyAndItemsQualificationListSortOrder.Value.Equals("ASC")) {
                        tdScoreCol.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (base.Model.PartyAndItemsQualificationListSortOrder.Value.Equals("DESC")) {
                        tdScoreCol.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                tdScoreCol.OrderByButton.Controller = this;
                tdScoreCol.OrderByButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger l_MVCViewElementCallActionTrigger_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                l_MVCViewElementCallActionTrigger_2.AreaName = "Tendering";
                l_MVCViewElementCallActionTrigger_2.ControllerName = "AwardEdit";
                l_MVCViewElementCallActionTrigger_2.ActionName = "PartyAndItemsQualificationListOrderBy";
                l_MVCViewElementCallActionTrigger_2.UseAjax = true;
                // Same area, controller and action as the party-name trigger; only the columnId
                // literal differs.
                l_MVCViewElementCallActionTrigger_2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "columnId", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {
                                        Value = "ScoreCol"}}});
                tdScoreCol.OrderByButton.OnClick.Add(l_MVCViewElementCallActionTrigger_2);
                tdScoreCol.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                this._grdPartyAndItemsQualificationList.HeaderColumns.Add(tdScoreCol);
                // Built with a null identifier and empty text, so this column has no heading and
                // is not sortable.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdViewNonCompliancesCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                tdViewNonCompliancesCol.Id = "grdPartyAndItemsQualificationList_thViewNonCompliancesCol";
                tdViewNonCompliancesCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                tdViewNonCompliancesCol.DisplayOrderBy = false;
                tdViewNonCompliancesCol.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                this._grdPartyAndItemsQualificationList.HeaderColumns.Add(tdViewNonCompliancesCol);
                // The result column is not sortable and sets no width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdQualificationItemResultCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdQualificationItemResultCol@");
                tdQualificationItemResultCol.Id = "grdPartyAndItemsQualificationList_thQualificationItemResultCol";
                tdQualificationItemResultCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Qualified?");
                tdQualificationItemResultCol.DisplayOrderBy = false;
                this._grdPartyAndItemsQualificationList.HeaderColumns.Add(tdQualificationItemResultCol);

                if ((rowCreator_grdPartyAndItemsQualificationList == null)) {
                    // Called by the rows creator with a row index and the item for that row. It
                    // builds one row with five cells in the same order as the header columns, and
                    // passes the cell, item and index to an Initialize…Element method that makes
                    // each cell's content.
                    rowCreator_grdPartyAndItemsQualificationList = 
                            (rowIdxPartyAndItemsQualificationList, 
                                    item) => {
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow index = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdPartyAndItemsQualificationList, rowIdxPartyAndItemsQualificationList);
                                index.Controller = this;
                                // Row visibility is copied from the grid at the moment the row is
                                // built, so a later change to the grid's IsVisible does not reach
                                // rows that already exist.
                                index.IsVisible = this._grdPartyAndItemsQualificationList.IsVisible;
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn replyIdentifierColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(index);
                                // The cell Ids are constant strings and repeat in every row; only
                                // the index passed to each Initialize…Element call tells rows
                                // apart.
                                replyIdentifierColumn.Id = "grdPartyAndItemsQualificationListtd_thReplyIdentifierColumn";
                                replyIdentifierColumn.HeaderId = "grdPartyAndItemsQualificationList_thReplyIdentifierColumn";
                                replyIdentifierColumn.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                                index.Columns.Add(replyIdentifierColumn);

                                // The reply-identifier cell holds one link built from this row's
                                // item.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink replyIdentifierLink = this.InitializeReplyIdentifierLinkElement(replyIdentifierColumn, item, rowIdxPartyAndItemsQualificationList);
                                replyIdentifierColumn.Elements.Add(replyIdentifierLink);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn partyNameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(index);
                                partyNameColumn.Id = "grdPartyAndItemsQualificationListtd_thPartyNameCol";
                                partyNameColumn.HeaderId = "grdPartyAndItemsQualificationList_thPartyNameCol";
                                partyNameColumn.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                                index.Columns.Add(partyNameColumn);

                                // The party-name cell likewise holds one link built from the item.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink partyNameLink = this.InitializePartyNameLinkElement(partyNameColumn, item, rowIdxPartyAndItemsQualificationList);
                                partyNameColumn.Elements.Add(partyNameLink);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn scoreColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(index);
                                scoreColumn.Id = "grdPartyAndItemsQualificationListtd_thScoreCol";
                                scoreColumn.HeaderId = "grdPartyAndItemsQualificationList_thScoreCol";
                                scoreColumn.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
                                index.Columns.Add(scoreColumn);

                                // The score cell holds a numeric box, not a link, built from the
                                // item and row index.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox scoreBox = this.InitializeScoreBoxElement(scoreColumn, item, rowIdxPartyAndItemsQualificationList);
                                scoreColumn.Elements.Add(scoreBox);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn viewNonCompliancesColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(index);
                                viewNonCompliancesColumn.Id = "grdPartyAndItemsQualificationListtd_thViewNonCompliancesCol";
                                viewNonCompliancesColumn.HeaderId = "grdPartyAndItemsQualificationList_thViewNonCompliancesCol";
                                viewNonCompliancesColumn.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
                                index.Columns.Add(viewNonCompliancesColumn);

                                // This cell holds two elements, the image from
                                // InitializeCommentsLinkElement and then the non-compliances link,
                                // added in that order.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage commentsLink = this.InitializeCommentsLinkElement(viewNonCompliancesColumn, item, rowIdxPartyAndItemsQualificationList);
                                viewNonCompliancesColumn.Elements.Add(commentsLink);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewNonCompliancesLink = this.InitializeViewNonCompliancesLinkElement(viewNonCompliancesColumn, item, rowIdxPartyAndItemsQualificationList);
                                viewNonCompliancesColumn.Elements.Add(viewNonCompliancesLink);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn qualificationItemResultColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(index);
                                qualificationItemResultColumn.Id = "grdPartyAndItemsQualificationListtd_thQualificationItemResultCol";
                                qualificationItemResultColumn.HeaderId = "grdPartyAndItemsQualificationList_thQualificationItemResultCol";
                                // This cell sets no width, matching its header.
                                index.Columns.Add(qualificationItemResultColumn);

                                // The result cell gets the buttons div first and the label div
                                // second; both come from the same item and row index.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv resultButtonsDiv = this.InitializeQualificationItemResultColQualificationItemResulButtonsDivElement(qualificationItemResultColumn, item, rowIdxPartyAndItemsQualificationList);
                                qualificationItemResultColumn.Elements.Add(resultButtonsDiv);
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv resultLabelDiv = this.InitializeQualificationItemResultColQualificationItemResulLabelDivElement(qualificationItemResultColumn, item, rowIdxPartyAndItemsQualificationList);
                                qualificationItemResultColumn.Elements.Add(resultLabelDiv);
                                return index;
                            };
                }
                // The creator receives the items reference as it is now, together with the row
                // lambda.
                _grdPartyAndItemsQualificationList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel>(base.Model.AwardQualificationItems, rowCreator_grdPartyAndItemsQualificationList);
                // A node identifier is assigned only when the items node exists and is enabled;
                // when it is null or disabled, no NodeId is set.
                if (((!object.ReferenceEquals(base.Model.AwardQualificationItems, null)) 
                            && base.Model.AwardQualificationItems.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier l_nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.AwardQualificationItems);
                    // The identifier name equals the grid's Id,
                    // "grdPartyAndItemsQualificationList".
                    l_nodeIdentifier.Name = "grdPartyAndItemsQualificationList";
                    base.Model.AwardQualificationItems.NodeId = l_nodeIdentifier;
                }
                // Registered under "PartyAndItemsQualificationList", which lacks the "grd" prefix
                // of the grid's Id, so lookups of this instance must use this name.
                this.AddViewElementInstance("PartyAndItemsQualificationList", this._grdPartyAndItemsQualificationList);
            }
        }
    }
}
