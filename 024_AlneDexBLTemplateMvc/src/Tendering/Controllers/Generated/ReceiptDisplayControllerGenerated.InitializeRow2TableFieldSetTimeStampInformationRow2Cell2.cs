/*
 * Builds, on first use, one part of the receipt display's element tree: the field cell of
 * timestamp row 2 with its generated-time span, and row 3 with a label cell for the validation
 * date and a field cell for its value. Every initializer follows one pattern: if its backing field
 * is still null, it creates the element with this controller, a fixed Id and the already-built
 * parent as ParentElement, then calls each child's initializer and adds that child to its
 * ChildElements or Cells collection. Because each child reads its parent's field when it is
 * created, a parent must be assigned before its child initializers run. The null guards make
 * repeated calls return without any change. Text that is a StringFormatValueWrapper also has its
 * format arguments serialized into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.DataProvider;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Security;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;


/* Import Elements */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Helper;
/* End Import Elements */

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
/// <summary>
/// Class ReceiptDisplayControllerGenerated.
/// Base class for Controllers: ReceiptDisplayController
/// </summary>
public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel> {
  /* ViewElement Instantiations */
  public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2TableFieldSetTimeStampInformationRow2Cell2Element() {
    // Once the cell exists, this guard skips everything, so the cell is never rebuilt and its span
    // is added to ChildElements only once.
    if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2 == null) {
      // The Id joins the ids of every ancestor with underscores, from the fieldset down to this
      // cell. The "Field" class marks the value column, as opposed to the "Label" cell used in row
      // 3. ParentElement reads the row-2 field, so that row must already be assigned.
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2 = new MVCViewTableCell(){
      Controller = this,
      Id = @"fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow2_tdTableFieldSetTimeStampInformationRow2Cell2",
      CssClass = @"Field",
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2,
      ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // This runs after the assignment above because the span copies this cell's field into its
      // ParentElement; if it ran earlier, the span would get null as its parent.
      InitializeTimeStampTextBoxTBGenElement();
      // If the span's field was already set before this cell was built, its initializer returns
      // early and this line adds that existing span rather than a new one.
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2.ChildElements.Add(_spnTimeStampTextBoxTBGen);
    }
  }

  /* ViewElement Instantiations */
  public virtual void InitializeTimeStampTextBoxTBGenElement() {
    // The guard keeps one span per controller, so the model link and attribute set below are also
    // applied only once.
    if (_spnTimeStampTextBoxTBGen == null) {
      // ValueNode is a lambda, so the model's GeneratedTime is read each time the lambda is
      // evaluated, not when the span is constructed.
      _spnTimeStampTextBoxTBGen = new MVCViewSpan(){
      Controller = this,
      Id = @"spnTimeStampTextBoxTBGen",
      ValueNode = () => Model.FenlalioReceipt.Value.GeneratedTime,
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2
      };
      // Text is the GeneratedTime wrapper itself only when the receipt exists and the time has a
      // value; otherwise it is null. For example, with a receipt whose time is empty, Text is null
      // and the type check below fails.
      _spnTimeStampTextBoxTBGen.Text = Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.GeneratedTime.HasValue ? Model.FenlalioReceipt.Value.GeneratedTime : null;
      // Only a format wrapper carries argument values; a plain value or null leaves the element
      // without the attribute.
      if (_spnTimeStampTextBoxTBGen.Text is StringFormatValueWrapper) {
        List<object> _sentenceValuesList115 = new List<object>();
        StringFormatValueWrapper _stringWrapperToLocalize115 = _spnTimeStampTextBoxTBGen.Text as StringFormatValueWrapper;
        // Each format argument becomes one entry, kept in order. A missing argument becomes an
        // empty string, and parameterName is always empty, so the arguments are matched by
        // position.
        foreach(IValueWrapper<string> _sentenceValue in _stringWrapperToLocalize115.Values) {
          _sentenceValuesList115.Add(new { parameterName = string.Empty, parameterValue = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
        }

        // For two arguments, "12" and one without a value, the list holds {parameterName "",
        // parameterValue "12"} and then {parameterName "", parameterValue ""}, which the helper
        // turns into text fit for an HTML attribute.
        _spnTimeStampTextBoxTBGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesList115);
      }
      // This check differs from the one for Text: it needs GeneratedTime to be non-null and
      // enabled but not to hold a value, so an enabled, empty time still gets a node id.
      if (Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.GeneratedTime != null && Model.FenlalioReceipt.Value.GeneratedTime.IsEnabled) {
        // The identifier wraps the model node and is named after the span's Id, which ties that
        // node to this view element.
        MVCViewElementNodeIdentifier _identifier_spnTimeStampTextBoxTBGen = new MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.GeneratedTime){Name = "spnTimeStampTextBoxTBGen"};
        // Setting NodeId on the model node makes the link readable from the model side as well.
        Model.FenlalioReceipt.Value.GeneratedTime.NodeId = _identifier_spnTimeStampTextBoxTBGen;
      }
    }
  }

  /* ViewElement Instantiations */
  public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3Element() {
    // Row 3 holds a label cell and a field cell, and the guard keeps both from being added twice.
    if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3 == null) {
      // ParentElement is the inner timestamp table, which must already be assigned when this row
      // is built.
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3 = new MVCViewTableRow(){
      Controller = this,
      Id = @"fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3",
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation,
      Cells = new MVCViewTableCellCollection()
      };
      // The label cell is built and added first, so it becomes the first column; swapping the two
      // initialize-and-add pairs would swap the columns.
      InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1Element();
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1);
      // Each cell initializer runs directly before its Add, so the field it assigns is set by the
      // time it is added.
      InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2Element();
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2);
    }
  }

  /* ViewElement Instantiations */
  public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell1Element() {
    // The guard means a second call neither replaces the label cell nor adds the label again.
    if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1 == null) {
      // The "Label" class marks the caption column. The parent is row 3, whose initializer assigns
      // its field before calling this one.
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1 = new MVCViewTableCell(){
      Controller = this,
      Id = @"fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell1",
      CssClass = @"Label",
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3,
      ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // This runs after the cell is assigned, because the label copies the cell's field into its
      // ParentElement.
      InitializeValidationDateLabelLBElement();
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1.ChildElements.Add(_lblValidationDateLabelLB);
    }
  }

  /* ViewElement Instantiations */
  public virtual void InitializeValidationDateLabelLBElement() {
    // The label and its attribute are built only once per controller.
    if (_lblValidationDateLabelLB == null) {
      // A single wrapper holding the English fallback caption is shared by HelpText, Title and
      // Text, so all three show the same words.
      StringValueWrapper _label_lblValidationDateLabelLB = new StringValueWrapper(@"Validation Date :");
      // The key passed to the constructor follows the BusinessLine.Tendering.ReceiptDisplay prefix
      // and ends in the label's Id.
      _lblValidationDateLabelLB = new MVCViewLabel(key:@"BusinessLine.Tendering.ReceiptDisplay.lblValidationDateLabelLB"){
      Controller = this,
      Id = @"lblValidationDateLabelLB",
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1,
      HelpText = _label_lblValidationDateLabelLB,
      Title = _label_lblValidationDateLabelLB,
      Text = _label_lblValidationDateLabelLB
      };
      // This is the same argument serialization used for the timestamp span, applied here to the
      // label's Text; it takes effect only if that wrapper is a StringFormatValueWrapper.
      if (_lblValidationDateLabelLB.Text is StringFormatValueWrapper) {
        List<object> _sentenceValuesList116 = new List<object>();
        StringFormatValueWrapper _stringWrapperToLocalize116 = _lblValidationDateLabelLB.Text as StringFormatValueWrapper;
        foreach(IValueWrapper<string> _sentenceValue in _stringWrapperToLocalize116.Values) {
          // As for the span, each argument without a value is written as an empty string, and
          // every parameterName is left empty.
          _sentenceValuesList116.Add(new { parameterName = string.Empty, parameterValue = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
        }

        _lblValidationDateLabelLB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesList116);
      }
    }
  }

  /* ViewElement Instantiations */
  public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3TableFieldSetTimeStampInformationRow3Cell2Element() {
    // The guard makes a repeated call leave the existing value cell and its child untouched.
    if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2 == null) {
      // The "Field" class marks the value column of row 3, matching the field cell of row 2.
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2 = new MVCViewTableCell(){
      Controller = this,
      Id = @"fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow3_tdTableFieldSetTimeStampInformationRow3Cell2",
      CssClass = @"Field",
      ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3,
      ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // The value element's initializer must assign _dtmbValidationDateValueGen, since the Add
      // below uses whatever that field holds after this call.
      InitializeValidationDateValueGenElement();
      _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2.ChildElements.Add(_dtmbValidationDateValueGen);
    }
  }
}
}
