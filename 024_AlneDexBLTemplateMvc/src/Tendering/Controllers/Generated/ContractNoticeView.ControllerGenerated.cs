/*
 * Builds, once per controller instance, the part of a view-element tree that shows a seriousness
 * value as a read-only money box with a currency text box beside it, all inside a one-row,
 * two-cell table. Each Initialize method creates its element only while its field is still null,
 * links it to its parent, then calls the initializers of its children and adds them in order.
 * Calling the table initializer therefore builds the table, row, cells and boxes from the top
 * down. The table's visibility and the numeric box's value, limits and binding are all read from
 * Model.CurrentNotice's financial settings.
 */
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Log;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts;





using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Community.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{

// ************************** Element Declarations ***********************************

protected MVCViewTableCell _tdSeriousnessValueFieldCell;
/// <summary>
/// Each field name extends its parent's name along the tree path, and each stays null until its
/// initializer runs; the null checks in the initializers rely on this.
/// </summary>
protected MVCViewTable _tdSeriousnessValueFieldCellTblSeriousnessValueTable;
protected MVCViewTableRow _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1;
protected MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1;
protected MvcViewNumericBox _nbxSeriousnessValueField;
protected MVCViewTableCell _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2;
protected MVCViewTextBox _txtSeriousnessValueCurrencyP3Gen;

// **************************** Initializers *****************************

#region SeriousnessValueField

// Any modifications are prohibited in this region (methods are generated). All modifications will be lost when parser parses this file.

public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableElement()
{
   // Because of this guard, a repeated call keeps the subtree already built and changes nothing.
   if (_tdSeriousnessValueFieldCellTblSeriousnessValueTable == null)
   {
      _tdSeriousnessValueFieldCellTblSeriousnessValueTable = new MVCViewTable {
            Controller = this,
            Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable",
            IsVisible = new DelegateValueWrapper<bool?>(() => {
                  // Visibility comes from a lambda over the model, so it reads
                  // SeriousnessValueCheck when evaluated, not when the table is built. With no
                  // value or false the table is hidden, and only true shows it.
                  return Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValueCheck.Value == true;
                }),
            ParentElement = _tdSeriousnessValueFieldCell
         };
      // The collection must exist before the Add below; a new table starts with no children.
      _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // The row initializer runs before the Add, so the field added next already holds the built
      // row rather than null.
      InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element();
      _tdSeriousnessValueFieldCellTblSeriousnessValueTable.ChildElements.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1);
   }
}

public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Element()
{
   if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 == null)
   {
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1 = new MVCViewTableRow {
            Controller = this,
            Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1",
            ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTable
         };
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells = new MVCViewTableCellCollection();
      // Cells are added in call order, so cell 1 with the numeric box comes before cell 2 with the
      // currency box.
      InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element();
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1);
      InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element();
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1.Cells.Add(_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2);
   }
}

public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell1Element()
{
   if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 == null)
   {
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1 = new MVCViewTableCell {
            Controller = this,
            Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell1",
            ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
         };
      // As with the table, the child collection is created before the numeric box is built and
      // added.
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      InitializeSeriousnessValueFieldElement();
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1.ChildElements.Add(_nbxSeriousnessValueField);
   }
}

public virtual void InitializeSeriousnessValueFieldElement()
{
   // The same wrapper instance is passed to both HelpText and Title of the box.
   var emptyStringValue = new StringValueWrapper("");

   if (_nbxSeriousnessValueField == null)
   {
      // The box is built disabled, so it only displays the model value. ValueNode gives it a
      // lambda to the model node, and Value below also sets that node directly.
      _nbxSeriousnessValueField = new MvcViewNumericBox(@"BusinessLine.Tendering.ContractNoticeView.nbxSeriousnessValueField") {
            Controller = this,
            Id = @"nbxSeriousnessValueField",
            Name = @"nbxSeriousnessValueField",
            ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue,
            CssClass = @"WidthPixel150 AlignRight",
            IsEnabled = false,
            ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell1,
            HelpText = emptyStringValue,
            Title = emptyStringValue
         };

      _nbxSeriousnessValueField.MaskType = NumberDataMask.Money_Without_Currency;

      _nbxSeriousnessValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue;

      // MinValue is copied only when the node exists and carries a minimum; otherwise the box's
      // minimum is left as it is.
      if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue!=null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue.HasValue)
      { 

         _nbxSeriousnessValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MinValue; 

      }

      // A model maximum takes precedence. For example, a node MaxValue of 500 becomes the box's
      // limit, while a node with no maximum falls to the else branch.
      if (Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue.HasValue)
      { 

         _nbxSeriousnessValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.MaxValue; 

      }
      else
      {
        // This fixed upper limit applies whenever the model gives no maximum.
        _nbxSeriousnessValueField.MaxValue = new LongValueWrapper(9999999999);
      }

      // The value is shown with two decimal places, and negative amounts are not accepted.
      _nbxSeriousnessValueField.DecimalDigits = new ShortValueWrapper(2);
      _nbxSeriousnessValueField.AllowNegativeValues = new BooleanValueWrapper(false);

      // Binding is set up only when every level of the path has a value and the model node is
      // enabled; otherwise the node keeps whatever NodeId it already had.
      if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.IsEnabled)
      {
         // binding - outgoing ModelRelationshipBase (value relationship) TO ModelRelationshipValidationBase (validation relationship)
        var _nbxSeriousnessValueFieldBindingRelationship = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue);
        // The identifier takes the same name as the box's Id and Name, which ties the model node
        // to this element.
        _nbxSeriousnessValueFieldBindingRelationship.Name = "nbxSeriousnessValueField";

        // Storing the identifier on the model node links it back to this box, so the validation
        // relationship named above can find the element that shows the value.
        Model.CurrentNotice.Value.FinancialSettings.Value.SeriousnessValue.NodeId = _nbxSeriousnessValueFieldBindingRelationship;
      }
   }
}

/// <summary>
/// Built the same way as cell 1, but this cell holds the currency text box.
/// </summary>
public virtual void InitializeSeriousnessValueFieldCellSeriousnessValueTableRow1Cell2Element()
{
   if (_tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 == null)
   {
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2 = new MVCViewTableCell {
            Controller = this,
            Id = @"tdSeriousnessValueFieldCell_tblSeriousnessValueTable_trRow1_tdCell2",
            ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1
         };
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // The currency box's initializer runs before the Add, so the field added next is already
      // set.
      InitializeSeriousnessValueCurrencyP3GenElement();
      _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2.ChildElements.Add(_txtSeriousnessValueCurrencyP3Gen);
   }
}

#endregion

}
}
