/*
 * Builds, on first use, part of the comparative analysis edit view's element tree: rows 7 and 2 of
 * the budget dossier info table, each with its cells and their labels or value spans. Each
 * Initialize method creates its element only while its backing field is still null, so repeated
 * calls are harmless and keep the first instance. A row method sets its own field first, then
 * calls each cell initializer and adds the resulting field to its Cells. This order matters
 * because each child's ParentElement reads the parent's field at construction time. After an
 * element's children are attached, it is registered with AddViewElementInstance under a name key.
 */
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// View controller for component with id 'comparativeAnalysisEdit' generated from controller 'ComparativeAnalysisEditController'
  /// </summary>
  public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
  {
    #region Elements
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7 = new MVCViewTableRow(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow7",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable,
          
        };
        // A fresh cell collection is assigned on the row before any cell is added, so the row has
        // a collection to receive them.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7.Cells = new MVCViewTableCellCollection();
        // The initializer must run before the Add below, because Add reads the field this call
        // fills; reversing the two would add a null entry. The row field is already assigned by
        // now, so the cell's ParentElement points at this row.
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell1Element();
        // Cells are added in the order 1, 2, 3, which is the order the row's collection holds
        // them: label cell, field cell, validation cell.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1);
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2Element();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2);
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell3Element();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3);
        // Registration happens only after all three cells are attached, so the registered row
        // already holds its full cell list. The key drops the "fds"/"tbl"/"tr" prefixes used in
        // the Id.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow7", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell1Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell1Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow7_tdCell1",
          CssClass = "Label",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7,
          
        };
        // The label cell gets its own child collection here, before its single label child is
        // created and added.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Creating the label after the cell is assigned lets the label's ParentElement refer to
        // this cell rather than to null.
        InitializeBudgetNameGenElement();
        // If the label was already built by an earlier call, the existing instance is added here
        // rather than a new one.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1.ChildElements.Add(_lblBudgetNameGen);
        // The cell is registered under a key built from the method name, not from its Id string.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell1", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetNameGenElement.</summary>
    public virtual void InitializeBudgetNameGenElement() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_lblBudgetNameGen == null) {
        // This one wrapper supplies the label's HelpText, Title and Text alike, so all three carry
        // the same literal text.
        var budgetNameGenTextValueWrapper = new StringValueWrapper("Budget Name");
        // <MVCOption name="return" value="InitializeElement" />
        _lblBudgetNameGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblBudgetNameGen") {
          Controller = this,
          Id = "lblBudgetNameGen",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell1,
          HelpText = budgetNameGenTextValueWrapper,
          Title = budgetNameGenTextValueWrapper,
          Text = budgetNameGenTextValueWrapper,
        };
        // When the label's Text is a format wrapper, its values are exposed to the page as a JSON
        // attribute; for any other wrapper type this block is skipped and no attribute is written.
        if (_lblBudgetNameGen.Text is StringFormatValueWrapper budgetNameGenStringFormatValueWrapper) {
          var budgetNameGenFormatValueViewModels = new List<object>();
          // Each format value becomes an entry with an empty GroupName, and its text, or an empty
          // string when the value is absent. For example, values "A" and an empty value produce
          // [{GroupName "", Value "A"}, {GroupName "", Value ""}].
          foreach (var textValue in budgetNameGenStringFormatValueWrapper.Values) {
            budgetNameGenFormatValueViewModels.Add(new { GroupName = string.Empty, Value = (textValue.HasValue ? textValue.Value : string.Empty) });
          }
          // The list is serialized for use inside an HTML attribute and stored under
          // data-sentencevalues, replacing any earlier value under that key.
          _lblBudgetNameGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(budgetNameGenFormatValueViewModels);
        }
        // The label is registered last, after its optional data-sentencevalues attribute is set.
        AddViewElementInstance(@"BudgetNameGen", _lblBudgetNameGen);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow7_tdCell2",
          CssClass = "Field",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7,
          
        };
        // The field cell gets a new child collection that will hold only the budget name span.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The span's initializer reads this cell's field for ParentElement, so the cell must
        // already be assigned, as it is here.
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2BudgetNameElement();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName);
        // The field cell is registered after its span is attached.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2BudgetNameElement.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2BudgetNameElement() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName = new MVCViewSpan(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow7_tdCell2_spnBudgetName",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2,
          
        };
        // The span shows the model's budget name only when that value is present; otherwise Text
        // is set to null rather than to an empty wrapper. This line reads Model, so the model must
        // be available before this initializer runs.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName.Text = (Model.BudgetName.HasValue ? Model.BudgetName : null);
        // The same format-value handling as for the labels applies here. The attribute is written
        // only when the model value is a format wrapper, and it is not written at all when Text
        // was set to null above.
        if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName.Text is StringFormatValueWrapper budgetNameStringFormatValueWrapper) {
          var budgetNameFormatValueViewModels = new List<object>();
          foreach (var textValue in budgetNameStringFormatValueWrapper.Values) {
            // Missing format values map to an empty string, so every entry in the serialized list
            // has a string Value.
            budgetNameFormatValueViewModels.Add(new { GroupName = string.Empty, Value = (textValue.HasValue ? textValue.Value : string.Empty) });
          }
          // The values are stored on the span under data-sentencevalues, encoded for use in an
          // HTML attribute.
          _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(budgetNameFormatValueViewModels);
        }
        // The span is registered only on the call that creates it, because the whole block sits
        // inside the null check.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell2BudgetName", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell2SpnBudgetName);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell3Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell3Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow7_tdCell3",
          CssClass = "Validation",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7,
          
        };
        // Unlike the label and field cells, this cell gets no child collection and no children
        // here. It is registered right after construction, with only its Id, CssClass and parent
        // set.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow7Cell3", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow7TdCell3);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2 = new MVCViewTableRow(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow2",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable,
          
        };
        // Row 2 repeats row 7's pattern: assign the cell collection, then initialize and add cells
        // 1, 2 and 3 in that order.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
        // Each cell initializer runs before its Add so that the added field is non-null and its
        // ParentElement already points at this row.
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell1Element();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1);
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2Element();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2);
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell3Element();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3);
        // The row is registered once, after all three of its cells are in place.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow2", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell1Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell1Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow2_tdCell1",
          CssClass = "Label",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2,
          
        };
        // The label cell's child collection is created before the procedure type label is
        // initialized and added.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The label's ParentElement reads this cell's field, which was assigned just above.
        InitializeProcedureType1GenElement();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1.ChildElements.Add(_lblProcedureType1Gen);
        // The cell is registered after its label has been added.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell1", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeProcedureType1GenElement.</summary>
    public virtual void InitializeProcedureType1GenElement() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_lblProcedureType1Gen == null) {
        // One wrapper supplies the label's HelpText, Title and Text, so all three show the same
        // literal.
        var procedureType1GenTextValueWrapper = new StringValueWrapper("Procedure Type");
        // <MVCOption name="return" value="InitializeElement" />
        _lblProcedureType1Gen = new MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblProcedureType1Gen") {
          Controller = this,
          Id = "lblProcedureType1Gen",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell1,
          HelpText = procedureType1GenTextValueWrapper,
          Title = procedureType1GenTextValueWrapper,
          Text = procedureType1GenTextValueWrapper,
        };
        // The data-sentencevalues attribute is produced only when Text is a format wrapper. Absent
        // values become empty strings, and each entry gets an empty GroupName.
        if (_lblProcedureType1Gen.Text is StringFormatValueWrapper procedureType1GenStringFormatValueWrapper) {
          var procedureType1GenFormatValueViewModels = new List<object>();
          foreach (var textValue in procedureType1GenStringFormatValueWrapper.Values) {
            procedureType1GenFormatValueViewModels.Add(new { GroupName = string.Empty, Value = (textValue.HasValue ? textValue.Value : string.Empty) });
          }
          // Serialization targets an HTML attribute value, and the result is stored under the
          // data-sentencevalues key.
          _lblProcedureType1Gen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(procedureType1GenFormatValueViewModels);
        }
        // The label is registered only on the call that creates it; later calls skip the whole
        // null-guarded block.
        AddViewElementInstance(@"ProcedureType1Gen", _lblProcedureType1Gen);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
    
    /// <summary>InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2Element.</summary>
    public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2Element() {
      // <MVCOption name="return" value="InitializeElementWithUnknownPlugin" />
      if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2 == null) {
        // <MVCOption name="return" value="InitializeElement" />
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2 = new MVCViewTableCell(null) {
          Controller = this,
          Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow2_tdCell2",
          CssClass = "Field",
          ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2,
          
        };
        // The field cell's child collection holds the single procedure profile span added below.
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // This cell's field is already assigned, so the span's initializer can use it as the
        // span's parent.
        InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2ProcedureProfileLabelElement();
        _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel);
        // The cell is registered after its span is attached, under a key that mirrors the method
        // name.
        AddViewElementInstance(@"BudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2);
      }
      // <MVCOption name="return" value="InitializeElementValues" />
      // <MVCOption name="return" value="InitializePlugins" />
    }
  #endregion
  }
}
