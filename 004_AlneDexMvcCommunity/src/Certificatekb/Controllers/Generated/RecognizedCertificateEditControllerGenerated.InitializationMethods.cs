/*
 * Builds the view element tree for rows 3 and 4 of the allowed-actions table inside the
 * general-information step of the main form. Each Initialize method creates its element only when
 * the backing field is still null, sets the controller, id and parent, then runs its children's
 * initializers and adds their fields to its Cells or ChildElements collection. Parents are read
 * from fields, so a parent's field must be assigned before a child's initializer runs; each row
 * creates itself before its cells, and each cell before its content. Row 3 holds a label, a Yes/No
 * radio button group bound to the model's SignDocuments value, and a validation cell.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        #region Initialization methods

        /// <summary>
        /// Builds row 3 and its three cells. Its ParentElement is read from the allowed-actions
        /// table field, so that field must already be assigned when this runs; otherwise the row
        /// gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Element()
        {
            // The null check makes repeated calls no-ops: the row is not rebuilt and its cells are
            // not added a second time, so the Cells collection never gets duplicates.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable,
                };
                // A fresh Cells collection is assigned before any Add below, and only on first
                // creation, so the three cells are the collection's only entries from this method.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Each cell initializer runs before the Add that reads its field. Cells are added
                // in the order 1, 2, 3, which by their CssClass values gives Label, Field,
                // Validation left to right.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 3. Its parent is the row 3 field, which the row initializer
        /// assigns before calling this method.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3,
                };
                // The child collection is created here so the label can be added right after its
                // initializer assigns the label field.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The label initializer reads this cell's field as its parent, which is why the
                // cell field is assigned first.
                InitializeSignDocumentsLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1.ChildElements.Add(_lblSignDocumentsLabel);
            }
        }

        /// <summary>
        /// Builds the caption label for the SignDocuments radio group. The label is linked to that
        /// control only by id string, not by reference.
        /// </summary>
        public virtual void InitializeSignDocumentsLabelElement()
        {
            if (_lblSignDocumentsLabel == null)
            {
                // The registered screen code is the prefix of the label's sentence code below:
                // "Community.Certificatekb.RecognizedCertificateEdit" plus ".rdbgSignDocuments".
                IncludedScreenCodes.AddIfNew(@"Community.Certificatekb.RecognizedCertificateEdit");
                // AssociatedElementId "rdbgSignDocuments" equals the Id and Name given to the
                // radio group in InitializeSignDocumentsElement; renaming either side breaks the
                // link between label and control.
                _lblSignDocumentsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocuments")
                {
                    Controller = this,
                    Id = @"lblSignDocumentsLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell1,
			        AssociatedElementId = "rdbgSignDocuments",
                };
                // The label text is a fixed English string; the sentence code passed to the
                // constructor is separate from it.
                _lblSignDocumentsLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Sign Normal Documents:");
				// Only a format-style text gets the sentence-values attribute; a plain text adds
				// no data-sentencevalues attribute.
				if(_lblSignDocumentsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// One entry is added per wrapped value, so the list length equals the number
					// of entries in wrapper.Values.
					var sentenceValues = new System.Collections.Generic.List<object>();
					var wrapper = (_lblSignDocumentsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in wrapper.Values)
					{
						// Each entry has an empty Name; a value without HasValue becomes an empty
						// string. For example, values "A" and one unset value give
						// [{Name:"",Value:"A"},{Name:"",Value:""}].
						sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}
					// The list is serialized with the HTML-attribute helper because it is written
					// into a data- attribute of the label's markup rather than into a script.
					_lblSignDocumentsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Builds the field cell of row 3, which holds the radio group. Its parent is the row 3
        /// field, assigned before this method is called from the row initializer.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The radio group initializer reads this cell's field as its parent, so the cell
                // must be created before that call.
                InitializeSignDocumentsElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2.ChildElements.Add(_rdbgSignDocuments);
            }
        }

        /// <summary>
        /// Builds the SignDocuments radio button group, gives it a Yes/No item creator, and
        /// attaches a node identifier to the model node when that node exists and is enabled.
        /// </summary>
        public virtual void InitializeSignDocumentsElement()
		{
            if (_rdbgSignDocuments == null)
            {
			    // A single empty-string wrapper is shared by HelpText and Title, so both show the
			    // same empty text.
			    var childValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The sentence code passed to the constructor is the FalseText code, the same one
                // given to the item creator for the No item.
                _rdbgSignDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(@"Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsFalseText")
                {
                    Controller = this,
                    Id = @"rdbgSignDocuments",
                    Name = "rdbgSignDocuments",
                    ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.SignDocuments; },
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell2,
					HelpText = childValueWrapper,
					Title = childValueWrapper,
                };
                // AssociatedLabel takes the current value of the label field. On the row
                // initializer path, cell 1 is built before cell 2, so the label is already set
                // here.
                _rdbgSignDocuments.AssociatedLabel = _lblSignDocumentsLabel;
                // The item creator gets the SignDocuments node directly, read now rather than
                // through ValueNode. True is shown as "Yes" with the TrueText sentence code, and
                // false as "No" with the FalseText code.
                _rdbgSignDocuments.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgSignDocuments, Model.CurrentRecognizedCertificate.Value.SignDocuments, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), @"Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsTrueText", @"Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocumentsFalseText");

                // The && chain short-circuits in order: Value is not read when HasValue is false,
                // and IsEnabled is not read when SignDocuments is null. If any test fails, no node
                // identifier is attached and the node keeps whatever NodeId it already had.
                if ((Model.CurrentRecognizedCertificate.HasValue) && (Model.CurrentRecognizedCertificate.Value.SignDocuments != null) && (Model.CurrentRecognizedCertificate.Value.SignDocuments.IsEnabled))
                {
                    // The identifier repeats the control's name, the label's text and the label's
                    // sentence code, so these four strings must stay in step when any of them
                    // changes.
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.SignDocuments);
                    nodeId.Name = "rdbgSignDocuments";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sign Normal Documents:");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgSignDocuments");
                    Model.CurrentRecognizedCertificate.Value.SignDocuments.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the validation cell of row 3. Unlike cells 1 and 2, no ChildElements collection
        /// is assigned and no child is added here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow3_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3,
                };
            }
        }

        /// <summary>
        /// Builds row 4 the same way as row 3: it is parented to the allowed-actions table field,
        /// gets a new Cells collection, and has three cells initialized and added in order 1, 2, 3.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow4",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable,
                };
                // As in row 3, the collection is assigned only on first creation, so repeat calls
                // never add the cells twice.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Each cell initializer must run before the Add that reads its field; otherwise a
                // null entry would be added to Cells.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 4. Its parent is the row 4 field, which the row 4
        /// initializer assigns before calling here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow4_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4,
                };
                // The child collection is created before the label initializer so the label can be
                // added as soon as its field is set.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The label initializer runs first so that the field added on the next line is
                // set. It reads this cell's field as its parent, just as the row 3 label does.
                InitializeSignDocumentsWithRepresentationLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4TdCell1.ChildElements.Add(_lblSignDocumentsWithRepresentationLabel);
            }
        }
        #endregion
    }
}
