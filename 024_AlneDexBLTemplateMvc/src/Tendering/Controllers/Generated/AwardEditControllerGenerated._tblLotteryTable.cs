/*
 * Builds, on first request, the lottery participants part of the award edit page: a table row, a
 * single cell inside it, and a grid inside that cell. Each Initialize method creates its element
 * only while the backing field is still null, wires its parent, and registers it by name through
 * AddViewElementInstance, so repeated calls reuse the same instance. The row initializer calls the
 * cell initializer, which calls the grid initializer, so one call builds the whole chain top-down.
 * The row is shown only when the current award's PerformedLottery flag is true. The grid lists
 * Model.AvailablePartiesForLotteryDesqualification, with one row per item holding an exclusion
 * checkbox, position, date time and supplier.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {    
    /// <summary>
    /// MVC controller class AwardEditControllerGenerated is an awards evaluated items list 
    /// which selections on each item reflect as result as Award quests on allocated lots. 
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        /// <summary>
        /// Table showing the settings about how the Lottery should be conduected
        /// </summary>
        protected MVCViewTable _tblLotteryTable;
        /// <summary>
        /// Row that hosts the participants grid; stays null until
        /// InitializeLotteryParticipantsListRowElement runs.
        /// </summary>
        protected MVCViewTableRow _trLotteryParticipantsListRow;
        /// <summary>
        /// The single cell of that row, which holds the grid and spans three columns of the lottery
        /// table.
        /// </summary>
        protected MVCViewTableCell _trLotteryParticipantsListRowTdCell1;
        /// <summary>
        /// Parties that participate and have valid technical proposals in the lottery
        /// </summary>
        protected MVCViewGrid _grdLotteryParticipantsGrid;

        /// <summary>
        /// Entry point for the participants section; the cell and the grid are created as a side
        /// effect of the first call.
        /// </summary>
        public virtual void InitializeLotteryParticipantsListRowElement() {
            if(_trLotteryParticipantsListRow == null) {
                // IsVisible is a delegate, so PerformedLottery is read on each evaluation rather
                // than once here; null or false hides the row, and only true shows it. The parent
                // is whatever _tblLotteryTable holds at the moment of this call.
                _trLotteryParticipantsListRow = new MVCViewTableRow(null) { Controller = this,Id="trLotteryParticipantsListRow", IsVisible = new DelegateValueWrapper<bool?>(()=>(Model.CurrentAward.Value.PerformedLottery!=null&&Model.CurrentAward.Value.PerformedLottery.Value==true)), ParentElement=_tblLotteryTable  };
                _trLotteryParticipantsListRow.Cells = new MVCViewTableCellCollection(); 
                // The row must already be assigned to its field before this call, because the cell
                // initializer reads _trLotteryParticipantsListRow as its ParentElement.
                InitializeLotteryParticipantsListRowCell1Element();
                // Adds the field, not a local, so the cell initializer must have filled it on the
                // line above.
                _trLotteryParticipantsListRow.Cells.Add(_trLotteryParticipantsListRowTdCell1); 
                AddViewElementInstance("LotteryParticipantsListRow", _trLotteryParticipantsListRow); 
            }                                              
        }
        public virtual void InitializeLotteryParticipantsListRowCell1Element() {
            if(_trLotteryParticipantsListRowTdCell1 == null) {
                // A span of 3 lets the single cell cover the full width of a three-column lottery
                // table row.
                _trLotteryParticipantsListRowTdCell1 = new MVCViewTableCell(null) { Controller = this,Id="trLotteryParticipantsListRow_tdCell1", ParentElement=_trLotteryParticipantsListRow , ColumnSpan=new IntValueWrapper(3) };
                _trLotteryParticipantsListRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                // Called after the cell field is set, so the grid picks up this cell as its
                // ParentElement, and before the Add below, which reads the grid field.
                InitializeLotteryParticipantsGridElement();
                _trLotteryParticipantsListRowTdCell1.ChildElements.Add(_grdLotteryParticipantsGrid); 
                _trLotteryParticipantsListRowTdCell1.ColumnSpan=new IntValueWrapper(3);  
                AddViewElementInstance("LotteryParticipantsListRowCell1", _trLotteryParticipantsListRowTdCell1); 
            }                                              
        }
        public virtual void InitializeLotteryParticipantsGridElement() {
            // One empty wrapper serves as both HelpText and Title, so the grid renders without a
            // caption or help text.
            StringValueWrapper _strEmpty = new StringValueWrapper("");
            if(_grdLotteryParticipantsGrid == null) {
                // ValueNode is a lambda, so the grid re-reads the collection from Model each time
                // it is evaluated.
                _grdLotteryParticipantsGrid = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdLotteryParticipantsGrid"){ Controller = this,Id="grdLotteryParticipantsGrid", ValueNode=()=>Model.AvailablePartiesForLotteryDesqualification , ParentElement=_trLotteryParticipantsListRowTdCell1, HelpText=_strEmpty, Title=_strEmpty};
                _grdLotteryParticipantsGrid.TableCssClass="FenlalioGrid";
                // Whole rows cannot be selected; exclusion is chosen through the checkbox in each
                // row instead.
                _grdLotteryParticipantsGrid.IsSelectable=false;
                #region Column tdLotterySelectionColumn
                // Header widths are 20%, 20%, 30% and 30%, adding up to 100%; each header Id is
                // matched by the HeaderId of the body cell under it.
                MVCViewGridHeaderColumn thLotterySelectionColumn=new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdLotterySelectionColumn@"){Id="grdLotteryParticipantsGrid_thLotterySelectionColumn",Text=new StringValueWrapper("Excluded from the lottery?"), DisplayOrderBy=false, Width=new Unit("20%")};
                _grdLotteryParticipantsGrid.HeaderColumns.Add(thLotterySelectionColumn);
                #endregion
                #region Column tdPositionColumn
                MVCViewGridHeaderColumn thPositionColumn=new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdPositionColumn@"){Id="grdLotteryParticipantsGrid_thPositionColumn",Text=new StringValueWrapper("Position"), DisplayOrderBy=false, Width=new Unit("20%")};
                _grdLotteryParticipantsGrid.HeaderColumns.Add(thPositionColumn);
                #endregion
                #region Column tdDateTimeColumn
                MVCViewGridHeaderColumn thDateTimeColumn=new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDateTimeColumn@"){Id="grdLotteryParticipantsGrid_thDateTimeColumn",Text=new StringValueWrapper("Date Time"), DisplayOrderBy=false, Width=new Unit("30%")};
                _grdLotteryParticipantsGrid.HeaderColumns.Add(thDateTimeColumn);
                #endregion
                #region Column tdSupplierColumn
                MVCViewGridHeaderColumn thSupplierColumn=new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSupplierColumn@"){Id="grdLotteryParticipantsGrid_thSupplierColumn",Text=new StringValueWrapper("Supplier"), DisplayOrderBy=false, Width=new Unit("30%")};
                _grdLotteryParticipantsGrid.HeaderColumns.Add(thSupplierColumn);
                #endregion
                // The delegate is invoked once per collection item with its row index and builds
                // the body cells in the same order as the headers were added: selection, position,
                // date time, supplier.
                MVCViewGridRowCreator<AwardQualificationItemModelValueNode> grdLotteryParticipantsGridRowCreator = new MVCViewGridRowCreator<AwardQualificationItemModelValueNode>(
                 delegate(int rowIdxLotteryParticipantsGrid,AwardQualificationItemModelValueNode item){
                 // The row receives the grid's own IsVisible wrapper, so hiding the grid also
                 // hides each of its rows.
                 MVCViewGridRow tblOrderLotteryParticipantsGridrow0 = new MVCViewGridRow(_grdLotteryParticipantsGrid , rowIdxLotteryParticipantsGrid)  { Controller = this,IsVisible = _grdLotteryParticipantsGrid.IsVisible };
                     // td tdLotterySelectionColumn
                     MVCViewGridColumn tblLotteryParticipantsGridtd_thLotterySelectionColumn = new MVCViewGridColumn(tblOrderLotteryParticipantsGridrow0){Id="grdLotteryParticipantsGridtd_thLotterySelectionColumn",HeaderId="grdLotteryParticipantsGrid_thLotterySelectionColumn", Width=new Unit("20%")};
                     tblOrderLotteryParticipantsGridrow0.Columns.Add(tblLotteryParticipantsGridtd_thLotterySelectionColumn);
                     // The item and row index are passed on so the checkbox can be tied to this
                     // particular party and row.
                     MVCViewCheckBox chkExcludeFromLottery=InitializeExcludeFromLotteryCheckboxElement(tblLotteryParticipantsGridtd_thLotterySelectionColumn,item,rowIdxLotteryParticipantsGrid); 
                     tblLotteryParticipantsGridtd_thLotterySelectionColumn.Elements.Add(chkExcludeFromLottery); 
                     // td tdPositionColumn
                     MVCViewGridColumn tblLotteryParticipantsGridtd_thPositionColumn = new MVCViewGridColumn(tblOrderLotteryParticipantsGridrow0){Id="grdLotteryParticipantsGridtd_thPositionColumn",HeaderId="grdLotteryParticipantsGrid_thPositionColumn", Width=new Unit("20%")};
                     tblOrderLotteryParticipantsGridrow0.Columns.Add(tblLotteryParticipantsGridtd_thPositionColumn);
                     MVCViewLabel lblPositionItem=InitializePositionLabelElement(tblLotteryParticipantsGridtd_thPositionColumn,item,rowIdxLotteryParticipantsGrid); 
                     tblLotteryParticipantsGridtd_thPositionColumn.Elements.Add(lblPositionItem); 
                     // td tdDateTimeColumn
                     MVCViewGridColumn tblLotteryParticipantsGridtd_thDateTimeColumn = new MVCViewGridColumn(tblOrderLotteryParticipantsGridrow0){Id="grdLotteryParticipantsGridtd_thDateTimeColumn",HeaderId="grdLotteryParticipantsGrid_thDateTimeColumn", Width=new Unit("30%")};
                     tblOrderLotteryParticipantsGridrow0.Columns.Add(tblLotteryParticipantsGridtd_thDateTimeColumn);
                     // The date time column uses a date time box element rather than a plain
                     // label.
                     MVCViewDateTimeBox lblDateTimeItem=InitializeDateTimeLabelElement(tblLotteryParticipantsGridtd_thDateTimeColumn,item,rowIdxLotteryParticipantsGrid); 
                     tblLotteryParticipantsGridtd_thDateTimeColumn.Elements.Add(lblDateTimeItem); 
                     // td tdSupplierColumn
                     MVCViewGridColumn tblLotteryParticipantsGridtd_thSupplierColumn = new MVCViewGridColumn(tblOrderLotteryParticipantsGridrow0){Id="grdLotteryParticipantsGridtd_thSupplierColumn",HeaderId="grdLotteryParticipantsGrid_thSupplierColumn", Width=new Unit("30%")};
                     tblOrderLotteryParticipantsGridrow0.Columns.Add(tblLotteryParticipantsGridtd_thSupplierColumn);
                     MVCViewLabel lblSupplierItem=InitializeSupplierLabelElement(tblLotteryParticipantsGridtd_thSupplierColumn,item,rowIdxLotteryParticipantsGrid); 
                     tblLotteryParticipantsGridtd_thSupplierColumn.Elements.Add(lblSupplierItem); 
                 return tblOrderLotteryParticipantsGridrow0;                            
                });
                // The row builder receives the collection value current at this first
                // initialization, together with the per-item delegate, while ValueNode above looks
                // it up afresh on each evaluation.
                _grdLotteryParticipantsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AwardQualificationItemModelValueNode, AwardQualificationItemModel>(Model.AvailablePartiesForLotteryDesqualification , grdLotteryParticipantsGridRowCreator);
                // ReferenceEquals tests for null without calling any overloaded equality operator;
                // the node identifier is assigned only when the collection exists and is enabled,
                // and otherwise it is left unchanged.
                if(!object.ReferenceEquals (Model.AvailablePartiesForLotteryDesqualification ,null) && Model.AvailablePartiesForLotteryDesqualification.IsEnabled){
                     Model.AvailablePartiesForLotteryDesqualification.NodeId = new MVCViewElementNodeIdentifier(Model.AvailablePartiesForLotteryDesqualification){Name="grdLotteryParticipantsGrid"};
                }
                // Registered last, after columns, row builder and node identifier are all in
                // place.
                AddViewElementInstance("LotteryParticipantsGrid", _grdLotteryParticipantsGrid); 
            }                                              
        }
    }
}
