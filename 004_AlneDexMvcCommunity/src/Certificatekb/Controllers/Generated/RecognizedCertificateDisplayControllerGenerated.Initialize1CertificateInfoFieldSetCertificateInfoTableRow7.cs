/*
 * Lazily builds the view elements for rows 7 and 8 of the certificate info table inside the main
 * form. Each row gets three cells styled "Label", "Field" and "Validation", and each element is
 * given this controller, an Id and a parent reference. Every initializer returns at once when its
 * backing field is already set, so the first call builds the whole subtree and later calls change
 * nothing. Control runs downward from row to cell to element, and a parent stores each child only
 * after that child's initializer has filled its field. Row 7 pairs a label with a checkbox bound
 * to the current certificate's AllowOther value, and row 8 pairs a label with the text field named
 * txtOttherValidationMessage.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel> {
        
        /// <summary>
        /// Builds row 7 once and fills its cell collection with three cells in left-to-right order.
        /// Each cell initializer assigns its own field, so each Add reads that field after the
        /// call. Reversing a call and its Add would put the field's previous value, possibly null,
        /// into the collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Element() {
            // The null check makes the method idempotent: a second call keeps the existing row and
            // its cells instead of building a duplicate subtree.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Controller = this;
                // The Id is the full path of element names from the form down to this row, joined
                // by underscores. It has to stay in step with the element's real position if the
                // layout changes.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7";
                // The table field is read at this moment and its reference is stored. The table
                // should already be assigned before this runs, or the row keeps a null parent even
                // if the table is set later.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                // The collection has to exist before the Add calls below, which all go through
                // this property.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells = new MVCViewTableCellCollection();
                // Cell 1 holds the label and must be built before cell 2, because the checkbox
                // built for cell 2 stores a reference to that label.
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 7 as a "Label" cell that holds the Allow Other label. It
        /// expects the row field to be assigned already, which the row initializer ensures by
        /// assigning it before calling here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.Controller = this;
                // The trailing empty string literal adds nothing to the Id. The Id equals the
                // row's Id plus "_tdCell1".
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell1" +
                    "";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.CssClass = "Label";
                // Links the cell back to row 7. This is the reverse of the row's Cells.Add, so
                // both directions of the tree are set.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
                // A new child collection is made for this cell only. The Add below depends on it
                // being present.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAllowOtherLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ChildElements.Add(this._lblAllowOtherLabel);
            }
        }
        
        /// <summary>
        /// Creates the label for the Allow Other checkbox. It registers the screen code, gives the
        /// label a sentence code and default text, and attaches format values only when the text is
        /// a format wrapper.
        /// </summary>
        public virtual void InitializeAllowOtherLabelElement() {
            if ((this._lblAllowOtherLabel == null)) {
                // Both label initializers in this file register the same screen code. AddIfNew is
                // used here rather than a plain add.
                base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                // The constructor argument is the sentence code for this label. It is the same
                // string used as the checkbox's constructor argument and as its node identifier's
                // SentenceCode.
                this._lblAllowOtherLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.chkAllowOther");
                this._lblAllowOtherLabel.Controller = this;
                this._lblAllowOtherLabel.Id = "lblAllowOtherLabel";
                // The parent is row 7's first cell. If this method ran before that cell's
                // initializer, the label would keep a null parent, because the null guard stops it
                // from running again.
                this._lblAllowOtherLabel.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1;
                // Points the label at the checkbox by Id. The value must match the checkbox Id
                // "chkAllowOther" assigned in InitializeAllowOtherElement.
                this._lblAllowOtherLabel.AssociatedElementId = "chkAllowOther";
                // The fixed default text is stored in a StringValueWrapper, and the escaped quotes
                // produce literal quote characters around Other.
                this._lblAllowOtherLabel.Text = new StringValueWrapper("Allow \"Other\" Validation:");
                // Does work only when Text is a StringFormatValueWrapper. For example, two format
                // arguments, one holding "X" and one without a value, give the list
                // [{TextKey:"",Value:"X"},{TextKey:"",Value:""}].
                if ((this._lblAllowOtherLabel.Text as StringFormatValueWrapper != null)) {
                    System.Collections.Generic.List<object> renderedValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatValue = (this._lblAllowOtherLabel.Text as StringFormatValueWrapper);
                    // An argument without a value becomes an empty string, so the list has one
                    // entry per argument and the positions keep their order.
                    foreach (IValueWrapper<string> formatArg in formatValue.Values) {
                        renderedValues.Add(new { 
                                    TextKey = string.Empty, 
                                    Value = formatArg.HasValue ? formatArg.Value : string.Empty
                                });
                    }
                    // The values are serialized through JsonHelper into an HTML attribute named
                    // data-sentencevalues on the label.
                    this._lblAllowOtherLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(renderedValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 7 as a "Field" cell that holds the Allow Other checkbox.
        /// It follows the same pattern as cell 1, with the parent set to the row field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell2Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell2" +
                    "";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is built here, after cell 1 and its label. That order lets the
                // checkbox's AssociatedLabel pick up an existing label.
                this.InitializeAllowOtherElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ChildElements.Add(this._chkAllowOther);
            }
        }
        
        /// <summary>
        /// Creates the Allow Other checkbox. It binds the checkbox to the model and, when the model
        /// value is present and enabled, tags that model node with an identifier that carries the
        /// checkbox name, label text and sentence code.
        /// </summary>
        public virtual void InitializeAllowOtherElement() {
            if ((this._chkAllowOther == null)) {
                // One empty wrapper instance is assigned to both HelpText and Title below, so the
                // two properties share a single object.
                StringValueWrapper htmlAttrs = new StringValueWrapper("");
                this._chkAllowOther = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkAllowOther");
                this._chkAllowOther.Controller = this;
                this._chkAllowOther.Id = "chkAllowOther";
                // Id and Name are both "chkAllowOther". The label's AssociatedElementId depends on
                // the Id matching that value.
                this._chkAllowOther.Name = "chkAllowOther";
                // The lambda is stored rather than evaluated here, so the model path is read each
                // time ValueNode is invoked. The check below, by contrast, reads the model
                // immediately.
                this._chkAllowOther.ValueNode = (() => base.Model.CurrentRecognizedCertificate.Value.AllowOther);
                this._chkAllowOther.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2;
                this._chkAllowOther.HelpText = htmlAttrs;
                this._chkAllowOther.Title = htmlAttrs;
                // Holds the label object created by InitializeAllowOtherLabelElement. If this
                // method runs first, the reference is null and the null guard keeps it that way.
                this._chkAllowOther.AssociatedLabel = this._lblAllowOtherLabel;
                // Short-circuit order matters: HasValue is checked before Value is read, and
                // AllowOther is null-checked before IsEnabled. With no current certificate, or a
                // disabled AllowOther, no identifier is attached.
                if (((base.Model.CurrentRecognizedCertificate.HasValue && (base.Model.CurrentRecognizedCertificate.Value.AllowOther != null)) 
                            && base.Model.CurrentRecognizedCertificate.Value.AllowOther.IsEnabled)) {
                    // The identifier wraps the model's AllowOther node. It is given the same name,
                    // label text and sentence code that the checkbox and its label use.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier allowOtherNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.AllowOther);
                    allowOtherNodeIdentifier.Name = "chkAllowOther";
                    allowOtherNodeIdentifier.Label = new StringValueWrapper("Allow \"Other\" Validation:");
                    allowOtherNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.chkAllowOther");
                    // Writes the identifier onto the model node itself, so this method changes the
                    // model as well as the view. Because of the null guard it happens only on the
                    // first call, and a model that becomes enabled later is not tagged by this
                    // method.
                    base.Model.CurrentRecognizedCertificate.Value.AllowOther.NodeId = allowOtherNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of row 7 with the "Validation" style. No ChildElements collection
        /// is created and no child is added, so this cell stays empty here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell3Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell3" +
                    "";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
            }
        }
        
        /// <summary>
        /// Builds row 8 exactly as row 7 is built: create the row once, link it to the certificate
        /// info table, then build and add cells 1 to 3 in order. The same rule applies that each
        /// cell initializer runs before its Add.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8";
                // Row 8 gets the same table parent as row 7. It depends in the same way on the
                // table field being assigned before this runs.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2);
                this.InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 8 as a "Label" cell that holds the label for the other
        /// validation message field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell1" +
                    "";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.CssClass = "Label";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built into its field first, then added to this cell's child
                // collection created just above.
                this.InitializeOttherValidationMessageLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1.ChildElements.Add(this._lblOttherValidationMessageLabel);
            }
        }
        
        /// <summary>
        /// Creates the label for the other validation message text field. It repeats the Allow
        /// Other label's steps: register the screen code, set the sentence code and default text,
        /// and attach format values only for a format wrapper.
        /// </summary>
        public virtual void InitializeOttherValidationMessageLabelElement() {
            if ((this._lblOttherValidationMessageLabel == null)) {
                base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
                // The sentence code ends with the text field's name, txtOttherValidationMessage,
                // spelled as it stands.
                this._lblOttherValidationMessageLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.txtOttherValidationMessage");
                this._lblOttherValidationMessageLabel.Controller = this;
                this._lblOttherValidationMessageLabel.Id = "lblOttherValidationMessageLabel";
                // The parent is row 8's first cell. This method relies on that cell being assigned
                // first, which the cell initializer does before calling here.
                this._lblOttherValidationMessageLabel.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell1;
                // Must equal the Id of the text field stored in _txtOttherValidationMessage for
                // the label to point at it.
                this._lblOttherValidationMessageLabel.AssociatedElementId = "txtOttherValidationMessage";
                this._lblOttherValidationMessageLabel.Text = new StringValueWrapper("Other Validation Message:");
                if ((this._lblOttherValidationMessageLabel.Text as StringFormatValueWrapper != null)) {
                    System.Collections.Generic.List<object> renderedValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatValue = (this._lblOttherValidationMessageLabel.Text as StringFormatValueWrapper);
                    // Same per-argument rule as the Allow Other label: one entry for each format
                    // argument, with an empty TextKey and an empty string for an argument that has
                    // no value.
                    foreach (IValueWrapper<string> formatArg in formatValue.Values) {
                        renderedValues.Add(new { 
                                    TextKey = string.Empty, 
                                    Value = formatArg.HasValue ? formatArg.Value : string.Empty
                                });
                    }
                    this._lblOttherValidationMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(renderedValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 8 as a "Field" cell whose only child is the other
        /// validation message text field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow8Cell2Element() {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 == null)) {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_" +
                    "trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow8_tdCell2" +
                    "";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeOttherValidationMessageElement is expected to assign
                // _txtOttherValidationMessage. The Add on the next line reads that field, so this
                // call has to come first.
                this.InitializeOttherValidationMessageElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow8TdCell2.ChildElements.Add(this._txtOttherValidationMessage);
            }
        }
    }
}
