/*
 * Lazily builds part of the view element tree for the annual purchasing plan edit page: a row in
 * the copying table holding a warning image and a bold "being copied" span, a bare span under the
 * cloning auto-refresh element, and the importing row whose cell hosts an auto-refresh element
 * that polls the controller. Each Initialize method builds its element only while its field is
 * null, sets Controller, Id and ParentElement, calls its children's initializers, adds the
 * children to its collection, then registers itself by name through AddViewElementInstance. A
 * parent's field is assigned before its children are built, so each child's ParentElement captures
 * the finished parent reference.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Archive.Client;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {

        /// <summary>
        /// Builds the first row of the copying table, with the warning cell first and the message
        /// cell second, in the order the cells are added.
        /// </summary>
        public virtual void InitializeTableCloningAppGenRow1Element()
        {
            // The null guard makes repeated calls return at once, so the row is neither rebuilt
            // nor registered twice.
            if (_tblTableCloningAppGenTrRow1 == null)
            {
                // ParentElement takes whatever _tblTableCloningAppGen holds at this moment; if the
                // table has not been built yet, the row keeps a null parent, because the guard
                // stops any later rebuild.
                _tblTableCloningAppGenTrRow1 = new MVCViewTableRow() { Controller=this, Id="tblTableCloningAppGen_trRow1", ParentElement=this._tblTableCloningAppGen };
                _tblTableCloningAppGenTrRow1.Cells = new MVCViewTableCellCollection();

                // The child cell is created only after the row field is set, so its ParentElement
                // points at this row and not at null.
                InitializeTableCloningAppGenRow1WarningCellElement();
                _tblTableCloningAppGenTrRow1.Cells.Add(this._tblTableCloningAppGenTrRow1TdWarningCell);
                InitializeTableCloningAppGenRow1Cell1Element();
                _tblTableCloningAppGenTrRow1.Cells.Add(this._tblTableCloningAppGenTrRow1TdCell1);
                // Registration comes last, after both cells are attached, so the registered row is
                // already complete.
                base.AddViewElementInstance("TableCloningAppGenRow1", _tblTableCloningAppGenTrRow1);
            }
        }

        public virtual void InitializeTableCloningAppGenRow1WarningCellElement()
        {
            if (_tblTableCloningAppGenTrRow1TdWarningCell == null)
            {
               _tblTableCloningAppGenTrRow1TdWarningCell = new MVCViewTableCell() { Controller=this, Id="tblTableCloningAppGen_trRow1_tdWarningCell", ParentElement=this._tblTableCloningAppGenTrRow1 };
                _tblTableCloningAppGenTrRow1TdWarningCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The image reads _tblTableCloningAppGenTrRow1TdWarningCell as its parent, which
                // was assigned just above.
                InitializeWaningP2GenElement();
                _tblTableCloningAppGenTrRow1TdWarningCell.ChildElements.Add(this._imgWaningP2Gen);
                base.AddViewElementInstance("TableCloningAppGenRow1WarningCell", _tblTableCloningAppGenTrRow1TdWarningCell);
            }
        }

        public virtual void InitializeWaningP2GenElement()
        {
            if (_imgWaningP2Gen == null)
            {
                // One wrapper is shared by HelpText and Title. Alt gets its own wrapper with the
                // same text, so changing one of them leaves the other unchanged.
                StringValueWrapper cr_CloningAppGenAltCrSc1StrVw = new StringValueWrapper(@"Your Annual Purchasing Plan is being copied. Please wait...");
                // Source is passed through GenerateContentUrl to turn the relative image path into
                // a content URL; the constructor string is kept exactly as given.
                _imgWaningP2Gen = new MVCViewImage("BusinessLine.App.AnnualPurchasingPlanEdit.imgWaningP2GenAlt") { Controller=this, Id="imgWaningP2Gen", Alt=new StringValueWrapper(@"Your Annual Purchasing Plan is being copied. Please wait..."), ParentElement=this._tblTableCloningAppGenTrRow1TdWarningCell, HelpText=cr_CloningAppGenAltCrSc1StrVw, Title=cr_CloningAppGenAltCrSc1StrVw, Source=new StringValueWrapper(GenerateContentUrl(@"images/warning_small.png")) };
                base.AddViewElementInstance("WaningP2Gen", _imgWaningP2Gen);
            }
        }

        public virtual void InitializeTableCloningAppGenRow1Cell1Element()
        {
            if (_tblTableCloningAppGenTrRow1TdCell1 == null)
            {
               // This cell carries the RequestCanceledMessage CSS class and holds only the message
               // span.
               _tblTableCloningAppGenTrRow1TdCell1 = new MVCViewTableCell() { Controller=this, Id="tblTableCloningAppGen_trRow1_tdCell1", CssClass=@"RequestCanceledMessage", ParentElement=this._tblTableCloningAppGenTrRow1 };
                _tblTableCloningAppGenTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSpanCloningAppGenElement();
                _tblTableCloningAppGenTrRow1TdCell1.ChildElements.Add(this._spnSpanCloningAppGen);
                base.AddViewElementInstance("TableCloningAppGenRow1Cell1", _tblTableCloningAppGenTrRow1TdCell1);
            }
        }

        public virtual void InitializeSpanCloningAppGenElement()
        {
            if (_spnSpanCloningAppGen == null)
            {
                StringValueWrapper cr_CloningAppGenTitleCrSc1StrVw = new StringValueWrapper(@"Your Annual Purchasing Plan is being copied. Please wait...");
                // Text, HelpText and Title all reference the same wrapper instance.
                _spnSpanCloningAppGen = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnSpanCloningAppGen") { Controller=this, Id="spnSpanCloningAppGen", CssClass=@"Bold", ParentElement=this._tblTableCloningAppGenTrRow1TdCell1, HelpText=cr_CloningAppGenTitleCrSc1StrVw, Title=cr_CloningAppGenTitleCrSc1StrVw, Text=cr_CloningAppGenTitleCrSc1StrVw };
                // Only a format wrapper gets the data-sentencevalues attribute; any other Text
                // type leaves the span without it.
                if (_spnSpanCloningAppGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = _spnSpanCloningAppGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty IconCssClass and its value
                    // as Name. For example, values "A" and one with no value give
                    // [{IconCssClass:"",Name:"A"},{IconCssClass:"",Name:""}].
                    foreach (IValueWrapper<string> item in sentence.Values)
                        sentenceValues.Add(new { IconCssClass="", Name=item.HasValue ? item.Value : string.Empty });
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
                    // placed inside the HTML attribute.
                    _spnSpanCloningAppGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                base.AddViewElementInstance("SpanCloningAppGen", _spnSpanCloningAppGen);
            }
        }

        /// <summary>
        /// Builds a span with no text or children whose parent is the cloning auto-refresh element,
        /// so it only marks a position in that element.
        /// </summary>
        public virtual void InitializeSpaceElement()
        {
            if (_spnSpace == null)
            {
                _spnSpace = new MVCViewSpan() { Controller=this, Id="spnSpace", ParentElement=this._arfAppCloningAutoRefresh };
                // Text is never assigned here, so this branch depends on whatever default the
                // span's Text has.
                if (_spnSpace.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = _spnSpace.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentence.Values)
                        sentenceValues.Add(new { IconCssClass="", Name=item.HasValue ? item.Value : string.Empty });
                    _spnSpace.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                base.AddViewElementInstance("Space", _spnSpace);
            }
        }

        /// <summary>
        /// Builds the importing row inside the main form's content table. Its single cell carries
        /// the importing auto-refresh element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentImportingRowElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow == null)
            {
                // The parent is read from _frmMainFormTblMainTableTrRow2TdCell1TblContent when
                // this runs, so the content table must already exist for the link to be set.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow = new MVCViewTableRow() { Controller=this, Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trImportingRow", ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContent };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainTableRow2Cell1ContentImportingRowImportingCellElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell);
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentImportingRow", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow);
            }
        }

        public virtual void InitializeMainFormMainTableRow2Cell1ContentImportingRowImportingCellElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell == null)
            {
               // The cell field is assigned before the auto-refresh initializer runs, so the
               // auto-refresh element gets this cell as its parent.
               _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell = new MVCViewTableCell() { Controller=this, Id="frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trImportingRow_tdImportingCell", ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRow };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAppImportingAutoRefreshElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell.ChildElements.Add(this._arfAppImportingAutoRefresh);
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentImportingRowImportingCell", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell);
            }
        }

        public virtual void InitializeAppImportingAutoRefreshElement()
        {
            if (_arfAppImportingAutoRefresh == null)
            {
                // ValueNode is a lambda, so Model.HasAppImportingFinished is read each time it is
                // evaluated and not fixed at construction. OnAutoRefresh starts out false.
                _arfAppImportingAutoRefresh = new MVCViewAutoRefresh() { Controller=this, Id="arfAppImportingAutoRefresh", ValueNode=(() => { return Model.HasAppImportingFinished; }), ParentElement=this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrImportingRowTdImportingCell, OnAutoRefresh=false };
                // The instruction targets the CheckAppImportingState action in this controller's
                // area and controller, with an Interval of 5000 and the model's ModelKey.
                // JSMethodName joins the action name and the element Id, which gives
                // "CheckAppImportingState_arfAppImportingAutoRefresh".
                _arfAppImportingAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction() { Controller=this, ActionName=new StringValueWrapper(@"CheckAppImportingState"), AreaName=new StringValueWrapper(base.AreaName), ControllerName=new StringValueWrapper(base.ControllerName), ModelKey=Model.ModelKey, Interval=5000, AutoRefreshElement=_arfAppImportingAutoRefresh, JSMethodName=new StringValueWrapper(@"CheckAppImportingState_" + this._arfAppImportingAutoRefresh.Id) };
                // InitialElements receives the importing div and SuccessElements receives the
                // importing space span. Each collection is created just before it is filled.
                _arfAppImportingAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeImportingAppDivElement();
                _arfAppImportingAutoRefresh.InitialElements.Add(this._divImportingAppDiv);
                _arfAppImportingAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeImportingSpaceElement();
                _arfAppImportingAutoRefresh.SuccessElements.Add(this._spnImportingSpace);
                // ReferenceEquals checks for null without calling any overloaded equality
                // operator. The node is tagged only when it exists and IsEnabled is true.
                if (!object.ReferenceEquals(Model.HasAppImportingFinished, null) && Model.HasAppImportingFinished.IsEnabled)
                {
                    // The identifier wraps the model node and takes the auto-refresh element's Id
                    // as its Name, which links the node to this element.
                    MVCViewElementNodeIdentifier cr_NodeIdentifier = new MVCViewElementNodeIdentifier(Model.HasAppImportingFinished); cr_NodeIdentifier.Name = "arfAppImportingAutoRefresh";
                    Model.HasAppImportingFinished.NodeId = cr_NodeIdentifier;
                }
                base.AddViewElementInstance("AppImportingAutoRefresh", _arfAppImportingAutoRefresh);
            }
        }

        public virtual void InitializeImportingAppDivElement()
        {
            if (_divImportingAppDiv == null)
            {
                // The div's only child is the importing table, so the table's ParentElement relies
                // on this field being set first.
                _divImportingAppDiv = new MVCViewDiv() { Controller=this, Id="divImportingAppDiv", ParentElement=this._arfAppImportingAutoRefresh };
                _divImportingAppDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTableImportingAppGenElement();
                _divImportingAppDiv.ChildElements.Add(this._tblTableImportingAppGen);
                base.AddViewElementInstance("ImportingAppDiv", _divImportingAppDiv);
            }
        }

        public virtual void InitializeTableImportingAppGenElement()
        {
            if (_tblTableImportingAppGen == null)
            {
                // The table holds its row in ChildElements, not in a cell collection, while rows
                // hold their cells in Cells.
                _tblTableImportingAppGen = new MVCViewTable() { Controller=this, Id="tblTableImportingAppGen", ParentElement=this._divImportingAppDiv };
                _tblTableImportingAppGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTableImportingAppGenRow1Element();
                _tblTableImportingAppGen.ChildElements.Add(this._tblTableImportingAppGenTrRow1);
                base.AddViewElementInstance("TableImportingAppGen", _tblTableImportingAppGen);
            }
        }

        public virtual void InitializeTableImportingAppGenRow1Element()
        {
            if (_tblTableImportingAppGenTrRow1 == null)
            {
                // The table field must already be assigned when this runs, or the row's
                // ParentElement stays null.
                _tblTableImportingAppGenTrRow1 = new MVCViewTableRow() { Controller=this, Id="tblTableImportingAppGen_trRow1", ParentElement=this._tblTableImportingAppGen };
                _tblTableImportingAppGenTrRow1.Cells = new MVCViewTableCellCollection();

                // As in the copying table, the warning cell is added before the message cell,
                // which sets the column order.
                InitializeTableImportingAppGenRow1WarningCellElement();
                _tblTableImportingAppGenTrRow1.Cells.Add(this._tblTableImportingAppGenTrRow1TdWarningCell);
                InitializeTableImportingAppGenRow1Cell1Element();
                _tblTableImportingAppGenTrRow1.Cells.Add(this._tblTableImportingAppGenTrRow1TdCell1);
                // The row is registered under "TableImportingAppGenRow1" only after both cell
                // initializers have run and the cells were added.
                base.AddViewElementInstance("TableImportingAppGenRow1", _tblTableImportingAppGenTrRow1);
            }
        }
    }
}
