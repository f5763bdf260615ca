/*
 * Builds the "Budget Info" section of the ProcedureEdit view as a tree of view elements: a
 * fieldset holds a table, the table holds rows, rows hold cells, and cells hold a label and a text
 * box. Each Initialize method builds its element only while its field is still null. It sets
 * ParentElement from the parent field that already exists, runs its children's initializers, adds
 * the children in order and registers itself through AddViewElementInstance. Because a child reads
 * its parent's field when it is built, the chain should start at InitializeBudgetInfoElement.
 * Calling a child initializer first would leave that child's ParentElement null. The row
 * visibility and the text box value read Model.CurrentDossier, so Model must be in place before
 * these methods run.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Base class for the ProcedureEdit controller. 
    /// </summary>
    // ProcedureEdit Controller ----------------------------------------------
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
        {	
			#region Variables
		
		// Elements
		protected MVCViewTableCell _trRowBudgetInfoTitleTdSingeCell = null;
/// <summary>
/// Root element of this section; it stays null until InitializeBudgetInfoElement builds it, and
/// every child initializer reads it as a parent.
/// </summary>
protected MVCViewFieldSet _fdsBudgetInfo = null;
protected MVCViewTable _fdsBudgetInfoTblObjectBudgetInfoTable = null;
/// <summary>
/// First table row, with its label, field and validation cells in that order.
/// </summary>
protected MVCViewTableRow _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1 = null;
protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1 = null;
protected MVCViewLabel _lblBudgetItemNrGen = null;
protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2 = null;
protected MVCViewTextBox _txtBudgetItemGen = null;
protected MVCViewTableCell _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell3 = null;
protected MVCViewTableRow _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2 = null;

		#endregion		

#region Element Initialization

		/// <summary>
		/// Entry point for the section; building the fieldset first lets every descendant find its
		/// parent field already set.
		/// </summary>
		public virtual void InitializeBudgetInfoElement()
{
// The null guard makes a repeat call do nothing, so elements are neither rebuilt nor registered
// twice.
if (_fdsBudgetInfo == null)
{
    StringValueWrapper _fdsBudgetInfoàLegend = new StringValueWrapper("Budget Info");
// ParentElement copies whatever _trRowBudgetInfoTitleTdSingeCell holds at this moment; assigning
// that field later does not update it.
_fdsBudgetInfo = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsBudgetInfo")
{
    Controller = this,	
    Id = "fdsBudgetInfo",
    ParentElement = _trRowBudgetInfoTitleTdSingeCell,
    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsBudgetInfo",
    Legend = _fdsBudgetInfoàLegend,
    ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
// The table is built only after _fdsBudgetInfo is assigned, because the table takes its
// ParentElement from that field.
InitializeBudgetInfoObjectBudgetInfoTableElement();	
_fdsBudgetInfo.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTable);
// Children are registered inside their own initializers, so the whole subtree is registered before
// the fieldset is.
AddViewElementInstance("BudgetInfo", _fdsBudgetInfo);

}
}public virtual void InitializeBudgetInfoObjectBudgetInfoTableElement()
{
// Null guard, as in the fieldset initializer, which also keeps a direct call before the fieldset
// exists from being repeated later with the right parent.
if (_fdsBudgetInfoTblObjectBudgetInfoTable == null)
{
    _fdsBudgetInfoTblObjectBudgetInfoTable = new MVCViewTable(null)
{
    Controller = this,	
    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable",
    CssClass = "Form",
    ParentElement = _fdsBudgetInfo,
    ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
// The order of these init-and-add pairs fixes the row order in ChildElements: row 1, then row 2,
// then row 3.
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Element();	
_fdsBudgetInfoTblObjectBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1);
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo2Element();	
_fdsBudgetInfoTblObjectBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo2);
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo3Element();	
_fdsBudgetInfoTblObjectBudgetInfoTable.ChildElements.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo3);
AddViewElementInstance("BudgetInfoObjectBudgetInfoTable", _fdsBudgetInfoTblObjectBudgetInfoTable);

}
}public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Element()
{
if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1 == null)
{
    // IsVisible wraps a delegate, so the budget item's IsVisible is read each time the value is
    // requested, not copied at build time.
    _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1 = new MVCViewTableRow(null)
{
    Controller = this,	
    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo1",
    IsVisible = new DelegateValueWrapper<bool?>(()=> { return Model.CurrentDossier.Value.BudgetItem.IsVisible;}),
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTable,
    Cells = new MVCViewTableCellCollection()
};
// The three cells are added in a fixed order, styled "Label", "Field" and "Validation" by their
// CssClass.
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell1Element();	
_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1);
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell2Element();	
_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2);
InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell3Element();	
_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1.Cells.Add(_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell3);
AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo1", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1);

}
}public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell1Element()
{
// A null guard on each cell, as on every element here, makes its initializer safe to call more
// than once.
if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1 == null)
{
    _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1 = new MVCViewTableCell(null)
{
    Controller = this,	
    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo1_tdCell1",
    CssClass = "Label",
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1,
    ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
InitializeBudgetItemNrGenElement();	
_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1.ChildElements.Add(_lblBudgetItemNrGen);
AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell1", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1);

}
}public virtual void InitializeBudgetItemNrGenElement()
{
if (_lblBudgetItemNrGen == null)
{
    // Text, Title and HelpText all point to the same wrapper object, so they show the same
    // caption.
    StringValueWrapper _lblBudgetItemNrGenŴText = new StringValueWrapper("Budget Item Nr.");												StringValueWrapper _lblBudgetItemNrGenŴTitle = _lblBudgetItemNrGenŴText;												StringValueWrapper _lblBudgetItemNrGenŴHelpText = _lblBudgetItemNrGenŴText;																_lblBudgetItemNrGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetItemNrGen")
{
    Controller = this,	
    Id = "lblBudgetItemNrGen",
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell1,
    Text = _lblBudgetItemNrGenŴText,
    Title = _lblBudgetItemNrGenŴTitle,
    HelpText = _lblBudgetItemNrGenŴHelpText
};

// This branch runs only when Text is a StringFormatValueWrapper. For example, two format values,
// the second unset, give two entries with an empty Type, and the second entry has an empty Value.
if (_lblBudgetItemNrGen.Text is StringFormatValueWrapper)
{
List<object> _lblBudgetItemNrGen_SentenceValues = new List<object>();
StringFormatValueWrapper _lblBudgetItemNrGenŴText_StringFormat = _lblBudgetItemNrGen.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<string> formatValue in _lblBudgetItemNrGenŴText_StringFormat.Values)
{
_lblBudgetItemNrGen_SentenceValues.Add(new {Type=string.Empty, Value = formatValue.HasValue? formatValue.Value : string.Empty});
}
// The list is serialized to JSON shaped for an HTML attribute and stored as data-sentencevalues on
// the label.
_lblBudgetItemNrGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblBudgetItemNrGen_SentenceValues);
}
AddViewElementInstance("BudgetItemNrGen", _lblBudgetItemNrGen);

}
}public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell2Element()
{
// The field cell wraps the text box, just as cell 1 wraps the label.
if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2 == null)
{
    _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2 = new MVCViewTableCell(null)
{
    Controller = this,	
    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo1_tdCell2",
    CssClass = "Field",
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1,
    ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
InitializeBudgetItemGenElement();	
_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2.ChildElements.Add(_txtBudgetItemGen);
AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell2", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2);

}
}public virtual void InitializeBudgetItemGenElement()
{
if (_txtBudgetItemGen == null)
{
    // HelpText and Title share one empty-text wrapper. ValueNode is a delegate that reads the
    // current dossier when it is called. Value instead holds the BudgetItem found at build time.
    StringValueWrapper _txtBudgetItemGenŴHelpText = new StringValueWrapper("");												StringValueWrapper _txtBudgetItemGenŴTitle = _txtBudgetItemGenŴHelpText;																_txtBudgetItemGen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtBudgetItemGen")
{
    Controller = this,	
    Id = "txtBudgetItemGen",
    Name = "txtBudgetItemGen",
    ValueNode = ()=> Model.CurrentDossier.Value.BudgetItem,
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell2,
    HelpText = _txtBudgetItemGenŴHelpText,
    Title = _txtBudgetItemGenŴTitle,
    Value = Model.CurrentDossier.Value.BudgetItem,
    MaxLength = 50
};

// NodeId is set only when a dossier exists, its BudgetItem is non-null and that item is enabled;
// otherwise the item's NodeId is left as it was.
if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.BudgetItem != null && Model.CurrentDossier.Value.BudgetItem.IsEnabled)
{
// The identifier's Name matches the text box's Name, "txtBudgetItemGen", which links the model
// node to this input.
MVCViewElementNodeIdentifier _txtBudgetItemGen_NodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.BudgetItem);
_txtBudgetItemGen_NodeId.Name = "txtBudgetItemGen";
Model.CurrentDossier.Value.BudgetItem.NodeId = _txtBudgetItemGen_NodeId;
}
// Registered under "BudgetItemGen" after NodeId handling, so the tagging above takes place before
// registration.
AddViewElementInstance("BudgetItemGen", _txtBudgetItemGen);

}
}public virtual void InitializeBudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell3Element()
{
if (_fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell3 == null)
{
    // Unlike the other cells, this validation cell gets no ChildElements collection and no
    // children.
    _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell3 = new MVCViewTableCell(null)
{
    Controller = this,	
    Id = "fdsBudgetInfo_tblObjectBudgetInfoTable_trRowBudgetInfo1_tdCell3",
    CssClass = "Validation",
    ParentElement = _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1
};
// Registered like the other cells, with no children of its own.
AddViewElementInstance("BudgetInfoObjectBudgetInfoTableRowBudgetInfo1Cell3", _fdsBudgetInfoTblObjectBudgetInfoTableTrRowBudgetInfo1TdCell3);

}
}
#endregion
}
}
