/*
 * Builds, on first request, part of the edit page's element tree: a table cell holding a currency
 * drop-down, and a budget table row whose middle cell contains a nested table. Each Initialize
 * method checks its backing field for null, creates the element, sets its ParentElement from the
 * parent's field, then calls the initializers of its children and adds the children's fields to
 * its own Cells or ChildElements collection. Every new element is then registered on the
 * controller under a string key. The drop-down reads the model's current dossier for its value,
 * enabled state and selected option, and the dossier's currency node gets an identifier tying it
 * back to the field.
 */
#pragma warning disable CS0649
#pragma warning disable CS0169
/*GENERATED ELEMENTS*/
/*GENERATED ELEMENTS*/
using System;
using System.Web.UI;
using System.Web.Routing;
using AlneDex.BLTemplate.Mvc.Core.Controllers;
using AlneDex.BLTemplate;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Core.Controllers;
using System.ServiceModel;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.MvcLib.Controllers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Web;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Extensions;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
/*GENERATED ELEMENTS*/
/*GENERATED ELEMENTS*/
        public virtual void InitializeTableExactRow1Cell2Element()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its children as they are and registers nothing again.
            if (_tblTableExactTrRow1TdCell2 == null)
            {
                // ParentElement takes whatever the row field holds right now, so the row must be
                // built first for the link to be set; the row initializers in this class assign
                // their own field before calling their children, which keeps that order.
                _tblTableExactTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tblTableExact_trRow1_tdCell2", CssClass = "Field", Width = new Unit("40%"), ParentElement = _tblTableExactTrRow1 };
                // An extra inline style is attached through AddAttributes on top of the Field
                // class, zeroing the cell's right padding.
                _tblTableExactTrRow1TdCell2.AddAttributes["style"] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-right:0px");
                // The collection must exist before the child is added, since the Add call below
                // uses it.
                _tblTableExactTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is initialized first so that its field is non-null when the next line
                // adds it; the select also reads this cell's field as its own parent.
                InitializeCurrencyExactValueP3GenElement();
                _tblTableExactTrRow1TdCell2.ChildElements.Add(_selCurrencyExactValueP3Gen);
                this.AddViewElementInstance("TableExactRow1Cell2", _tblTableExactTrRow1TdCell2);
            }
        }
    
        /// <summary>
        /// Creates the currency select bound to the dossier's procedure currency code, with its
        /// options taken from the model's currency reference list.
        /// </summary>
        public virtual void InitializeCurrencyExactValueP3GenElement()
        {
            if (_selCurrencyExactValueP3Gen == null)
            {
                // One wrapper object is assigned to both HelpText and Title below, so the tooltip
                // and help text share the same value.
                StringValueWrapper _selCurrencyExactValueP3GenTooltipHelpTextWrapper = new StringValueWrapper("");
                // ValueNode is a delegate read whenever it is called, while IsEnabled is computed
                // once here: the field is enabled only if the estimated value is flagged exact and
                // the currency node itself is enabled. Each reference item becomes an option with
                // its description as text and its code as value; an option is Selected only when
                // the dossier's currency has a value equal to that item's code, so with no
                // currency set no option is preselected.
                _selCurrencyExactValueP3Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selCurrencyExactValueP3Gen") { Controller = this, Id = "selCurrencyExactValueP3Gen", Name = "selCurrencyExactValueP3Gen", ValueNode = () => Model.CurrentDossier.Value.ProcedureCurrencyCode,IsEnabled = Model.CurrentDossier.Value.IsEstimatedValueExact.Value.Value && Model.CurrentDossier.Value.ProcedureCurrencyCode.IsEnabled, ParentElement = _tblTableExactTrRow1TdCell2, HelpText = _selCurrencyExactValueP3GenTooltipHelpTextWrapper, Title = _selCurrencyExactValueP3GenTooltipHelpTextWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Default, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode,CurrencyRefDataModel>(Model.GetCurrenciesRefDataList() ,item =>  new MVCViewOption(){Text = item.Value.Description.Value,Value = item.Value.Code,Selected =   Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue && Model.CurrentDossier.Value.ProcedureCurrencyCode.Value.Equals(item.Value.Code.Value)}) };

                // The identifier is attached only when there is a dossier, its currency node is
                // not null and that node is enabled; otherwise the node keeps whatever NodeId it
                // had.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ProcedureCurrencyCode != null && Model.CurrentDossier.Value.ProcedureCurrencyCode.IsEnabled)
                {
                // The identifier wraps the model node and carries the same name as the select's
                // Name, which links the posted field and the model node to each other.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ProcedureCurrencyCode) { Name = "selCurrencyExactValueP3Gen" };
                Model.CurrentDossier.Value.ProcedureCurrencyCode.NodeId = identifier;
                }

                // Registration happens after the node identifier step, so the registered select
                // already has its model node tagged.
                this.AddViewElementInstance("CurrencyExactValueP3Gen", _selCurrencyExactValueP3Gen);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell3Element()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell3 == null)
            {
                // A leaf cell styled Validation with no children; it only needs its parent row to
                // exist when created.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo2_tdCell3", CssClass = "Validation", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2 };
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo2Cell3", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2TdCell3);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Element()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3 == null)
            {
                // Builds the third budget row, which is parented to the budget table field.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3 = new MVCViewTableRow() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTable };
                // Rows keep their children in Cells rather than ChildElements; the collection is
                // created before the three cell initializers run.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order 1, 2, 3, which fixes their order within the row;
                // each initializer runs just before its field is added so the added value is the
                // instance it built.
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell1Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell1);
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2);
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell3Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell3);
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell1Element()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell1 == null)
            {
                // The first cell of the third row is a Label-styled leaf with no children.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3_tdCell1", CssClass = "Label", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3 };
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell1", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell1);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2Element()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2 == null)
            {
                // The second cell of the third row is Field-styled and holds the nested container
                // table instead of a direct input.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3_tdCell2", CssClass = "Field", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3 };
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container table is parented to this cell, so the cell field is assigned
                // above before this call.
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContElement();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont);
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContElement()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont == null)
            {
                // The nested table keeps its rows in ChildElements, unlike a row, which keeps its
                // cells in Cells.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont = new MVCViewTable() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3_tdCell2_tblCont", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2 };
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Only one row is added to the nested table, and its field is set by the call just
                // before the Add.
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContRow1Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1);
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2Cont", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont);
            }
        }
    
        public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContRow1Element()
        {
            if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1 == null)
            {
                // The nested table's single row, parented to the container table field, which the
                // caller has already assigned.
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo3_tdCell2_tblCont_trRow1", ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblCont };
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1.Cells = new MVCViewTableCellCollection();
                // Two cells are added in order, each right after its initializer assigns the
                // field, and the row is registered only after both are in place.
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContRow1Cell1Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1TdCell1);
                InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContRow1Cell2Element();
                _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1TdCell2);
                this.AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo3Cell2ContRow1", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3TdCell2TblContTrRow1);
            }
        }

    }
}
