/*
 * Builds, on demand, the view elements for a certificate-information fieldset and links them into
 * a tree: a fieldset holds one table, the table holds six rows, and the first row holds a label
 * cell and a value cell. Each initializer checks its own field for null, creates the element with
 * Controller, Id and ParentElement, creates an empty child collection, calls the child's
 * initializer, and then adds the child field. A parent field must be assigned before its children
 * are initialized, because each child copies its parent's field into ParentElement when it is
 * built. The value span reads Model.CertificateInformationSerialNumber at build time and also
 * keeps a lambda over it, so Model must be set before these initializers run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Main MVC controller for BusinessLine.Tendering.DigitalSignature screen.
    /// </summary> 
    public abstract partial class DigitalSignatureSupportControllerGenerated
        : BusinessLineSupportControllerBase<ReceiptDisplayModel> {
        
        #region Intializers
        /// <summary>
        /// Method that initializes the MVCViewFieldSet '_fdsMainTableRowCellFieldSetP2Gen', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenElement() {
            // The null guard makes a second call do nothing, so the element is built once per
            // controller instance and its children are never added twice.
            if (_fdsMainTableRowCellFieldSetP2Gen == null) {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same text object.
                StringValueWrapper hlpText = new StringValueWrapper("Digital Certificate Information");
                // ParentElement takes whatever the row-4 cell field holds at this moment, so that
                // cell must be initialized first or the fieldset's parent stays null.
                _fdsMainTableRowCellFieldSetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.DigitalSignature.fdsMainTableRowCellFieldSetP2Gen") {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen"
                    , ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1
                    , HelpText = hlpText
                    , Title = hlpText
                    , Legend = hlpText
                    , SentenceCode = "BusinessLine.Tendering.DigitalSignature.fdsMainTableRowCellFieldSetP2Gen.ScreenElementHelpText"
                };
                // The collection must exist before the Add below, and it is only created here,
                // inside the guard.
                _fdsMainTableRowCellFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must come after the assignment above, because the table initializer
                // reads _fdsMainTableRowCellFieldSetP2Gen as its ParentElement.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableElement();
                // This adds the table field itself. If the table was already built elsewhere, the
                // initializer skips creation, and the existing instance is added with the parent
                // it had then.
                _fdsMainTableRowCellFieldSetP2Gen.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable);
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewTable '_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableElement() {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable == null) {
                // Unlike the fieldset, the table is constructed with a null key through the string
                // overload, and no SentenceCode or help text is set.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable = new MVCViewTable((string)null) {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable"
                    , CssClass = "Content"
                    , ParentElement = _fdsMainTableRowCellFieldSetP2Gen
                };
                // The six row initializers below each run before their row is added, so every Add
                // receives the field that its initializer has just filled.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Element();
                // The rows enter ChildElements in call order, 1 through 6. Reordering these pairs
                // changes the collection order.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow2Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6);
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewTableRow '_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Element() {
            // Builds table row 1, which holds the serial-number label and its value. The guard
            // prevents its two cells from being added again.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 == null) {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 = new MVCViewTableRow((string)null) {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1"
                    , ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable
                };
                // Rows keep their children in Cells, a table-cell collection, rather than in
                // ChildElements as the fieldset and table do.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1Element();
                // Cell 1 is added before cell 2, so the label cell comes first in Cells.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1);
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2Element();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2);
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewTableCell '_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell1Element() {
            // Builds the label cell, styled "InfoLabel Bold", whose only child is the
            // serial-number caption span.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 == null) {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 = new MVCViewTableCell((string)null) {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell1"
                    , CssClass = "InfoLabel Bold"
                    , ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1
                };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The caption span reads this cell's field as its parent, so the cell must already
                // be assigned at this point.
                InitializeSerialNumber1GenElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1.ChildElements.Add(_spnSerialNumber1Gen);
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewSpan '_spnSerialNumber1Gen', if needed.
        /// </summary>
        public virtual void InitializeSerialNumber1GenElement() {
            // Builds the static "Serial Number:" caption. Its constructor key follows the same
            // BusinessLine.Tendering.DigitalSignature prefix as the fieldset.
            if (_spnSerialNumber1Gen == null) {
                // One wrapper is used for HelpText, Title and Text alike.
                StringValueWrapper txt = new StringValueWrapper("Serial Number:");
                _spnSerialNumber1Gen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnSerialNumber1Gen") {
                    Controller = this
                    , Id = "spnSerialNumber1Gen"
                    , ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1
                    , HelpText = txt
                    , Title = txt
                    , Text = txt
                };
                // The attribute block runs only when Text is a StringFormatValueWrapper. When it
                // does not, no data-sentencevalues attribute is added.
                if (_spnSerialNumber1Gen.Text is StringFormatValueWrapper)
                {
                    var lst = new List<Object>();
                    var sfv = (_spnSerialNumber1Gen.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty ResourceCode, and a value
                    // with HasValue false becomes an empty string. For example, values "A" and one
                    // without a value give two entries whose ResourceValue is "A" and "".
                    foreach(var v in sfv.Values)
                        lst.Add(new { ResourceCode = string.Empty, ResourceValue = v.HasValue ? v.Value : string.Empty });
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value at that key.
                    _spnSerialNumber1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
                }
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewTableCell '_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2Element() {
            // Builds the value cell, styled "InfoField", which holds the span that shows the
            // certificate serial number.
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 == null) {
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 = new MVCViewTableCell((string)null) {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2"
                    , CssClass = "InfoField"
                    , ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1
                    , ColumnSpan = new IntValueWrapper(2)
                };
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span's initializer reads this cell field as its ParentElement, so it
                // runs only after the assignment above.
                InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2CertificateInformationSerialNumberValueElement();
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue);
                // This assigns a new wrapper of 2 to ColumnSpan after the children are added. The
                // cell ends with a span of 2 either way.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2.ColumnSpan = (new IntValueWrapper(2));
            }
        }
        
        /// <summary>
        /// Method that initializes the MVCViewSpan '_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue', if needed.
        /// </summary>
        public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow1Row4Cell1FieldSetTableRow1Cell2CertificateInformationSerialNumberValueElement() {
            if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue == null) {
                // ValueNode is a lambda, so it reads Model.CertificateInformationSerialNumber each
                // time it is invoked, whereas Text below is read once at build time.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue = new MVCViewSpan((string)null) {
                    Controller = this
                    , Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2_spnCertificateInformationSerialNumberValue"
                    , ValueNode = () => Model.CertificateInformationSerialNumber
                    , ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2
                };
                // Text receives the model node only when HasValue is true. Otherwise it is set to
                // null, so an empty node leaves the span without text.
                _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text = (Model.CertificateInformationSerialNumber.HasValue ? Model.CertificateInformationSerialNumber : null);
                // The same serialization as for the caption runs here, but only when Text holds a
                // StringFormatValueWrapper. For a null Text, the is-check is false.
                if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text is StringFormatValueWrapper)
                {
                    var lst = new List<object>();
                    var sfv = (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Text as StringFormatValueWrapper);
                    // Values without HasValue are written as empty strings, so the entry count
                    // equals the number of format values.
                    foreach (var v in sfv.Values)
                        lst.Add(new { ResourceCode = string.Empty, ResourceValue = v.HasValue ? v.Value : string.Empty });
                    _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // The node identifier is attached only when the node is non-null and IsEnabled is
                // true. A disabled node keeps whatever NodeId it already had.
                if (object.ReferenceEquals(Model.CertificateInformationSerialNumber, null) == false && Model.CertificateInformationSerialNumber.IsEnabled)
                {
                    // The identifier is built from the model node and then given the span's Id
                    // string as its Name.
                    var viewElementNodeId = new MVCViewElementNodeIdentifier(Model.CertificateInformationSerialNumber);
                    viewElementNodeId.Name = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow1_tdRow4Cell1FieldSetTableRow1Cell2_spnCertificateInformationSerialNumberValue";
                    // Storing the identifier on the model node links the node to the span by that
                    // shared name. Each run through this guarded block sets a new identifier
                    // object.
                    Model.CertificateInformationSerialNumber.NodeId = viewElementNodeId;
                }  
            }
        }
        #endregion
    }
}
