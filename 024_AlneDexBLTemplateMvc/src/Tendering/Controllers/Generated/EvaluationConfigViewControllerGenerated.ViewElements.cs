/*
 * Builds part of the view-element tree for an evaluation configuration page: a "View / Hide Rules"
 * link for each row of the evaluation items grid, a button row holding "View All Rules" and "Hide
 * All Rules" links, an empty separator row, and a row that hosts the items repeater. Except for
 * the per-row link, each initializer is lazy: it checks its backing field for null, creates the
 * element with its Id, Controller and ParentElement, then calls each child's initializer and adds
 * that child's field to its own collection. Each parent assigns its own field before calling its
 * children's initializers. A child initialized on its own, before its parent, would take its
 * ParentElement from a field that is still null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the controller 'BusinessLine.Tendering.EvaluationConfigView'; Do not modify this file, is generated automatically.
    /// </summary>
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        #region View Elements

        #region Element Property Initializations

        /// <summary>
        /// Unlike the other initializers, this one keeps nothing in a field, so every call returns
        /// a new link bound to the given column. The row index makes the Id unique per grid row:
        /// for example, row 3 gives "lnkEditItem1P3Gen_3".
        /// </summary>
        public virtual MVCViewLink InitializeEditItem1P3GenElement(MVCViewElement editItemColumn, EvaluationConfigItemModelValueNode item, int rowIdxGridEvaluationItems)
        {
            // One wrapper instance is assigned to HelpText, Title and Text, so the tooltip, title
            // and visible caption all show the same string.
            StringValueWrapper viewHideRulesLink3LinkTextValue = new StringValueWrapper("View / Hide Rules");
            // OpenInNewWindow is a delegate that returns false each time it is evaluated, so the
            // link opens in the current window.
            MVCViewLink viewHideRulesLink3 =

                new MVCViewLink(@"BusinessLine.Tendering.EvaluationConfigView.lnkEditItem1P3Gen@")
                {
                    Controller = this,
                    Id = string.Format("{0}_{1}", "lnkEditItem1P3Gen", rowIdxGridEvaluationItems),
                    ParentElement = editItemColumn,
                    HelpText = viewHideRulesLink3LinkTextValue,
                    Title = viewHideRulesLink3LinkTextValue,
                    Text = viewHideRulesLink3LinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };


            // The block runs only when the link text is a format wrapper carrying substitution
            // values. Those values are copied into an HTML data attribute so they are available on
            // the rendered element.
            if (viewHideRulesLink3.Text is StringFormatValueWrapper)
            {
                List<object> targetList = new List<object>();

                StringFormatValueWrapper sourceData = viewHideRulesLink3.Text as StringFormatValueWrapper;
                foreach (var stringValue in sourceData.Values)
                {
                    // Each value becomes an object with an empty ID, and a value that is missing
                    // becomes an empty string. For example, values "a" and a missing one give
                    // [{ID:"",Value:"a"},{ID:"",Value:""}].
                    targetList.Add(new { ID = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                }
                // JsonHelper serializes the list into a form that can sit inside an HTML attribute
                // value. The result is stored under "data-sentencevalues".
                viewHideRulesLink3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(targetList);
            }


            // Callers must attach the returned link to the column themselves. Setting
            // ParentElement above only records the parent and does not add the link to the
            // column's children here.
            return viewHideRulesLink3;
        }





        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trRow2'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Element()
        {
            // The null guard makes repeat calls no-ops, so the cell is not created again or added
            // to Cells a second time.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2 == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItems
                };

                // The Cells collection is created before the cell initializer runs, so the Add
                // call below has a collection to add to.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after the row field is assigned, so the cell's
                // ParentElement refers to this row and not to null.
                InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Cell1Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2.Cells.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1);
            }
        }




        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2_tdCell1' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trRow2-tdCell1'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Cell1Element()
        {
            // This follows the same lazy pattern as the row above. The cell is built once, and
            // later calls leave its child list unchanged.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1 == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2_tdCell1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2
                };

                // The child collection is created before the button line initializer runs, so its
                // Add call below can succeed.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Cell1ButtonLineElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1.ChildElements.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine);

            }
        }




        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2_tdCell1_divButtonLine' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trRow2-tdCell1-divButtonLine'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow2Cell1ButtonLineElement()
        {
            // The button line is built once. Its visibility is a delegate and not a fixed value,
            // so it is checked again against the current Model each time the view asks.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine == null)
            {
                // The div is visible only when EvaluationItems has more than one child node. For
                // example, one item hides the "View All" and "Hide All" links, and two items show
                // them. The delegate reads Model.EvaluationItems.Value when it is evaluated, so
                // the model must be populated by then.
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow2_tdCell1_divButtonLine",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.EvaluationItems.Value.ChildNodesCount > 1)),
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1
                };

                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The children are added in this order, so the "View All Rules" link comes before
                // the "Hide All Rules" link in the collection.
                InitializeViewAllRulesLinkElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine.ChildElements.Add(_lnkViewAllRulesLink);
                InitializeHideAllRulesLinkElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine.ChildElements.Add(_lnkHideAllRulesLink);

            }
        }




        /// <summary>
        /// Initializes the element 'lnkViewAllRulesLink'.
        /// </summary>
        public virtual void InitializeViewAllRulesLinkElement()
        {
            // The guard stops the click triggers below from being added again on a later call,
            // which would otherwise run each client call twice.
            if (_lnkViewAllRulesLink == null)
            {
                // As with the row links, one wrapper supplies the help text, title and caption.
                StringValueWrapper viewAllRules25LinkTextValue = new StringValueWrapper("View All Rules");
                _lnkViewAllRulesLink =

                new MVCViewLink(@"BusinessLine.Tendering.EvaluationConfigView.lnkViewAllRulesLink")
                {
                    Controller = this,
                    Id = "lnkViewAllRulesLink",
                    PaddingRight = new Unit("5px"),
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine,
                    HelpText = viewAllRules25LinkTextValue,
                    Title = viewAllRules25LinkTextValue,
                    Text = viewAllRules25LinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };


                // This repeats the data-sentencevalues handling of the row link for this link's
                // text.
                if (_lnkViewAllRulesLink.Text is StringFormatValueWrapper)
                {
                    List<object> targetList = new List<object>();

                    StringFormatValueWrapper sourceData = _lnkViewAllRulesLink.Text as StringFormatValueWrapper;
                    foreach (var stringValue in sourceData.Values)
                    {
                        targetList.Add(new { ID = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }
                    _lnkViewAllRulesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(targetList);
                }

                // With InsertThisLiteralAsFirstArgument set to false, the literal prefix is the
                // only argument passed to the client function showElementsStartingWith.
                _lnkViewAllRulesLink.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "showElementsStartingWith",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                new MVCViewArgument()
                {
                    Value = new MVCViewLiteralArgumentValue("fdsEvalRules_")
                }
                })
                });
                // This trigger is added after the first one in the same OnClick list, so its call
                // to checkElementsStartingWith with the checkbox prefix comes second.
                _lnkViewAllRulesLink.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "checkElementsStartingWith",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                new MVCViewArgument()
                {
                    Value = new MVCViewLiteralArgumentValue("chkCheckToSelect_")
                }
                })
                });
            }
        }




        /// <summary>
        /// Initializes the element 'lnkHideAllRulesLink'.
        /// </summary>
        public virtual void InitializeHideAllRulesLinkElement()
        {
            // The hide link mirrors the view link above. It uses the same prefixes but with the
            // hide and uncheck client functions.
            if (_lnkHideAllRulesLink == null)
            {
                StringValueWrapper hideAllRules26LinkTextValue = new StringValueWrapper("Hide All Rules");
                _lnkHideAllRulesLink =

                new MVCViewLink(@"BusinessLine.Tendering.EvaluationConfigView.lnkHideAllRulesLink")
                {
                    Controller = this,
                    Id = "lnkHideAllRulesLink",
                    PaddingRight = new Unit("5px"),
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine,
                    HelpText = hideAllRules26LinkTextValue,
                    Title = hideAllRules26LinkTextValue,
                    Text = hideAllRules26LinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
                };


                // The data-sentencevalues attribute is built here in the same way as for the other
                // links.
                if (_lnkHideAllRulesLink.Text is StringFormatValueWrapper)
                {
                    List<object> targetList = new List<object>();

                    StringFormatValueWrapper sourceData = _lnkHideAllRulesLink.Text as StringFormatValueWrapper;
                    foreach (var stringValue in sourceData.Values)
                    {
                        targetList.Add(new { ID = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }
                    _lnkHideAllRulesLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(targetList);
                }

                // The first click trigger passes only the rules prefix to
                // hideElementsStartingWith, because nothing is inserted as a first argument.
                _lnkHideAllRulesLink.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "hideElementsStartingWith",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                new MVCViewArgument()
                {
                    Value = new MVCViewLiteralArgumentValue("fdsEvalRules_")
                }
                })
                });
                // The second trigger is appended after the hide call and passes the checkbox
                // prefix to uncheckElementsStartingWith.
                _lnkHideAllRulesLink.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "uncheckElementsStartingWith",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                new MVCViewArgument()
                {
                    Value = new MVCViewLiteralArgumentValue("chkCheckToSelect_")
                }
                })
                });
            }
        }




        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trSeparator1'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Element()
        {
            // The separator row is created once and attached to the same table as the other rows.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItems
                };

                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after the separator row field is assigned, so the
                // cell's parent is this row.
                InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Cell1Element();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1.Cells.Add(_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1);
            }
        }


        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1_tdCell1' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trSeparator1-tdCell1'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Cell1Element()
        {
            // This cell gets no child collection or children. It exists only to fill the separator
            // row.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trSeparator1_tdCell1",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1
                };
            }
        }




        /// <summary>
        /// Initializes the element 'fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRowEvalRules' declared as 'fdsEvaluationItemsP2Gen-tblTableEvaluationItems-trRowEvalRules'.
        /// </summary>
        public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesElement()
        {
            // Unlike the other rows, this one gets no Cells entry. Its content goes straight into
            // the row's ChildElements.
            if (_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules == null)
            {
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRowEvalRules",
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItems
                };


                // The repeater initializer runs after the row field is set, so the repeater can
                // refer to this row as its parent. Its field is then added as a direct child
                // element of the row.
                InitializeRepeaterEvaluationItemsElement();
                _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules.ChildElements.Add(_rptRepeaterEvaluationItems);
            }
        }

        #endregion Element Property Initializations

        #endregion View Elements
    }
}
