/*
 * Builds, on demand, the part of the contract notice view that lists additional locations. A
 * three-column-wide table cell holds a fieldset, the fieldset holds a one-row, one-cell table, and
 * that cell holds a grid bound to Model.AdditionalLocationsList. Each Initialize method creates
 * its element only while its field is still null, sets the element's ParentElement from the
 * parent's field, gives it an empty child collection, calls the next Initialize method down and
 * adds the child it produced, so one call to the top method builds the whole chain parent first.
 * The grid declares four header columns and a row creator that builds a four-column row for each
 * location, with InitializeOrderColumnP2GenOrderElement showing the one-based row number.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated  : BusinessLineControllerBase<ContractNoticeViewModel>
    {

          #region Members
        /// <summary>
        /// Each field stays null until its Initialize method runs and then keeps that one instance;
        /// the null guards rely on this, so a second call to any Initialize method neither rebuilds
        /// the element nor adds it to its parent again.
        /// </summary>
        protected MVCViewFieldSet _fdsAdditionalLocation;
        protected MVCViewTable _fdsAdditionalLocationTblAdditionalLocationsTable;
        protected MVCViewTableRow _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1;
        protected MVCViewTableCell _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1;
        protected MVCViewGrid _grdAdditionalLocationsGrid;

        #endregion Members
        #region Initializations

        /// <summary>
        /// Top of the chain: creates the cell under _fdsObjectOfTheContractP2GenTblDetailTrRow10
        /// and fills it with the fieldset. The row field is read at the moment the cell is built,
        /// so if it is still null the cell keeps a null ParentElement, and the null guard stops a
        /// later call from rebuilding it with the right parent.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow10Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1 == null)
            {
                // The null constructor argument gives the cell no sentence code; ColumnSpan 3 lets
                // this single cell stretch across a row laid out in three columns.
                _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1 = new MVCViewTableCell(null)
                                                                          {
                                                                              Controller = this,
                                                                              Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow10_tdCell1",
                                                                              ParentElement =
                                                                                  _fdsObjectOfTheContractP2GenTblDetailTrRow10, ColumnSpan = (IntValueWrapper)3,
                                                                          };
                // The collection must exist before the child is added two steps below, otherwise
                // the Add call would have nothing to add to.
                _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call has to come after the cell field is assigned, because
                // InitializeAdditionalLocationElement copies that field into the fieldset's
                // ParentElement; run in the other order, the fieldset would be built with a null
                // parent.
                InitializeAdditionalLocationElement();

                // If the fieldset had already been built by an earlier direct call, the guard
                // skipped its construction and the existing instance is added here, still carrying
                // whatever parent it was given at that time.
                _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1.ChildElements.Add(_fdsAdditionalLocation);

                       _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1.ColumnSpan = (IntValueWrapper)3;
                




            }

        }

        /// <summary>
        /// Builds the fieldset that frames the grid. The same sentence code string is passed to the
        /// constructor and to SentenceCode, while the visible legend is set from a literal.
        /// </summary>
        public virtual void InitializeAdditionalLocationElement()
        {
            if (_fdsAdditionalLocation == null)
            {
                StringValueWrapper sValue_BusinessLineTenderingContractNoticeViewFdsAdditionalLocationSentenceCode = new StringValueWrapper("Additional Locations");

                _fdsAdditionalLocation = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsAdditionalLocation")
                                             {
                                                 Controller = this,
                                                 Id = "fdsAdditionalLocation",
                                                 ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow10TdCell1,
                                                 SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsAdditionalLocation",
                                             };


                // The legend text is a fixed literal assigned after construction rather than in
                // the initializer.
                _fdsAdditionalLocation.Legend = (StringValueWrapper)"Additional Locations";

                // Created before the table is initialized so the table can be added to it right
                // after.
                _fdsAdditionalLocation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Same ordering rule as above: the table reads _fdsAdditionalLocation as its
                // parent, so the fieldset field must already be set when this runs.
                InitializeAdditionalLocationAdditionalLocationsTableElement();

                _fdsAdditionalLocation.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTable);

            }
        }
        /// <summary>
        /// Builds the layout table inside the fieldset; it has no sentence code (null argument) and
        /// a 100% width so it fills the fieldset.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableElement()
        {
            if (_fdsAdditionalLocationTblAdditionalLocationsTable == null)
            {
                _fdsAdditionalLocationTblAdditionalLocationsTable = new MVCViewTable(null)
                                                                        {
                                                                            Controller = this,
                                                                            Id =
                                                                                "fdsAdditionalLocation_tblAdditionalLocationsTable",
                                                                            Width = new Unit("100%"),
                                                                            ParentElement = _fdsAdditionalLocation,
                                                                        };
                _fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table's row is created only after the table field is set, so the row's
                // ParentElement points at this table.
                InitializeAdditionalLocationAdditionalLocationsTableRow1Element();

                _fdsAdditionalLocationTblAdditionalLocationsTable.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1);




            }

        }

        /// <summary>
        /// Builds the single row of the layout table. Unlike the other levels, a row holds its
        /// children in Cells, an MVCViewTableCellCollection, rather than in ChildElements.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Element()
        {
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 == null)
            {
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 = new MVCViewTableRow(null)
                                                                              {
                                                                                  Controller = this,
                                                                                  Id =
                                                                                      "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1",
                                                                                  ParentElement =
                                                                                      _fdsAdditionalLocationTblAdditionalLocationsTable,
                                                                              };

                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells =
                    new MVCViewTableCellCollection();
                // Creates the one cell before adding it; the cell reads this row's field as its
                // parent.
                InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element();

                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1.Cells.Add(
                    _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1);

            }

        }

        /// <summary>
        /// Builds the only cell of the layout row, which exists solely to host the grid.
        /// </summary>
        public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow1Cell1Element()
        {
            if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 == null)
            {
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                                                                                     {
                                                                                         Controller = this,
                                                                                         Id =
                                                                                             "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow1_tdCell1",
                                                                                         ParentElement =
                                                                                             _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1
                                                                                             ,
                                                                                     };
                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid reads this cell's field as its ParentElement, so the cell must be
                // assigned before this call.
                InitializeAdditionalLocationsGridElement();

                _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1.ChildElements.Add(_grdAdditionalLocationsGrid);

            }

        }

        /// <summary>
        /// Builds the grid of additional locations: its appearance, four header columns, the row
        /// creator that turns each location into a row, and the node id on the bound list.
        /// </summary>
        public virtual void InitializeAdditionalLocationsGridElement()
        {
            if (_grdAdditionalLocationsGrid == null)
            {
                StringValueWrapper sValue_BusinessLineTenderingContractNoticeViewGrdAdditionalLocationsGridHelpText = new StringValueWrapper("");


                // ValueNode is a lambda, so it reads Model.AdditionalLocationsList each time it is
                // invoked, whereas the row creator below receives the list reference read once
                // while this method runs; if the model's list is replaced after initialization,
                // the two can refer to different lists.
                _grdAdditionalLocationsGrid = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdAdditionalLocationsGrid")
                                                  {
                                                      Controller = this,
                                                      Id = "grdAdditionalLocationsGrid",
                                                      ValueNode = () => Model.AdditionalLocationsList,
                                                      CssClass = "VortalGrid",
                                                      Width = new Unit("100%"),
                                                      ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1,
                                                      HelpText = sValue_BusinessLineTenderingContractNoticeViewGrdAdditionalLocationsGridHelpText,
                                                      Title = sValue_BusinessLineTenderingContractNoticeViewGrdAdditionalLocationsGridHelpText,
                                                  };
                // The inner table gets the same CSS class as the grid itself.
                _grdAdditionalLocationsGrid.TableCssClass = "VortalGrid";
                // Rows cannot be selected in this grid.
                _grdAdditionalLocationsGrid.IsSelectable = false;
                // Header columns are matched to row columns by Id: each row column built by the
                // row creator sets HeaderId to one of these Ids. None of the four headers offers
                // ordering, since DisplayOrderBy is false on all of them.
                MVCViewGridHeaderColumn th_OrderColumnHeaderAdditionalLocationsGrid = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdOrderColumnP2Gen@")
                                                                                          {
                                                                                              Id = "grdAdditionalLocationsGrid_thOrderColumn",
                                                                                              Text = (StringValueWrapper)"X-Ref",
                                                                                              DisplayOrderBy = false,
                                                                                          };


                // Header order here is the order of the visible columns: X-Ref, Address, Location,
                // then an unlabelled details column.
                _grdAdditionalLocationsGrid.HeaderColumns.Add(th_OrderColumnHeaderAdditionalLocationsGrid);

                MVCViewGridHeaderColumn th_AddressColumnHeaderAdditionalLocationsGrid = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdAddressColumnP2Gen@")
                                                                                            {
                                                                                                Id = "grdAdditionalLocationsGrid_thAddressColumn",
                                                                                                Text = (StringValueWrapper)"Address",
                                                                                                DisplayOrderBy = false,
                                                                                            };


                _grdAdditionalLocationsGrid.HeaderColumns.Add(th_AddressColumnHeaderAdditionalLocationsGrid);

                MVCViewGridHeaderColumn th_LocationColumnHeaderAdditionalLocationsGrid = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdLocationColumn@")
                                                                                             {
                                                                                                 Id = "grdAdditionalLocationsGrid_thLocationColumn",
                                                                                                 Text = (StringValueWrapper)"Location",
                                                                                                 DisplayOrderBy = false,
                                                                                             };


                _grdAdditionalLocationsGrid.HeaderColumns.Add(th_LocationColumnHeaderAdditionalLocationsGrid);

                // The details header differs from the other three: it has no sentence code and an
                // empty caption.
                MVCViewGridHeaderColumn th_DetailsColumnHeaderAdditionalLocationsGrid = new MVCViewGridHeaderColumn(null)
                                                                                            {
                                                                                                Id = "grdAdditionalLocationsGrid_thDetailsColumn",
                                                                                                Text = (StringValueWrapper)"",
                                                                                                DisplayOrderBy = false,
                                                                                            };


                _grdAdditionalLocationsGrid.HeaderColumns.Add(th_DetailsColumnHeaderAdditionalLocationsGrid);
                // The delegate is called with a row index and the LocationModelValueNode for that
                // row and must return a complete row; the columns it adds follow the same order as
                // the header columns so each cell lines up with its header.
                _grdAdditionalLocationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator
                                                          <LocationModelValueNode,LocationModel
                                                          >(Model.AdditionalLocationsList, delegate(int rowIdxAdditionalLocationsGrid, LocationModelValueNode item)
                                                                                              {
                                                                                                  // A new row object is created on every call and
                                                                                                  // attached to the grid with its row index, so rows
                                                                                                  // are not shared between items.
                                                                                                  MVCViewGridRow orderResult = new MVCViewGridRow(_grdAdditionalLocationsGrid, rowIdxAdditionalLocationsGrid, null)
                                                                                                                                   {
                                                                                                                                       Controller = this,
                                                                                                                                   };

                                                                                                  // Visibility is copied from the grid when the row is
                                                                                                  // created; changing the grid's IsVisible later does
                                                                                                  // not update rows already built.
                                                                                                  orderResult.IsVisible = _grdAdditionalLocationsGrid.IsVisible;


                                                                                                  // The column Id is a fixed string, identical in
                                                                                                  // every row, while HeaderId links the cell to the
                                                                                                  // X-Ref header declared above.
                                                                                                  MVCViewGridColumn orderColumnColumn = new MVCViewGridColumn(orderResult, null)
                                                                                                                                            {
                                                                                                                                                Id = "grdAdditionalLocationsGridtd_thOrderColumn",
                                                                                                                                                HeaderId = "grdAdditionalLocationsGrid_thOrderColumn",
                                                                                                                                            };

                                                                                                  orderResult.Columns.Add(orderColumnColumn);

                                                                                                  // The factory receives the column as parent plus the
                                                                                                  // item and row index, which it uses to build a
                                                                                                  // per-row Id and the row number text.
                                                                                                  MVCViewSpan orderOrderElement = InitializeOrderColumnP2GenOrderElement(orderColumnColumn,
                                                                                                                                                                           item, rowIdxAdditionalLocationsGrid);
                                                                                                  orderColumnColumn.Elements.Add(orderOrderElement);
                                                                                                  // Address column, linked by HeaderId to the Address
                                                                                                  // header.
                                                                                                  MVCViewGridColumn addressColumnColumn = new MVCViewGridColumn(orderResult, null)
                                                                                                                                              {
                                                                                                                                                  Id = "grdAdditionalLocationsGridtd_thAddressColumn",
                                                                                                                                                  HeaderId = "grdAdditionalLocationsGrid_thAddressColumn",
                                                                                                                                              };

                                                                                                  orderResult.Columns.Add(addressColumnColumn);

                                                                                                  // InitializeAddressColumnP2GenAddressElement gets
                                                                                                  // the same three inputs as the order factory and
                                                                                                  // returns the span placed in this column.
                                                                                                  MVCViewSpan addressAddressElement = InitializeAddressColumnP2GenAddressElement(addressColumnColumn,
                                                                                                                                                                                 item, rowIdxAdditionalLocationsGrid);
                                                                                                  addressColumnColumn.Elements.Add(addressAddressElement);
                                                                                                  // Location column, linked by HeaderId to the
                                                                                                  // Location header.
                                                                                                  MVCViewGridColumn locationColumnColumn = new MVCViewGridColumn(orderResult, null)
                                                                                                                                               {
                                                                                                                                                   Id = "grdAdditionalLocationsGridtd_thLocationColumn",
                                                                                                                                                   HeaderId = "grdAdditionalLocationsGrid_thLocationColumn",
                                                                                                                                               };

                                                                                                  orderResult.Columns.Add(locationColumnColumn);

                                                                                                  // InitializeLocationElement fills the Location
                                                                                                  // column from the current item in the same way.
                                                                                                  MVCViewSpan locationLocationElement = InitializeLocationElement(locationColumnColumn,
                                                                                                                                                                  item, rowIdxAdditionalLocationsGrid);
                                                                                                  locationColumnColumn.Elements.Add(locationLocationElement);
                                                                                                  // Details column, linked to the unlabelled details
                                                                                                  // header.
                                                                                                  MVCViewGridColumn detailsColumnColumn = new MVCViewGridColumn(orderResult, null)
                                                                                                                                              {
                                                                                                                                                  Id = "grdAdditionalLocationsGridtd_thDetailsColumn",
                                                                                                                                                  HeaderId = "grdAdditionalLocationsGrid_thDetailsColumn",
                                                                                                                                              };

                                                                                                  orderResult.Columns.Add(detailsColumnColumn);

                                                                                                  // Unlike the other three columns, this one holds a
                                                                                                  // link, produced by
                                                                                                  // InitializeDetailsLinkP3GenElement from the same
                                                                                                  // item and row index.
                                                                                                  MVCViewLink detailsDetailsLinkP3GenElement = InitializeDetailsLinkP3GenElement(detailsColumnColumn,
                                                                                                                                                                                  item, rowIdxAdditionalLocationsGrid);
                                                                                                  detailsColumnColumn.Elements.Add(detailsDetailsLinkP3GenElement);
                                                                                                  // The finished row carries four columns, one for
                                                                                                  // each header column.
                                                                                                  return orderResult;
                                                                                              }

                                                                                      );
                // NodeId is assigned only when the list exists and is enabled; for a null or
                // disabled list the grid is still built but the list's NodeId is left unchanged.
                if (!ReferenceEquals(Model.AdditionalLocationsList, null) && Model.AdditionalLocationsList.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdTable2 = new MVCViewElementNodeIdentifier(Model.AdditionalLocationsList);
                    // The node name is the same string as the grid's Id, so the list's identifier
                    // names the grid that shows it.
                    nodeIdTable2.Name = "grdAdditionalLocationsGrid";
                    Model.AdditionalLocationsList.NodeId = nodeIdTable2;
                }

            }

        }
        /// <summary>
        /// Builds the X-Ref cell content for one row: a span whose Id and text both come from the
        /// zero-based row index. For index 0 the Id is "tdOrderColumnP2Gen_spnOrder_0" and the text
        /// is 1; for index 4 they are "tdOrderColumnP2Gen_spnOrder_4" and 5.
        /// </summary>
        public virtual MVCViewSpan InitializeOrderColumnP2GenOrderElement(MVCViewElement orderColumnColumn,LocationModelValueNode item,int rowIdxAdditionalLocationsGrid)
        {
            // The null argument gives the span no sentence code; the row index in the Id keeps
            // each row's span Id distinct.
            MVCViewSpan orderOrderElement = new MVCViewSpan(null)
                                                          {
                                                              Controller = this,
                                                              Id = string.Format("tdOrderColumnP2Gen_spnOrder_{0}", rowIdxAdditionalLocationsGrid),
                                                              ParentElement = orderColumnColumn,

                                                          };

            // Adding one turns the zero-based index into the number shown to the user.
            orderOrderElement.Text = (IntValueWrapper)(rowIdxAdditionalLocationsGrid + 1);
            // The branch runs only when the Text property holds a StringFormatValueWrapper;
            // otherwise the span is returned with just its Id, parent and text.
            if (orderOrderElement.Text is StringFormatValueWrapper)
            {
                List<object> orderSFValues = new List<object>();
                StringFormatValueWrapper orderStrFormatWrapper = orderOrderElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in orderStrFormatWrapper.Values)
                {
                    // Each format value becomes an object with an empty OrigText and a NewValue
                    // holding the value's string, or an empty string when HasValue is false, so
                    // the list has one entry per value, in order.
                    orderSFValues.Add(new { OrigText = string.Empty, NewValue = value.HasValue ? value.Value : string.Empty });
                }

                // The collected entries are serialized by JsonHelper into the span's
                // data-sentencevalues HTML attribute.
                orderOrderElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(orderSFValues);

            }

            // The caller adds the returned span to its column's Elements.
            return  orderOrderElement;
        }

        #endregion Initializations
    }
}
