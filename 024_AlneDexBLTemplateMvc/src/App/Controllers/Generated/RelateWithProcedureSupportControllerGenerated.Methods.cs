/*
 * Builds the view elements for a procedure-relation section: a header span that shows a total-row
 * count, and a nested chain of div, table, row, cell and finally a paged grid of search results.
 * Each initializer checks its backing field for null, so it creates the element only once. It
 * links ParentElement to the container field, builds its children by calling the next initializer
 * down, adds them to its own collection and registers itself through AddViewElementInstance.
 * Initializers should run outermost first, because each child reads its parent's field when it is
 * built. Both top elements hang off _fdsRelateWithProcedureFieldSet, which must already be set.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Resources;
    using AlneDex.BLTemplate.Infrastructure.Enums;
    using AlneDex.BLTemplate.Mvc.App;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Filters;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Mappers;
    using AlneDex.BLTemplate.Mvc.App.Actions;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Commons.Controls.MetaData;
    using AlneDex.Commons.Controls;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.AnnualPurchasingPlan;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Types;
    using Fenlalio.CommonLibrary.MetaModels.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts.Types;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.BLTemplate.Mvc.App.Models.Core;
    using AlneDex.BLTemplate.Mvc.App.Common;
    using AlneDex.Commons.Controls.Komponents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Media;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using AlneDex.Commons.Controls.Grid;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Validations;
    using AlneDex.CommonBusiness.Mvc.Services;
    using AlneDex.Commons.Controls.Base;
    using AlneDex.DataSheetManager;
    using AlneDex.CommonBusiness.Mvc.Utils;
    using AlneDex.Commons.Controls.MetaData.Repositories;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Services;
    using AlneDex.Mvc.Community.Stakeholders;
    using AlneDex.BLTemplate.Services.Contracts.Services;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.BI.MvcLib.Tools;
    using AlneDex.BLTemplate.Mvc.App.Apis;
    using AlneDex.Commons.Controls.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace;

    public abstract partial class RelateWithProcedureSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        #region Methods
        #region Methods - ViewElement Instances

        /// <summary>
        /// Creates the section header span once, with text built from a format string and the
        /// model's total-row count. It also attaches the count as a JSON data attribute so client
        /// script can substitute the value.
        /// </summary>
        public virtual void InitializeGridRelateWithProcedureHeaderTitleSpanElement()
        {
            // Later calls return without doing anything, so model changes after the first call do
            // not rebuild this element.
            if (_spnGridRelateWithProcedureHeaderTitleSpan == null)
            {
                // HelpText and Title share this one wrapper instance, while Text below gets a
                // separate wrapper with the same format and value list. Changing one format string
                // therefore does not change the other.
                var MVCViewSpan_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = "Procedures ({0})".Wrap(),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { Model.RelateWithProceduresSearchResultTotalRows }
                };
                _spnGridRelateWithProcedureHeaderTitleSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.RelateWithProcedure.spnGridRelateWithProcedureHeaderTitleSpan")
                {
                    Controller = this,
                    Id = "spnGridRelateWithProcedureHeaderTitleSpan",
                    ParentElement = _fdsRelateWithProcedureFieldSet,
                    HelpText = MVCViewSpan_Text,
                    Title = MVCViewSpan_Text,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                    {
                        FormatString = "Procedures ({0})".Wrap(),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>> { Model.RelateWithProceduresSearchResultTotalRows }
                    }
                };

                // The attribute is added only when Text is format-based, since the substitution
                // list pairs with the {0} placeholder in the format string.
                if (_spnGridRelateWithProcedureHeaderTitleSpan.Text is StringFormatValueWrapper)
                {
                    // The single entry has an empty name and the count as a string. A total of 12
                    // gives value "12", and a count with no value gives an empty string, so the
                    // attribute is still written when there are no results.
                    List<Object> sentenceValueSubstitution = new List<Object>(){  new { name = String.Empty, value = (Model.RelateWithProceduresSearchResultTotalRows .HasValue ? Model.RelateWithProceduresSearchResultTotalRows .Value.ToString() : string.Empty)}
                    };
                    // JsonHelper.SerializeToHtmlAttribute turns the anonymous objects into text
                    // that can be placed in an HTML attribute value.
                    _spnGridRelateWithProcedureHeaderTitleSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueSubstitution);
                }
                // Registration uses the short name without the "spn" prefix. Lookups elsewhere
                // must use "GridRelateWithProcedureHeaderTitleSpan".
                AddViewElementInstance("GridRelateWithProcedureHeaderTitleSpan", _spnGridRelateWithProcedureHeaderTitleSpan);
            }
        }

        /// <summary>
        /// Builds the scrolling container that holds the results table. It then builds that table
        /// and everything below it in one pass.
        /// </summary>
        public virtual void InitializeRelateWithProcedureGridOverElement()
        {
            if (_divRelateWithProcedureGridOver == null)
            {
                // Unlike the header span, this element is built with a null key, so it has no
                // resource-backed text.
                _divRelateWithProcedureGridOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divRelateWithProcedureGridOver",
                    ParentElement = _fdsRelateWithProcedureFieldSet,
                };
                // overflow:auto lets a grid that is wider or taller than the fieldset scroll
                // inside this div instead of pushing the layout out.
                _divRelateWithProcedureGridOver.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow:auto;");
                // A new collection replaces any existing children, so the div holds only what this
                // method adds.
                _divRelateWithProcedureGridOver.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region RelateWithProcedureGrid

                // The div field is assigned above before this call, so the table picks up the div
                // as its ParentElement. Called in the opposite order, the table would get a null
                // parent.
                InitializeRelateWithProcedureGridElement();

                // The table is added here even if it already existed, in which case its
                // initializer skipped creation and kept whatever ParentElement it had then.
                _divRelateWithProcedureGridOver.ChildElements.Add(_tblRelateWithProcedureGrid);
                #endregion
                // The div is registered only after its whole subtree exists, so a lookup by name
                // finds a complete element.
                AddViewElementInstance("RelateWithProcedureGridOver", _divRelateWithProcedureGridOver);
            }
        }

        #region RelateWithProcedureGrid
        /// <summary>
        /// Creates the single-row layout table that sits inside the scrolling div. Its one row is
        /// built through InitializeRelateWithProcedureGridRow1Element.
        /// </summary>
        public virtual void InitializeRelateWithProcedureGridElement()
        {
            if (_tblRelateWithProcedureGrid == null)
            {
                _tblRelateWithProcedureGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRelateWithProcedureGrid",
                    ParentElement = _divRelateWithProcedureGridOver,
                };
                // With table-layout:fixed, column widths come from the declared widths rather than
                // from the content, so long reference or name values cannot widen the table past
                // 100%.
                _tblRelateWithProcedureGrid.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("width: 100%; height:100%; table-layout:fixed");
                _tblRelateWithProcedureGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region RelateWithProcedureGridRow1

                // The table field is already set at this point, so the row records the table as
                // its parent.
                InitializeRelateWithProcedureGridRow1Element();

                _tblRelateWithProcedureGrid.ChildElements.Add(_trRelateWithProcedureGridRow1);
                #endregion
                // Registered as "RelateWithProcedureGrid", which is distinct from the data grid
                // registered below as "TempRelateWithProcedureGrid".
                AddViewElementInstance("RelateWithProcedureGrid", _tblRelateWithProcedureGrid);
            }
        }

        /// <summary>
        /// Creates the table's only row and its one cell.
        /// </summary>
        public virtual void InitializeRelateWithProcedureGridRow1Element()
        {
            if (_trRelateWithProcedureGridRow1 == null)
            {
                _trRelateWithProcedureGridRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRelateWithProcedureGridRow1",
                    ParentElement = _tblRelateWithProcedureGrid,
                };
                // Rows hold their children in a Cells collection rather than ChildElements, unlike
                // the div, table and cell.
                _trRelateWithProcedureGridRow1.Cells = new MVCViewTableCellCollection();

                #region RelateWithProcedureGridRow1Cell1

                InitializeRelateWithProcedureGridRow1Cell1Element();

                _trRelateWithProcedureGridRow1.Cells.Add(_tdRelateWithProcedureGridRow1Cell1);
                #endregion
                AddViewElementInstance("RelateWithProcedureGridRow1", _trRelateWithProcedureGridRow1);
            }
        }

        /// <summary>
        /// Creates the cell that hosts the data grid. The cell gets its own overflow:auto style so
        /// the grid can scroll within it as well as within the outer div.
        /// </summary>
        public virtual void InitializeRelateWithProcedureGridRow1Cell1Element()
        {
            if (_tdRelateWithProcedureGridRow1Cell1 == null)
            {
                _tdRelateWithProcedureGridRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdRelateWithProcedureGridRow1Cell1",
                    ParentElement = _trRelateWithProcedureGridRow1,
                };
                _tdRelateWithProcedureGridRow1Cell1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto;");
                _tdRelateWithProcedureGridRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #region TempRelateWithProcedureGrid

                // The cell field is already assigned here, so the grid's ParentElement is the
                // cell.
                InitializeTempRelateWithProcedureGridElement();

                _tdRelateWithProcedureGridRow1Cell1.ChildElements.Add(_grdTempRelateWithProcedureGrid);
                #endregion
                AddViewElementInstance("RelateWithProcedureGridRow1Cell1", _tdRelateWithProcedureGridRow1Cell1);
            }
        }

        /// <summary>
        /// Builds the paged results grid. It has a check column at 5% width plus reference and name
        /// columns, and its rows are produced on demand from
        /// Model.RelateWithProceduresSearchResult.
        /// </summary>
        public virtual void InitializeTempRelateWithProcedureGridElement()
        {
            if (_grdTempRelateWithProcedureGrid == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the grid shows no tooltip
                // or title text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper placeholder = "".Wrap();

                // ValueNode is a lambda, so the grid reads the model's current result node each
                // time it asks rather than keeping the node present at construction.
                _grdTempRelateWithProcedureGrid = new MVCViewGrid("BusinessLine.App.RelateWithProcedure.grdTempRelateWithProcedureGrid")
                {
                    Controller = this,
                    Id = "grdTempRelateWithProcedureGrid",
                    ValueNode = () => { return Model.RelateWithProceduresSearchResult; },
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    ParentElement = _tdRelateWithProcedureGridRow1Cell1,
                    HelpText = placeholder,
                    Title = placeholder,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // A paginator is attached only when the result node holds a value. Without results
                // the grid has no ActivePaginator.
                if (Model.RelateWithProceduresSearchResult.Value != null)
                {
                    // The page count comes from ChildNodesCount, and HasMoreChildNodes signals
                    // that more rows exist beyond those loaded.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.RelateWithProceduresSearchResult.Value.ChildNodesCount, Model.RelateWithProceduresSearchResult.Value.HasMoreChildNodes, _grdTempRelateWithProcedureGrid);
                    // Page changes post back to the TempRelateWithProcedureGridGoToPage action on
                    // the RelateWithProcedureSupport controller in the App area. These three names
                    // must match the action's route, or paging requests will miss.
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = "App";
                    paginator.PostBackTrigger.ActionName = "TempRelateWithProcedureGridGoToPage";
                    paginator.PostBackTrigger.ControllerName = "RelateWithProcedureSupport";
                    _grdTempRelateWithProcedureGrid.Paginators.Add(paginator);
                    _grdTempRelateWithProcedureGrid.ActivePaginator = paginator;
                }

                // The header ids follow the pattern grid id + "_" + column name. The cell columns
                // below point back to them through HeaderId, so renaming one side breaks the
                // pairing.
                var MVCViewGridHeaderColumn_48 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                {
                    Id = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureCheckColumn",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };

                _grdTempRelateWithProcedureGrid.HeaderColumns.Add(MVCViewGridHeaderColumn_48);
                // The trailing "@" in the key is part of the key string passed to the column.
                var MVCViewGridHeaderColumn_49 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.App.RelateWithProcedure.tdGridRelateWithProcedureReferenceColumn@")
                {
                    Id = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureReferenceColumn",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                };

                _grdTempRelateWithProcedureGrid.HeaderColumns.Add(MVCViewGridHeaderColumn_49);
                var MVCViewGridHeaderColumn_50 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.App.RelateWithProcedure.tdGridRelateWithProcedureNameColumn@")
                {
                    Id = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureNameColumn",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };

                _grdTempRelateWithProcedureGrid.HeaderColumns.Add(MVCViewGridHeaderColumn_50);
                // The lambda runs once per result item with that item's row index. It builds the
                // check, reference and name cells in the same order as the three header columns
                // above.
                MVCViewGridRowCreator<GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode>((rowIdxTempRelateWithProcedureGrid, item) =>
                {
                    // Each row copies the grid's IsVisible at the moment the row is created. A
                    // later change to grid visibility does not reach rows that were already built.
                    MVCViewGridRow MVCViewGridRow_51 = new MVCViewGridRow(_grdTempRelateWithProcedureGrid, rowIdxTempRelateWithProcedureGrid)
                    {
                        Controller = this,
                        IsVisible = _grdTempRelateWithProcedureGrid.IsVisible
                    };

                    {
                        // The cell width of 5% repeats the header width, so the check column lines
                        // up with the fixed table layout.
                        var MVCViewGridColumn_52 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(MVCViewGridRow_51)
                        {
                            Id = "grdTempRelateWithProcedureGridtd_thGridRelateWithProcedureCheckColumn",
                            HeaderId = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureCheckColumn",
                            Width = new System.Web.UI.WebControls.Unit("5%"),
                        };
                        MVCViewGridRow_51.Columns.Add(MVCViewGridColumn_52);
                        // The per-row checkbox is built from the column, the item and the row
                        // index, so each row gets its own element.
                        var checkBoxGridRelateWithProcedureCheckBox = this.InitializeGridRelateWithProcedureCheckBoxElement(MVCViewGridColumn_52, item, rowIdxTempRelateWithProcedureGrid);
                        MVCViewGridColumn_52.Elements.Add(checkBoxGridRelateWithProcedureCheckBox);
                    }
                    // END GridRelateWithProcedureCheckBox
                    {
                        var MVCViewGridColumn_53 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(MVCViewGridRow_51)
                        {
                            Id = "grdTempRelateWithProcedureGridtd_thGridRelateWithProcedureReferenceColumn",
                            HeaderId = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureReferenceColumn",
                        };
                        MVCViewGridRow_51.Columns.Add(MVCViewGridColumn_53);
                        // The reference span is built the same way, taking its content from the
                        // current item.
                        var spanGridRelateWithProcedureReferenceSpan = this.InitializeGridRelateWithProcedureReferenceSpanElement(MVCViewGridColumn_53, item, rowIdxTempRelateWithProcedureGrid);
                        MVCViewGridColumn_53.Elements.Add(spanGridRelateWithProcedureReferenceSpan);
                    }
                    // END GridRelateWithProcedureReferenceSpan
                    {
                        var MVCViewGridColumn_54 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(MVCViewGridRow_51)
                        {
                            Id = "grdTempRelateWithProcedureGridtd_thGridRelateWithProcedureNameColumn",
                            HeaderId = "grdTempRelateWithProcedureGrid_thGridRelateWithProcedureNameColumn",
                        };
                        MVCViewGridRow_51.Columns.Add(MVCViewGridColumn_54);
                        // The name span is the third and last column, matching the third header
                        // column.
                        var spanGridRelateWithProcedureNameSpan = this.InitializeGridRelateWithProcedureNameSpanElement(MVCViewGridColumn_54, item, rowIdxTempRelateWithProcedureGrid);
                        MVCViewGridColumn_54.Elements.Add(spanGridRelateWithProcedureNameSpan);
                    }
                    // END GridRelateWithProcedureNameSpan
                    return MVCViewGridRow_51;
                });
                // The rows creator pairs the result collection node with the per-item lambda to
                // produce one MVCViewGridRow for each child node.
                _grdTempRelateWithProcedureGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetBuyerDossiersToRelateWithAPPsQueryResultSetModelValueNode, GetBuyerDossiersToRelateWithAPPsQueryResultSetModel>(Model.RelateWithProceduresSearchResult, rowCreator);

                // The node identifier is set only when the result node exists and is enabled. A
                // disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.RelateWithProceduresSearchResult, null) && Model.RelateWithProceduresSearchResult.IsEnabled)
                {
                    // The identifier is named after the grid's id,
                    // "grdTempRelateWithProcedureGrid", which ties the model node to this grid
                    // element.
                    var nodeIdTempRelateWithProcedureGrid = new MVCViewElementNodeIdentifier(Model.RelateWithProceduresSearchResult);
                    nodeIdTempRelateWithProcedureGrid.Name = "grdTempRelateWithProcedureGrid";
                    Model.RelateWithProceduresSearchResult.NodeId = nodeIdTempRelateWithProcedureGrid;
                }
                // Registration comes last, after the paginator, headers, row creator and node id
                // are all in place, so the registered grid is fully configured.
                AddViewElementInstance("TempRelateWithProcedureGrid", _grdTempRelateWithProcedureGrid);
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
