/*
 * Lazily builds the part of the buyer dossier management view that lists the selected published
 * users: a multi-select grid with a checkbox column and a name column, plus a one-row table
 * holding the Add and Remove buttons beneath the same form cell. Each Initialize method acts only
 * when its backing field is still null; it creates the element, sets Controller, Id and
 * ParentElement, then calls each child's initializer before adding that child's field to its own
 * collection. A child reads its parent's field as ParentElement, so the parent is always assigned
 * before its child initializer runs. Grid rows come from Model.SelectedPublishedUserCode, and the
 * Add button opens a user search popup whose callback targets the AddPublishedUsers action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.FilterModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Helpers;

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Initializes the selected published user code element.
        /// </summary>
        public virtual void InitializeSelectedPublishedUserCodeElement()
        {
            // The null guard makes repeat calls do nothing, so the grid, its label and the model's
            // NodeId are set up once per controller instance.
            if ((_grdSelectedPublishedUserCode == null))
            {
                // One empty wrapper instance backs both HelpText and Title.
                StringValueWrapper helpText = new StringValueWrapper("");
                _grdSelectedPublishedUserCode = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierManagement.grdSelectedPublishedUserCode");
                _grdSelectedPublishedUserCode.Controller = this;
                _grdSelectedPublishedUserCode.Id = "grdSelectedPublishedUserCode";
                // ValueNode is a lambda, so Model.SelectedPublishedUserCode is read each time the
                // grid evaluates it rather than being captured now.
                _grdSelectedPublishedUserCode.ValueNode = (() => Model.SelectedPublishedUserCode);
                // The grid hangs under the cell between the search widget and the results grid;
                // that cell's field must already be initialized, or ParentElement is set to null.
                _grdSelectedPublishedUserCode.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
                _grdSelectedPublishedUserCode.HelpText = helpText;
                _grdSelectedPublishedUserCode.Title = helpText;
                _grdSelectedPublishedUserCode.TableCssClass = "FenlalioGrid";
                // Selectable plus multi-selection lets several rows be checked at once, which is
                // what the checkbox column built next serves.
                _grdSelectedPublishedUserCode.IsSelectable = true;
                _grdSelectedPublishedUserCode.IsMultiSelection = true;
                
                // The first header column is the checkbox column: no text, no ordering and 5%
                // width. Its position matches the checkbox cell that the row creator emits first.
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdSelectedPublishedUserCode_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new Unit("5%");
                _grdSelectedPublishedUserCode.HeaderColumns.Add(checkHeaderColumn);
                
                // The name column takes 90%, so the two columns together set 95% of the table
                // width.
                var publishedUserCodeNameColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierManagement.tdPublishedUserCodeName@");
                publishedUserCodeNameColumn.Id = "grdSelectedPublishedUserCode_thPublishedUserCodeName";
                publishedUserCodeNameColumn.Text = new StringValueWrapper("User Name");
                publishedUserCodeNameColumn.DisplayOrderBy = false;
                publishedUserCodeNameColumn.Width = new Unit("90%");
                _grdSelectedPublishedUserCode.HeaderColumns.Add(publishedUserCodeNameColumn);
                
                // Each item maps to an array of exactly two cells in header-column order: the
                // checkbox cell, then the name span wrapped by the name column. The item is cast
                // to UserRefModelValueNode before being passed to the span initializer.
                Func<MVCViewGridRowCreator<UserRefModelValueNode>> rowCreator = () => new MVCViewGridRowCreator<UserRefModelValueNode>(item => new[] 
                {
                    _grdSelectedPublishedUserCode.CreateCheckboxCell<UserRefModelValueNode>(item, 0),
                    publishedUserCodeNameColumn.CreateCell(InitializePublishedUserCodeNamePublishedUserCodeNameElement(publishedUserCodeNameColumn, (UserRefModelValueNode)item, 0))
                });
                // rowCreator is invoked at once, so a single row creator serves every element of
                // the model collection. The cast throws InvalidCastException if the model node is
                // not an MVCModelValueNodeCollectionBase of these types.
                _grdSelectedPublishedUserCode.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>((MVCModelValueNodeCollectionBase<UserRefModelValueNode, UserRefModel>)Model.SelectedPublishedUserCode, rowCreator());
                
                // The identifier is built on the model node and named after the grid's Id. It is
                // then written back as the node's NodeId, so the model node and the label share
                // one identity.
                var associatedLabelNodeId = new MVCViewElementNodeIdentifier(Model.SelectedPublishedUserCode);
                associatedLabelNodeId.Name = "grdSelectedPublishedUserCode";
                Model.SelectedPublishedUserCode.NodeId = associatedLabelNodeId;
                
                var associatedLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagement.grdSelectedPublishedUserCode");
                associatedLabel.Id = "SelectedPublishedUserCodeLabel";
                associatedLabel.Controller = this;
                // The label text comes from the identifier's Label rather than from a literal
                // string.
                associatedLabel.Text = associatedLabelNodeId.Label;
                _grdSelectedPublishedUserCode.AssociatedLabel = associatedLabel;
            }
        }
        /// <summary>
        /// Initializes the published user code name published user code name column element.
        /// </summary>
        /// <param name="publishedUserCodeNameColumn">The published user code name column element.</param>
        /// <param name="item">The published user code.</param>
        public virtual MVCViewSpan InitializePublishedUserCodeNamePublishedUserCodeNameElement(MVCViewElement publishedUserCodeNameColumn, UserRefModelValueNode item, int rowIdxSelectedPublishedUserCode)
        {
            // A fresh span is created on every call, with no guard or cache. Its Id ends with the
            // row index, so index 3 gives "tdPublishedUserCodeName_spnPublishedUserCodeName_3".
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdPublishedUserCodeName_spnPublishedUserCodeName_{0}", rowIdxSelectedPublishedUserCode);
            result.ParentElement = publishedUserCodeNameColumn;
            // Text is the user's DisplayName only when the item has a value and that DisplayName
            // has a value; otherwise it is null. A null item throws NullReferenceException, and a
            // Value that is not a UserRefModelGenerated throws InvalidCastException.
            result.Text = (item.HasValue && ((UserRefModelGenerated)item.Value).DisplayName.HasValue ? ((UserRefModelGenerated)item.Value).DisplayName : null);
            
            // For a format wrapper, each of its values becomes an entry with an empty Name in the
            // data-sentencevalues attribute, and a value without content becomes an empty string.
            // For example, values "Smith" and an empty wrapper give a list of two entries whose
            // Values are "Smith" and "".
            if (result.Text is StringFormatValueWrapper)
            {
                var displayValuesHtmlAttributeText = new List<object>();
                var StringWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in StringWrapper.Values)
                {
                   displayValuesHtmlAttributeText.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(displayValuesHtmlAttributeText);
            }
               
            // The caller wraps the returned span in a grid cell through the name column's
            // CreateCell.
            return result;
        }
        /// <summary>
        /// Initializes the selected published user code buttons element.
        /// </summary>
        public virtual void InitializeSelectedPublishedUserCodeButtonsElement()
        {
            // The null guard builds the button table once, as a sibling of the grid under the same
            // form cell.
            if ((_tblSelectedPublishedUserCodeButtons == null))
            {
                _tblSelectedPublishedUserCodeButtons = new MVCViewTable(null);
                _tblSelectedPublishedUserCodeButtons.Controller = this;
                _tblSelectedPublishedUserCodeButtons.Id = "tblSelectedPublishedUserCodeButtons";
                _tblSelectedPublishedUserCodeButtons.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
                // The collection must exist before the row is added to it two lines below.
                _tblSelectedPublishedUserCodeButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer sets its ParentElement from
                // _tblSelectedPublishedUserCodeButtons, which is assigned above, so this call must
                // come after that assignment.
                this.InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowElement();
                _tblSelectedPublishedUserCodeButtons.ChildElements.Add(_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow);
            }
        }

        /// <summary>
        /// Initializes the selected published user code buttons row element.
        /// </summary>
        public virtual void InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowElement()
        {
            // The null guard creates the single button row once.
            if ((_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow == null))
            {
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow = new MVCViewTableRow(null);
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.Controller = this;
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.Id = "tblSelectedPublishedUserCodeButtons_trSelectedPublishedUserCodeButtonsRow";
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.ParentElement = _tblSelectedPublishedUserCodeButtons;
                // The cells collection is created before either cell initializer runs, so both Add
                // calls below have a target.
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.Cells = new MVCViewTableCellCollection();
                // The add order fixes the cell order: the first cell holds the Add button and the
                // second holds the Remove button.
                this.InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowSelectedPublishedUserCodeButtonsCell1Element();
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.Cells.Add(_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1);
                this.InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell2Element();
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow.Cells.Add(_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2);
            }
        }
        
        /// <summary>
        /// Initializes the selected published user code buttons selected published user code buttons row selected published user code buttons cell1 element.
        /// </summary>
        public virtual void InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowSelectedPublishedUserCodeButtonsCell1Element()
        {
            // The null guard builds the cell that holds the Add button once.
            if ((_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1 == null))
            {
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1 = new MVCViewTableCell(null);
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1.Controller = this;
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1.Id = "tblSelectedPublishedUserCodeButtons_trSelectedPublishedUserCodeButtonsRow_tdSelectedPublishedUserCodeButtonsCell1";
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1.ParentElement = _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow;
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add button takes this cell's field as its ParentElement, which is why the
                // field is assigned before this call.
                this.InitializeAddPublishedUserCodeButtonElement();
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1.ChildElements.Add(_btnAddPublishedUserCodeButton);
            }
        }
        /// <summary>
        /// Initializes the add published user code button element.
        /// </summary>
        public virtual void InitializeAddPublishedUserCodeButtonElement()
        {
            // The null guard creates and wires the Add button and its click trigger once.
            if ((_btnAddPublishedUserCodeButton == null))
            {
                // The same "Add" wrapper backs HelpText, Title and the button Text.
                StringValueWrapper helpText = new StringValueWrapper("Add");
                _btnAddPublishedUserCodeButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnAddPublishedUserCodeButton");
                _btnAddPublishedUserCodeButton.Controller = this;
                _btnAddPublishedUserCodeButton.Id = "btnAddPublishedUserCodeButton";
                _btnAddPublishedUserCodeButton.ParentElement = _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedPublishedUserCodeButtonsCell1;
                _btnAddPublishedUserCodeButton.HelpText = helpText;
                _btnAddPublishedUserCodeButton.Title = helpText;
                _btnAddPublishedUserCodeButton.Text = helpText;
                // This repeats the span's sentence-values step and applies only if Text is a
                // StringFormatValueWrapper.
                if (_btnAddPublishedUserCodeButton.Text is StringFormatValueWrapper)
                {
                    var displayValuesHtmlAttributeText = new List<object>();
                    var StringWrapper = _btnAddPublishedUserCodeButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in StringWrapper.Values)
                    {
                       displayValuesHtmlAttributeText.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnAddPublishedUserCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(displayValuesHtmlAttributeText);
                }
                // A click opens the Users area's UserSearchView Multiple action in a resizable
                // popup with scroll bars, passing isLeadsManagement as true. The callback URL is
                // built from the model key and AREA_NAME and targets
                // BuyerDossierManagement/AddPublishedUsers. Model.ModelKey.Value is read here, at
                // first initialization, so the URL keeps that key afterwards.
                _btnAddPublishedUserCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Users",
                    ControllerName = "UserSearchView",
                    ActionName = "Multiple",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument{ Name = "isLeadsManagement", Value = new BooleanValueWrapper(true) }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierManagement", "AddPublishedUsers", false)
                });
        
                // The key passed here matches the popup trigger's ControllerName.ActionName, and
                // the Add button is passed along with it.
                this.GetServiceActionConfiguration(new[]
                {
                    "UserSearchView.Multiple",
                }, _btnAddPublishedUserCodeButton);
            }
        }
               
        /// <summary>
        /// Initializes the selected published user code buttons selected published user code buttons row selected published user code buttons cell2 element.
        /// </summary>
        public virtual void InitializeSelectedPublishedUserCodeButtonsSelectedPublishedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell2Element()
        {
            // The null guard builds the second cell once. Its field is assigned before the Remove
            // button initializer runs, so that button can read it as its parent.
            if ((_tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 == null))
            {
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 = new MVCViewTableCell(null);
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.Controller = this;
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.Id = "tblSelectedPublishedUserCodeButtons_trSelectedPublishedUserCodeButtonsRow_tdSelectedCreatedUserCodeButtonsCell2";
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.ParentElement = _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRow;
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Remove button initializer runs first, so _btnRemovePublishedUserCodeButton
                // is set before it is added to this cell's children.
                this.InitializeRemovePublishedUserCodeButtonElement();
                _tblSelectedPublishedUserCodeButtonsTrSelectedPublishedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.ChildElements.Add(_btnRemovePublishedUserCodeButton);
            }
        }
    }
}
