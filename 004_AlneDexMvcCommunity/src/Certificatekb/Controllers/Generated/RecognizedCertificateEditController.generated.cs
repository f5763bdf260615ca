/*
 * Builds, on demand, part of the view-element tree for editing a recognized certificate: a Yes/No
 * radio-button group for data encryption, a validation cell, and the Actions Scope fieldset with
 * its nested tables, div and explanatory label. Each Initialize method creates its element only
 * while the backing field is still null, so repeated calls are no-ops that keep the first
 * instance. A parent assigns its own field, creates its child collection, calls the child's
 * initializer, and then adds the finished child. The child reads the parent's field for its
 * ParentElement, so the parent field must be set before the child is built. The radio group binds
 * its value to the certificate node in the controller's Model and its texts to sentence codes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.Translator.Models;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Authentication;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Base class for the generated controller <see cref="Controllers.RecognizedCertificateEditController"/>.
	/// </summary>
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		
		#region Element Initialization
		
        #region Element rdbgDataEncryption
        /// <summary>
        /// Creates the data-encryption radio group once, wires its label and Yes/No item creator,
        /// and tags the model node with an identifier when that node is enabled.
        /// </summary>
        public virtual void InitializeDataEncryptionElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing group,
            // including any changes made to it since it was built.
            if (_rdbgDataEncryption == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // out blank.
                var emptyValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the group reads DataEncryption from the current Model
                // each time it asks rather than capturing it now; ParentElement, however, is read
                // from the row-5 cell field at this moment and is only meaningful if that cell was
                // initialized first.
                _rdbgDataEncryption = new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateEdit.rdbgDataEncryptionFalseText")
                {
                    Controller = this,
                    Id = "rdbgDataEncryption",
                    Name = "rdbgDataEncryption",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.DataEncryption,
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper
                };
                
				// AssociatedLabel takes whatever the label field holds right now, so the label has
				// to be initialized before this method for the association to be set.
				_rdbgDataEncryption.AssociatedLabel = _lblDataEncryptionLabel;
                // Unlike ValueNode, the DataEncryption node passed here is evaluated once, when
                // this line runs. The creator gets the literal Yes/No display texts plus the true
                // and false sentence codes for the two options.
                _rdbgDataEncryption.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgDataEncryption, Model.CurrentRecognizedCertificate.Value.DataEncryption, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateEdit.rdbgDataEncryptionTrueText", "Community.Certificatekb.RecognizedCertificateEdit.rdbgDataEncryptionFalseText");
				
				// The identifier is attached only when all three checks pass: a certificate is
				// present, its DataEncryption node exists, and that node is enabled. In every
				// other case NodeId is left as it was.
				if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.DataEncryption != null && Model.CurrentRecognizedCertificate.Value.DataEncryption.IsEnabled)
				{
					// The identifier wraps the node itself and carries the element name, a display
					// label and a sentence code. After it is attached, the model node can be
					// matched back to this radio group by name.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DataEncryption);
					nodeIdentifier.Name = "rdbgDataEncryption";
					nodeIdentifier.Label = new StringValueWrapper("Encrypt/Decrypt Data:");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.rdbgDataEncryption");
					
					Model.CurrentRecognizedCertificate.Value.DataEncryption.NodeId = nodeIdentifier;
				}
            }
        }
        #endregion
		#region Element tdCell3
		/// <summary>
		/// Creates the third cell of row 5 in the allowed-actions table. It has no children and
		/// uses the Validation CSS class.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell3Element()
		{
			// As with the other initializers, the cell is built only on the first call.
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 == null)
			{
				// The parent is the row-5 field, so that row must already exist for the link to be
				// set.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5_tdCell3",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5
				};
			}
		}
		#endregion
        #region Element fdsActionsScopeFieldSet
        /// <summary>
        /// Builds the Actions Scope fieldset and, through its child initializer, the whole subtree
        /// below it: table, row 0, a cell spanning three columns, a div, an inner table and the
        /// label row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet == null)
            {
                // The fieldset hangs off cell 1 of row 2 in the general-information content table.
                // Its sentence code names the Actions Scope wording for translation.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1,
                    SentenceCode = "Community.Certificatekb.RecognizedCertificateEdit.swActionsScope"
                };
                // The literal legend text is set after construction; the sentence code assigned
                // above belongs to the fieldset element itself.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.Legend = new StringValueWrapper("Actions Scope");
                // The collection is created before the child initializer runs, so the Add below
                // always targets this fresh collection.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs only after the fieldset field is assigned, because the table reads that
                // field as its ParentElement.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable);
            }
        }
        #endregion
        #region Element tblActionsScopeTable
        /// <summary>
        /// Creates the Form-styled table inside the Actions Scope fieldset and gives it a single
        /// row, row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row is built after the table field is set so that its ParentElement resolves
                // to this table.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0);
            }
        }
        #endregion
        #region Element tblActionsScopeTableTrRow0
        /// <summary>
        /// Creates row 0 of the Actions Scope table. Rows hold their children in Cells rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable
                };
                // The row gets a MVCViewTableCellCollection because the row's children are table
                // cells.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1);
            }
        }
        #endregion
        #region Element tblActionsScopeTableTrRow0Cell1
        /// <summary>
        /// Creates the only cell of row 0. It spans three columns and holds the ActionScope div.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 == null)
            {
                // The column span of 3 is set here in the initializer and set again below.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3)
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is created after this cell's field is assigned, because the div takes
                // the cell as its parent.
                InitializeActionScopeDivElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ChildElements.Add(_divActionScopeDiv);
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
        #region Element divActionScopeDiv
        /// <summary>
        /// Creates the div that wraps the inner action-scope table. The div's Id is short, not the
        /// long path form used by the table elements.
        /// </summary>
        public virtual void InitializeActionScopeDivElement()
        {
            if (_divActionScopeDiv == null)
            {
                _divActionScopeDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divActionScopeDiv",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1
                };
                _divActionScopeDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the inner table once this div is in its field, since the table reads
                // _divActionScopeDiv as its parent.
                InitializeActionScopeDivActionScopeTableElement();
                _divActionScopeDiv.ChildElements.Add(_divActionScopeDivTblActionScopeTable);
            }
        }
        #endregion
        #region Element tblActionScopeTable
        /// <summary>
        /// Creates the inner Form table and fills it with three rows, always in the order row 1,
        /// row 2, row 3.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableElement()
        {
            if (_divActionScopeDivTblActionScopeTable == null)
            {
                _divActionScopeDivTblActionScopeTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divActionScopeDiv_tblActionScopeTable",
                    CssClass = "Form",
                    ParentElement = _divActionScopeDiv
                };
                _divActionScopeDivTblActionScopeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 1 holds the instruction label and is added first, so it comes before rows 2
                // and 3 in the collection.
                InitializeActionScopeDivActionScopeTableRow1Element();
                _divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow1);
                
				// Rows 2 and 3 are built and added by their own initializers, following the same
				// build-then-add pattern.
				InitializeActionScopeDivActionScopeTableRow2Element();
                _divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow2);
                
				InitializeActionScopeDivActionScopeTableRow3Element();
                _divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow3);
            }
        }
        #endregion
        #region Element tblActionScopeTableTrRow1
        /// <summary>
        /// Creates row 1 of the inner table with one cell for the instruction label.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow1Element()
        {
            if (_divActionScopeDivTblActionScopeTableTrRow1 == null)
            {
                _divActionScopeDivTblActionScopeTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divActionScopeDiv_tblActionScopeTable_trRow1",
                    ParentElement = _divActionScopeDivTblActionScopeTable
                };
                _divActionScopeDivTblActionScopeTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before it is added; the Add reads the cell field
                // after the initializer has filled it.
                InitializeActionScopeDivActionScopeTableRow1Cell1Element();
                _divActionScopeDivTblActionScopeTableTrRow1.Cells.Add(_divActionScopeDivTblActionScopeTableTrRow1TdCell1);
            }
        }
        #endregion
        #region Element tblActionScopeTableTrRow1Cell1
        /// <summary>
        /// Creates the single cell of row 1 and places the scope-instructions label inside it.
        /// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow1Cell1Element()
        {
            if (_divActionScopeDivTblActionScopeTableTrRow1TdCell1 == null)
            {
                _divActionScopeDivTblActionScopeTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divActionScopeDiv_tblActionScopeTable_trRow1_tdCell1",
                    ParentElement = _divActionScopeDivTblActionScopeTableTrRow1
                };
                _divActionScopeDivTblActionScopeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell's field is set, because the label uses the
                // cell as its ParentElement.
                InitializeSelectTheScopeOptionsTheOptionGenElement();
                _divActionScopeDivTblActionScopeTableTrRow1TdCell1.ChildElements.Add(_lblSelectTheScopeOptionsTheOptionGen);
            }
        }
        #endregion
        #region Element lblSelectTheScopeOptionsTheOptionGen
        /// <summary>
        /// Creates the instruction label and, when its text is a format wrapper, stores the
        /// sentence codes of the format parameters in an HTML data attribute.
        /// </summary>
        public virtual void InitializeSelectTheScopeOptionsTheOptionGenElement()
        {
            if (_lblSelectTheScopeOptionsTheOptionGen == null)
            {
                // One wrapper is used for HelpText, Title and Text, so all three show the same
                // sentence until one of them is replaced.
                var sentenceCodeValueWrapper = new StringValueWrapper("Select the scope options. The options selections are comulative. If no scope is defined, it will be applied to all.");
                _lblSelectTheScopeOptionsTheOptionGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblSelectTheScopeOptionsTheOptionGen")
                {
                    Controller = this,
                    Id = "lblSelectTheScopeOptionsTheOptionGen",
                    ParentElement = _divActionScopeDivTblActionScopeTableTrRow1TdCell1,
                    HelpText = sentenceCodeValueWrapper,
                    Title = sentenceCodeValueWrapper,
                    Text = sentenceCodeValueWrapper,
                };

                // The attribute is written only when Text is a StringFormatValueWrapper; with any
                // other text type the label gets no data-sentencevalues attribute.
                if(_lblSelectTheScopeOptionsTheOptionGen.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();

                    var stringFormatValueWrapper = (_lblSelectTheScopeOptionsTheOptionGen.Text as StringFormatValueWrapper);

                    // One entry is produced per format parameter, in the parameters' order. With
                    // no parameters the list stays empty, and the attribute then holds an empty
                    // list.
                    foreach (var parameter in stringFormatValueWrapper.Values)
                    {
                        // A parameter with no value becomes an empty sentence code. For example,
                        // parameters "X" and one without a value give two entries: sentenceCode
                        // "X" and sentenceCode "", both with an empty categoryCode.
                        list.Add(new {
                            categoryCode = string.Empty,
                            sentenceCode = parameter.HasValue ? parameter.Value : string.Empty
                        });
                    }

                    // The list is serialized with the HTML-attribute helper and stored under the
                    // data-sentencevalues key; any earlier value under that key is replaced.
                    _lblSelectTheScopeOptionsTheOptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        #endregion
		
		#endregion
	}
}
