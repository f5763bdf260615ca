/*
 * Builds part of the element tree for the recognized-certificate edit screen: the
 * ValidateEntireChain checkbox, the third cell of row 6, and all of row 7, whose three cells hold
 * the "Allow Other" label, the AllowOther checkbox and an empty validation cell. Each method
 * creates its element only while the backing field is still null, then sets its Controller, Id,
 * ParentElement and children. Calling the row 7 method builds the whole row, because it creates
 * each cell and each cell creates its own label or checkbox. Parent and label links are read from
 * fields at creation time, so those elements must already exist. Checkboxes bind their value to
 * the current model through a deferred lambda, and they attach a node identifier to the model
 * field when that field is present and enabled.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    /// <summary>
    /// Generated Controller for Screen Record, ID Community.Certificatekb.RecognizedCertificateEdit
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        
        #region ValidateEntireChain
        
        /// <summary>
        /// Initialize the chkValidateEntireChain element within the Certificatekb/RecognizedCertificateEdit screen
        /// </summary>
        public virtual void InitializeValidateEntireChainElement()
        {
            // The null guard makes the method idempotent: a second call changes nothing, and it
            // does not re-read the model. This means the NodeId block below runs at most once per
            // controller instance, even if CurrentRecognizedCertificate changes later.
            if ((this._chkValidateEntireChain == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start empty
                // and refer to the same object.
                StringValueWrapper labelSentenceValues = new StringValueWrapper("");
                this._chkValidateEntireChain = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkValidateEntireChain");
                this._chkValidateEntireChain.Controller = ((MVCControllerBase)(this));
                this._chkValidateEntireChain.Id = "chkValidateEntireChain";
                this._chkValidateEntireChain.Name = "chkValidateEntireChain";
                // The lambda is stored, not evaluated, so the checkbox reads ValidateEntireChain
                // from whatever CurrentRecognizedCertificate holds when the node is used.
                // Evaluating it while the certificate has no value would fail on .Value.
                this._chkValidateEntireChain.ValueNode = (() => (base.Model.CurrentRecognizedCertificate.Value.ValidateEntireChain));
                // The parent is read from the row 6, cell 2 field at this moment. If that cell has
                // not been initialized yet, the checkbox gets a null parent, and the null guard
                // prevents it from being fixed on a later call.
                this._chkValidateEntireChain.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2;
                this._chkValidateEntireChain.HelpText = ((IValueWrapper<string>)(labelSentenceValues));
                this._chkValidateEntireChain.Title = ((IValueWrapper<string>)(labelSentenceValues));
                // The label link is copied from the field now. If the label has not been created
                // before this call, AssociatedLabel stays null.
                this._chkValidateEntireChain.AssociatedLabel = this._lblValidateEntireChainLabel;
                // The identifier is attached only when all three conditions hold, checked left to
                // right so the later ones never dereference a missing certificate or field. If the
                // certificate has no value, the field is null or IsEnabled is false, NodeId on the
                // model is left as it was.
                if (((base.Model.CurrentRecognizedCertificate.HasValue) 
                            && (!(object.ReferenceEquals(base.Model.CurrentRecognizedCertificate.Value.ValidateEntireChain, null)) 
                            && base.Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.IsEnabled)))
                {
                    // The identifier wraps the model field and records the element name, the
                    // visible label text and the sentence code. The name matches the checkbox Id
                    // and Name above, so renaming one without the other splits the link between
                    // the form field and its model node.
                    MVCViewElementNodeIdentifier formFieldIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.ValidateEntireChain);
                    formFieldIdentifier.Name = "chkValidateEntireChain";
                    formFieldIdentifier.Label = ((IValueWrapper<string>)(new StringValueWrapper("Validate Entire Chain:")));
                    formFieldIdentifier.SentenceCode = ((IValueWrapper<string>)(new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.chkValidateEntireChain")));
                    base.Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.NodeId = formFieldIdentifier;
                }
            }
        }

        #endregion
        
        #region Row6Cell3Element
        
        /// <summary>
        /// Creates the third cell of row 6, styled "Validation", with no child elements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 == null))
            {
                // The null passed to the cell constructor is kept as is. Unlike the label and
                // field cells, no ChildElements collection is assigned here, so this cell holds no
                // children.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell3";
                // The CssClass sets the column role used throughout this table: "Label" for the
                // first cell, "Field" for the second and "Validation" for the third.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3.CssClass = "Validation";
                // The parent row 6 field must already be set, or this cell's ParentElement is
                // null.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6;
            }
        }
        
        #endregion
        
        #region Row7Element
        
        #region Row7Cell1Element
        
        /// <summary>
        /// Builds row 7 of the certificate info table and, through the cell methods, every element
        /// inside it, so a single call produces the whole row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 == null))
            {
                // The row is assigned to its field before any cell is created, because each cell
                // method reads this field for its own ParentElement.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7 = new MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7";
                // The row's parent is the certificate info table field as it stands now, so that
                // table must be created first.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                // A fresh Cells collection is created only on first initialization. Cells are
                // added right after each cell method runs, in order 1, 2, 3, which is also their
                // display order.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells = new MVCViewTableCellCollection();
                // Each cell method must run before its Add, otherwise the cell field is still null
                // and null would be added. If a cell was already initialized elsewhere, its method
                // does nothing and the existing instance is added.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1);
                // Cell 2 builds the AllowOther checkbox, which copies the label from the field.
                // Running cell 1 first ensures the label exists, so the checkbox's AssociatedLabel
                // is not null.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3);
            }
        }

        /// <summary>
        /// Creates the label cell of row 7 and places the "Allow Other" label inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell1";
                // The "Label" class marks this as the first of the three column cells.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.CssClass = "Label";
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
                // ChildElements is created before the label method runs, so the Add below always
                // has a collection to add to.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label method uses this cell's field as its ParentElement, which is safe here
                // because the field was assigned a few lines earlier.
                this.InitializeAllowOtherLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1.ChildElements.Add(this._lblAllowOtherLabel);
            }
        }

        /// <summary>
        /// Initialize the lblAllowOtherLabel element within the Certificatekb/RecognizedCertificateEdit screen
        /// </summary>
        public virtual void InitializeAllowOtherLabelElement()
        {
            // This guard makes label creation happen only once, including the screen-code
            // registration and the attribute setup below.
            if ((this._lblAllowOtherLabel == null))
            {
                // The screen code is passed to AddIfNew on IncludedScreenCodes before the label is
                // created. The same code is used as the sentence code of both the label and the
                // checkbox.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The label is constructed with the checkbox's sentence code, not a label-specific
                // one, so the label and the AllowOther checkbox share one text key.
                this._lblAllowOtherLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.chkAllowOther");
                this._lblAllowOtherLabel.Controller = ((MVCControllerBase)(this));
                this._lblAllowOtherLabel.Id = "lblAllowOtherLabel";
                this._lblAllowOtherLabel.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell1;
                // This value must equal the checkbox Id "chkAllowOther". It is the only thing that
                // ties the label to its control, so changing either Id means changing both.
                this._lblAllowOtherLabel.AssociatedElementId = ("chkAllowOther");
                // The escaped quotes produce the visible text Allow "Other" Validation:, and the
                // same string is reused as the checkbox's identifier label.
                this._lblAllowOtherLabel.Text = ((IValueWrapper<string>)(new StringValueWrapper("Allow \"Other\" Validation:")));
                // This branch runs only when Text is a StringFormatValueWrapper. In that case the
                // format arguments are exposed to the page as a data attribute.
                if ((this._lblAllowOtherLabel.Text is StringFormatValueWrapper))
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper formatLblAllowOtherLabel = ((StringFormatValueWrapper)(this._lblAllowOtherLabel.Text));
                    // Each format value becomes one tuple of an empty first item and its text.
                    foreach (IValueWrapper<string> __currentFormatValue in formatLblAllowOtherLabel.Values)
                    {
                        // A value without HasValue becomes an empty string instead of being
                        // dropped, so the list keeps one entry per format value. For example,
                        // values "A" and an empty wrapper produce ("", "A") and ("", "").
                        formatValues.Add(new Tuple<string, string>(string.Empty, ((__currentFormatValue.HasValue) 
                                        ? (__currentFormatValue.Value) : (string.Empty))));
                    }
                    // The list is serialized with the HTML-attribute helper and stored under
                    // data-sentencevalues. Assigning by key replaces any earlier value of that
                    // attribute.
                    this._lblAllowOtherLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
            }
        }

        #endregion

        #region Row7Cell2Element
        
        /// <summary>
        /// Creates the field cell of row 7 and places the AllowOther checkbox inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell2Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell2";
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
                // ChildElements is created before the checkbox method runs, so the Add that
                // follows always has a collection to add to.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox's ParentElement is this cell's field, which is already set at this
                // point.
                this.InitializeAllowOtherElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2.ChildElements.Add(this._chkAllowOther);
            }
        }
        
        /// <summary>
        /// Initialize the chkAllowOther element within the Certificatekb/RecognizedCertificateEdit screen
        /// </summary>
        public virtual void InitializeAllowOtherElement()
        {
            // The null guard means the model NodeId below is assigned at most once, on the first
            // call, for whichever certificate is current at that time.
            if ((this._chkAllowOther == null))
            {
                // One empty wrapper is shared by HelpText and Title, the same as for the
                // ValidateEntireChain checkbox.
                StringValueWrapper labelSentenceValues = new StringValueWrapper("");
                this._chkAllowOther = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkAllowOther");
                this._chkAllowOther.Controller = ((MVCControllerBase)(this));
                this._chkAllowOther.Id = "chkAllowOther";
                this._chkAllowOther.Name = "chkAllowOther";
                // The stored lambda is deferred, so the value always reflects the current model's
                // AllowOther field, and it needs CurrentRecognizedCertificate to hold a value when
                // it is read.
                this._chkAllowOther.ValueNode = (() => (base.Model.CurrentRecognizedCertificate.Value.AllowOther));
                this._chkAllowOther.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell2;
                this._chkAllowOther.HelpText = ((IValueWrapper<string>)(labelSentenceValues));
                this._chkAllowOther.Title = ((IValueWrapper<string>)(labelSentenceValues));
                // The label is copied now. Within row 7 the label cell is created first, so this
                // field is normally set. Calling this method directly before the label method
                // would leave AssociatedLabel null.
                this._chkAllowOther.AssociatedLabel = this._lblAllowOtherLabel;
                // The short-circuit order protects each step: the value is checked first, then the
                // field for null, then IsEnabled. When any check fails, the model field's NodeId
                // is left untouched.
                if (((base.Model.CurrentRecognizedCertificate.HasValue) 
                            && (!(object.ReferenceEquals(base.Model.CurrentRecognizedCertificate.Value.AllowOther, null)) 
                            && base.Model.CurrentRecognizedCertificate.Value.AllowOther.IsEnabled)))
                {
                    // The identifier carries the same name, label text and sentence code as the
                    // label and checkbox above. These strings must stay in step with them for the
                    // form field to match its model node.
                    MVCViewElementNodeIdentifier formFieldIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.AllowOther);
                    formFieldIdentifier.Name = "chkAllowOther";
                    formFieldIdentifier.Label = ((IValueWrapper<string>)(new StringValueWrapper("Allow \"Other\" Validation:")));
                    formFieldIdentifier.SentenceCode = ((IValueWrapper<string>)(new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.chkAllowOther")));
                    base.Model.CurrentRecognizedCertificate.Value.AllowOther.NodeId = formFieldIdentifier;
                }
            }
        }
        
        #endregion
        
        #region Row7Cell3Element
        
        /// <summary>
        /// Creates the empty third cell of row 7, matching the row 6 validation cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow7Cell3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3 = new MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.Controller = this;
                // The Id spells out the full chain of ancestor elements, joined with underscores,
                // ending in trRow7_tdCell3. It stays unique only as long as it mirrors this cell's
                // actual position in the tree.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow7_tdCell3";
                // With no ChildElements collection assigned, this cell holds no elements of its
                // own and serves as the row's validation column.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7TdCell3.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow7;
            }
        }
        
        #endregion
        
        #endregion
        
    }
}
