/*
 * Builds part of a form's view-element tree on demand: the fourth and fifth rows of an
 * allowed-actions table, their cells, two labels and a yes/no radio button group bound to a flag
 * on the model's current certificate. Each Initialize method does its work only while its backing
 * field is null, so a second call changes nothing and the existing instance stays in use. Row and
 * cell methods assign their own field first, then create the child collection, call each child's
 * initializer and add that child's field. This order matters because every child reads its
 * ParentElement from the parent's field when it is built, and the radio group also reads the
 * label's field.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        
        /// <summary>
        /// Builds the label for the sign-representative-documents radio group; its ParentElement is
        /// read from the row-4 first-cell field, which is null unless that cell was built first.
        /// </summary>
        public virtual void InitializeSignDocumentsWithRepresentationLabelElement()
        {
            if ((_lblSignDocumentsWithRepresentationLabel == null))
            {
                // The same screen code is passed here and in the data-encryption label method, so
                // both labels register it with IncludedScreenCodes through AddIfNew.
                Fenlalio.CommonLibrary.MvcLib.Controllers.CollectionExtensions.AddIfNew<string>(this.IncludedScreenCodes, "Community.Certificatekb.RecognizedCertificateEdit");
                // The constructor takes the label's sentence code, and AssociatedElementId matches
                // the Id given to the radio group below, which is how the label is tied to that
                // control.
                this._lblSignDocumentsWithRepresentationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsWithRepresentation"))
                {
                            Controller = this,
                            Id = "lblSignDocumentsWithRepresentationLabel",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1,
                            AssociatedElementId = "rdbgSignDocumentsWithRepresentation",
                };
                // The label text is the fixed string wrapped in a plain StringValueWrapper; the
                // sentence code passed to the constructor is held separately.
                this._lblSignDocumentsWithRepresentationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(("Sign Representative Documents:"));
                // Only when the text is a StringFormatValueWrapper are its format values written
                // to a data-sentencevalues HTML attribute; otherwise the label gets no such
                // attribute.
                if ((this._lblSignDocumentsWithRepresentationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // One entry per format value, in the order the wrapper yields them, each with
                    // an empty Key.
                    System.Collections.Generic.List<object> valuesHtmlAttributeList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValues = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblSignDocumentsWithRepresentationLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValues.Values)
                    {
                        // A value without HasValue becomes an empty string, so the list always has
                        // as many entries as there are values; for example, values "A" and one
                        // unset value give two entries whose Value fields are "A" and "".
                        valuesHtmlAttributeList.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // Setting the attribute by key replaces any earlier data-sentencevalues entry
                    // instead of adding a second one.
                    this._lblSignDocumentsWithRepresentationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesHtmlAttributeList);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 4, styled "Field", which holds the
        /// sign-representative-documents radio group.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell2Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2 == null))
            {
                // The cell is stored in its field before its child is built, so the radio group's
                // ParentElement resolves to this cell and not to null.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                            Controller = this,
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow4_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4,
                };
                // ChildElements must exist before the Add below, because a new cell is built here
                // without one.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the radio group was already built, this call does nothing and the Add below
                // attaches that same instance.
                this.InitializeSignDocumentsWithRepresentationElement();
                // The group is added only when this cell is first created; later calls skip the
                // whole block, so the group is not added twice.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2.ChildElements.Add(this._rdbgSignDocumentsWithRepresentation);
            }
        }
        
        /// <summary>
        /// Builds the radio group that shows and edits the SignDocumentsWithRepresentation node of
        /// the model's current certificate.
        /// </summary>
        public virtual void InitializeSignDocumentsWithRepresentationElement()
        {
            if ((this._rdbgSignDocumentsWithRepresentation == null))
            {
                // One empty text wrapper is shared by HelpText and Title, so both show nothing.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emtpyText16BEC0D = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor receives the false-text sentence code, and Name and Id are both
                // set to the value the label's AssociatedElementId points to.
                this._rdbgSignDocumentsWithRepresentation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsWithRepresentationFalseText"))
                {
                            Controller = this,
                            Id = "rdbgSignDocumentsWithRepresentation",
                            Name = "rdbgSignDocumentsWithRepresentation",
                            ValueNode = delegate() { return this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation; },
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2,
                            HelpText = emtpyText16BEC0D,
                            Title = emtpyText16BEC0D,
                };
                // This reads the label field as it is now, so the label method must run before
                // this one for the group to get a label instead of null.
                this._rdbgSignDocumentsWithRepresentation.AssociatedLabel = this._lblSignDocumentsWithRepresentationLabel;
                // Unlike ValueNode, the creator receives the node read once, right now, together
                // with "Yes" and "No" display texts and the true and false sentence codes in that
                // order.
                this._rdbgSignDocumentsWithRepresentation.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgSignDocumentsWithRepresentation, this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), ("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsWithRepresentationTrueText"), ("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsWithRepresentationFalseText"));
                // A node identifier is attached only when three things hold: the certificate has a
                // value, its node is not null, and the node is enabled; in any other case NodeId
                // is left unchanged.
                if (this.Model.CurrentRecognizedCertificate.HasValue)
                {
                    if ((!object.ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation, null)))
                    {
                        // If node is enabled then set node Id only when it is not null.
                        if (this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation.IsEnabled)
                        {
                            // The identifier wraps the node itself and receives the same name,
                            // label text and sentence code as the group and its label, so the node
                            // can be matched back to this control.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation);
                            nodeIdentifier.Name = "rdbgSignDocumentsWithRepresentation";
                            nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sign Representative Documents:");
                            nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsWithRepresentation");
                            // Assigning NodeId changes the model node, so this step takes effect
                            // the first time the group is built and not again while the group
                            // field stays set.
                            this.Model.CurrentRecognizedCertificate.Value.SignDocumentsWithRepresentation.NodeId = nodeIdentifier;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of row 4, styled "Validation"; unlike the other cells, this one
        /// gets no child collection and no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell3Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                            Controller = this,
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow4_tdCell3",
                            CssClass = "Validation",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4,
                };
            }
        }
        
        /// <summary>
        /// Builds row 5 of the allowed-actions table, parented to the table field, which must
        /// already be set for the row to hang under it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 == null))
            {
                // The row is stored in its field before any cell is built, because each cell reads
                // this field as its ParentElement.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                            Controller = this,
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable,
                };
                // The cells collection is created here, so each Add below puts its cell into a
                // new, empty collection.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added in the order 1, 2, 3, and that fixes their order in
                // the row; each Add uses the field the call just before it set.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 5, styled "Label", which holds the data-encryption label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1 == null))
            {
                // As with the other cells, the field is set before the child is built so the
                // label's ParentElement points to this cell.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                            Controller = this,
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5_tdCell1",
                            CssClass = "Label",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5,
                };
                // A new child collection is created only here, inside the null check, so an
                // existing cell keeps its children.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the label already exists, this call leaves it unchanged and the Add below
                // attaches that same instance.
                this.InitializeDataEncryptionLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1.ChildElements.Add(this._lblDataEncryptionLabel);
            }
        }
        
        /// <summary>
        /// Builds the data-encryption label by the same steps as the sign-representative-documents
        /// label, with its own sentence code, text and associated Id.
        /// </summary>
        public virtual void InitializeDataEncryptionLabelElement()
        {
            if ((this._lblDataEncryptionLabel == null))
            {
                // This screen code is the same one the other label registers, so both labels draw
                // on the same entry in IncludedScreenCodes.
                Fenlalio.CommonLibrary.MvcLib.Controllers.CollectionExtensions.AddIfNew<string>(this.IncludedScreenCodes, "Community.Certificatekb.RecognizedCertificateEdit");
                // AssociatedElementId names the data-encryption radio group, which must carry that
                // Id for the label to point at it.
                this._lblDataEncryptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(("Community.Certificatekb.RecognizedCertificateEdit.rdbgDataEncryption"))
                {
                            Controller = this,
                            Id = "lblDataEncryptionLabel",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell1,
                            AssociatedElementId = "rdbgDataEncryption",
                };
                // The label text is the fixed string held in a plain wrapper, while the sentence
                // code stays in the constructor argument.
                this._lblDataEncryptionLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(("Encrypt/Decrypt Data:"));
                // As with the other label, the data-sentencevalues attribute is written only when
                // the text is a StringFormatValueWrapper.
                if ((this._lblDataEncryptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> valuesHtmlAttributeList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValues = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblDataEncryptionLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValues.Values)
                    {
                        // Values without HasValue are written as empty strings, so every format
                        // value yields one entry with an empty Key.
                        valuesHtmlAttributeList.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The list is serialized through the helper's HTML-attribute method and stored
                    // under the data-sentencevalues key, replacing any earlier entry.
                    this._lblDataEncryptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesHtmlAttributeList);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 5, styled "Field", which holds the data-encryption radio
        /// group.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell2Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 == null))
            {
                // The cell is stored in its field before its child is built, so the radio group
                // can take this cell as its parent.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                            Controller = this,
                            Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5,
                };
                // The child collection is created fresh, inside the null check, before the group
                // is added.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Whatever _rdbgDataEncryption holds after this call is what the Add below puts
                // into the cell.
                this.InitializeDataEncryptionElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2.ChildElements.Add(this._rdbgDataEncryption);
            }
        }
    }
}
