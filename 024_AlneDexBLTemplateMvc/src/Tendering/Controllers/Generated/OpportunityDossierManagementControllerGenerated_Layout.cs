/*
 * Builds, on first request, part of the opportunity dossier management screen as a tree of view
 * elements: a two-button table for adding and removing "viewed by" users, and the grid title row.
 * Each Initialize method returns at once if its field is already set. Otherwise it creates the
 * element with this controller, a fixed Id and the parent field's current value, creates an empty
 * child or cell collection, calls the child's initializer and appends the child field. Calling a
 * container initializer builds its whole subtree. Parent fields that are read but not set here
 * must be filled before the matching initializer runs.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Models.Layout;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        #region Constants


        #endregion

        #region Fields

        /// <summary>
        /// Parent cell for the buttons table. Nothing here assigns it;
        /// InitializeSelectedViewedByUserCodeButtonsElement only reads it, so the table gets a null
        /// ParentElement if this is still unset when that method runs.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
        /// <summary>
        /// Root of the add/remove button table. Its null state is the signal that the subtree still
        /// has to be built.
        /// </summary>
        protected MVCViewTable _tblSelectedViewedByUserCodeButtons;
        protected MVCViewTableRow _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow;
        protected MVCViewTableCell _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1;
        /// <summary>
        /// Opens the multi-user search popup whose result is posted back to the AddUsers action.
        /// </summary>
        protected MVCViewButton _btnAddViewedByUserCodeButton;
        protected MVCViewTableCell _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2;
        /// <summary>
        /// Posts the rows selected in the selected-users grid to RemoveViewedByUserCode.
        /// </summary>
        protected MVCViewButton _btnRemoveViewedByUserCodeButton;
        /// <summary>
        /// Title row of the form table, built by
        /// InitializeMainTableRowMiddleCell1FormTitleRowElement.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        #endregion

        #region Properties

        #endregion

        #region Layout Methods

        /// <summary>
        ///   Initialize the SelectedViewedByUserCodeButtonsElement element.
        /// </summary>
        public virtual void InitializeSelectedViewedByUserCodeButtonsElement()
        {
            //If the instance of the element already exists returns.
            if (_tblSelectedViewedByUserCodeButtons != null)
            {
                // The early return makes repeated calls idempotent, so an element is never rebuilt
                // or added twice to its parent's children.
                return;
            }

            // The field is assigned before any child initializer runs because each child reads
            // this field as its ParentElement; reversing the order would leave the children with a
            // null parent.
            this._tblSelectedViewedByUserCodeButtons = new MVCViewTable
            {
                Controller = this,
                Id = "tblSelectedViewedByUserCodeButtons",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell
            };
            // The collection must exist before the Add below, since a freshly created table is not
            // given one here.
            _tblSelectedViewedByUserCodeButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This call fills the row field, which is appended on the next line; if the row
            // already existed, the call returns early and the existing row is appended instead.
            this.InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowElement();
            _tblSelectedViewedByUserCodeButtons.ChildElements.Add(_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow);
        }

        /// <summary>
        ///   Initialize the SelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowElement element.
        /// </summary>
        public virtual void InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowElement()
        {
            //If the instance of the element already exists returns.
            if (_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow != null)
            {
                // The early return leaves the existing row and its cells as they are.
                return;
            }

            // Child Ids are the parent's Id, an underscore and the element's own prefix and name,
            // so "tblSelectedViewedByUserCodeButtons" plus "trSelectedViewedByUserCodeButtonsRow"
            // gives this Id.
            this._tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow = new MVCViewTableRow
            {
                Controller = this,
                Id = "tblSelectedViewedByUserCodeButtons_trSelectedViewedByUserCodeButtonsRow",
                ParentElement = _tblSelectedViewedByUserCodeButtons
            };
            // Rows hold cells in a Cells collection rather than ChildElements, so the row keeps a
            // separate cell list.
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow.Cells = new MVCViewTableCellCollection();
            // Cell 1 is added before cell 2, which puts the Add button to the left of the Remove
            // button.
            this.InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell1Element();
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow.Cells.Add(_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1);
            this.InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell2Element();
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow.Cells.Add(_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2);
        }

        /// <summary>
        ///   Initialize the SelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell1Element element.
        /// </summary>
        public virtual void InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell1Element()
        {
            //If the instance of the element already exists returns.
            if (_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1 != null)
            {
                // The early return keeps the cell and its button from being recreated.
                return;
            }

            // The Id extends the row Id with "_tdSelectedViewedByUserCodeButtonsCell1", following
            // the same chaining rule as the row.
            this._tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = "tblSelectedViewedByUserCodeButtons_trSelectedViewedByUserCodeButtonsRow_tdSelectedViewedByUserCodeButtonsCell1",
                ParentElement = _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow
            };
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The button reads this cell field as its parent, so the cell is assigned first.
            this.InitializeAddViewedByUserCodeButtonElement();
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1.ChildElements.Add(_btnAddViewedByUserCodeButton);
        }

        /// <summary>
        ///   Initialize the AddViewedByUserCodeButtonElement element.
        /// </summary>
        public virtual void InitializeAddViewedByUserCodeButtonElement()
        {
            //If the instance of the element already exists returns.
            if (_btnAddViewedByUserCodeButton != null)
            {
                // The early return means the OnClick trigger below is added only once; without it,
                // a second call would register the popup twice.
                return;
            }

            // One wrapper instance serves as help text, tooltip and label, so all three show the
            // same "Add" text.
            var btnAddViewedByUserCodeButtonTextValueWrapper = new StringValueWrapper("Add");
            this._btnAddViewedByUserCodeButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagement.btnAddViewedByUserCodeButton")
            {
                Controller = this,
                Id = "btnAddViewedByUserCodeButton",
                ParentElement = _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1,
                HelpText = btnAddViewedByUserCodeButtonTextValueWrapper,
                Title = btnAddViewedByUserCodeButtonTextValueWrapper,
                Text = btnAddViewedByUserCodeButtonTextValueWrapper
            };

            // This block runs only when the label is a format wrapper. Each format value becomes
            // an entry in a JSON list attached to the button.
            if (this._btnAddViewedByUserCodeButton.Text is StringFormatValueWrapper)
            {
                // One entry per format value, in the order Values yields them.
                IList<Object> labelTextExplode = new List<Object>();
                StringFormatValueWrapper labelTextFormat = this._btnAddViewedByUserCodeButton.Text as StringFormatValueWrapper;
                if (labelTextFormat != null)
                    foreach (IValueWrapper<String> value in labelTextFormat.Values)
                    {
                        // Each entry has an empty S and a V holding the value's text, or an empty
                        // string when HasValue is false. Two values "A" and an unset one give
                        // [{S:"",V:"A"},{S:"",V:""}].
                        labelTextExplode.Add(new
                        {
                            S = String.Empty,
                            V = (value.HasValue ? value.Value : String.Empty)
                        });
                    }
                // Stores the list as HTML-attribute-encoded JSON under data-sentencevalues, which
                // is rendered on the button element.
                _btnAddViewedByUserCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelTextExplode);
            }

            // Clicking opens the Users area's UserSearchView.Multiple popup, scrollable and
            // resizable, with isLeadsManagement set to true. The callback URL is built from
            // Model.ModelKey.Value, so Model and its key must be set before this runs.
            _btnAddViewedByUserCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Users",
                ControllerName = "UserSearchView",
                ActionName = "Multiple",
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // Sent as a boolean wrapper holding true, not as a string.
                        Name = "isLeadsManagement",
                        Value = new BooleanValueWrapper(true)
                    }
                },
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunityDossierManagement", "AddUsers")
            });
            // The key "UserSearchView.Multiple" matches the controller and action of the popup
            // trigger above; if the trigger target changes, this key must change with it.
            this.GetServiceActionConfiguration(new List<String>
            {
                "UserSearchView.Multiple"
            }, _btnAddViewedByUserCodeButton);
        }

        /// <summary>
        ///   Initialize the SelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell2Element element.
        /// </summary>
        public virtual void InitializeSelectedViewedByUserCodeButtonsSelectedViewedByUserCodeButtonsRowSelectedViewedByUserCodeButtonsCell2Element()
        {
            //If the instance of the element already exists returns.
            if (_tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2 != null)
            {
                // The early return keeps the existing cell and its Remove button.
                return;
            }

            // Same Id chaining as cell 1, ending in "Cell2".
            this._tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2 = new MVCViewTableCell
            {
                Controller = this,
                Id = "tblSelectedViewedByUserCodeButtons_trSelectedViewedByUserCodeButtonsRow_tdSelectedViewedByUserCodeButtonsCell2",
                ParentElement = _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow
            };
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Fills the Remove button field, which is appended to this cell's children on the next
            // line.
            this.InitializeRemoveViewedByUserCodeButtonElement();
            _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2.ChildElements.Add(_btnRemoveViewedByUserCodeButton);
        }

        /// <summary>
        ///   Initialize the RemoveViewedByUserCodeButtonElement element.
        /// </summary>
        public virtual void InitializeRemoveViewedByUserCodeButtonElement()
        {
            //If the instance of the element already exists returns.
            if (_btnRemoveViewedByUserCodeButton != null)
            {
                // The early return keeps the POST trigger from being registered twice.
                return;
            }

            // As with Add, a single "Remove" wrapper is shared by help text, title and label.
            var btnRemoveViewedByUserCodeButtonTextValueWrapper = new StringValueWrapper("Remove");
            this._btnRemoveViewedByUserCodeButton = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierManagement.btnRemoveViewedByUserCodeButton")
            {
                Controller = this,
                Id = "btnRemoveViewedByUserCodeButton",
                ParentElement = _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2,
                HelpText = btnRemoveViewedByUserCodeButtonTextValueWrapper,
                Title = btnRemoveViewedByUserCodeButtonTextValueWrapper,
                Text = btnRemoveViewedByUserCodeButtonTextValueWrapper
            };

            // Same label handling as the Add button: format values are written to
            // data-sentencevalues.
            if (this._btnRemoveViewedByUserCodeButton.Text is StringFormatValueWrapper)
            {
                // Entries are {S, V} pairs, with an empty S and V set to the value or an empty
                // string.
                IList<Object> labelTextExplode = new List<Object>();
                StringFormatValueWrapper labelTextFormat = this._btnRemoveViewedByUserCodeButton.Text as StringFormatValueWrapper;
                if (labelTextFormat != null)
                    foreach (IValueWrapper<String> value in labelTextFormat.Values)
                    {
                        labelTextExplode.Add(new
                        {
                            S = String.Empty,
                            V = (value.HasValue ? value.Value : String.Empty)
                        });
                    }
                // The JSON list is HTML-attribute encoded before it is stored on the button.
                _btnRemoveViewedByUserCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelTextExplode);
            }

            // Clicking sends an Ajax POST to RemoveViewedByUserCode in this controller's area,
            // with BlockForm set to true. Unlike Add, no popup or callback URL is involved; the
            // action gets the grid selection directly.
            _btnRemoveViewedByUserCodeButton.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "OpportunityDossierManagement",
                ActionName = "RemoveViewedByUserCode",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // The value is the set of selected rows in the grid whose client Id comes
                        // from GetId("grdSelectedViewedByUserCode"), with multi-selection on, so
                        // several users can be removed in one request.
                        Name = "grdSelectedViewedByUserCodeSelection",
                        Value = new MVCViewSelectionArgumentValue
                        {
                            GridId = GetId("grdSelectedViewedByUserCode"),
                            MultiSelection = true,
                        }
                    }
                }
            });
            // Uses the action key "OpportunityDossierManagement.RemoveViewedByUserCode", which
            // must stay aligned with the controller and action of the trigger above.
            this.GetServiceActionConfiguration(new List<String>
            {
                "OpportunityDossierManagement.RemoveViewedByUserCode"
            }, _btnRemoveViewedByUserCodeButton);
        }

        /// <summary>
        ///   Initialize the MainTableRowMiddleCell1FormTitleRowElement element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            //If the instance of the element already exists returns.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
            {
                // The early return leaves an existing title row and its cell as they are.
                return;
            }

            // The parent is the form table field, read as it stands when this runs, so the form
            // table should be initialized first.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
            };
            // A single cell spans the title row content.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }

        /// <summary>
        ///   Initialize the MainTableRowMiddleCell1FormTitleRowCell1Element element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            //If the instance of the element already exists returns.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
            {
                // The early return also keeps the five spans below from being appended a second
                // time.
                return;
            }

            // The "GridTitle" CSS class on the cell styles the whole title line.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                CssClass = "GridTitle",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
            };
            // The spans are appended in a fixed order: advanced search title, quick search title,
            // filtering-over text, grid title, grid title end. Changing the order of the Add calls
            // changes the order in which they appear in the children.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each initializer runs just before its Add so the span field is set when it is
            // appended; reading the field before its initializer would append null.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            // The filtering-over span sits between the search titles and the grid title.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            // The closing span goes last, after the grid title.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }
        #endregion
    }
}
