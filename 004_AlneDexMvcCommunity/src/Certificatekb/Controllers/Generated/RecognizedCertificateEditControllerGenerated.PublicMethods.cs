/*
 * Lazily builds part of a view-element tree for a certificate edit page: labels, a check box,
 * table cells, rows, a table and a field set. Each element lives in a field and is created only
 * while that field is null, so repeated calls reuse the same instance. A container's initializer
 * creates itself, gives itself an empty child or cell collection, then calls each child's
 * initializer and appends that field in order, so one call builds the whole subtree beneath it.
 * Children copy their parent's field into ParentElement when constructed, so a parent must be
 * initialized before its children. If a child is built first, its ParentElement stays null,
 * because its initializer is skipped on every later call. The check box reads its value through a
 * deferred lambda over Model.CurrentRecognizedCertificate and tags the matching model node with an
 * identifier named after the control.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		#region Public methods
		/// <summary>
		/// Creates the non-repudiation label once. Its ParentElement is whatever the row 4, cell 2
		/// field holds at this moment, so that cell's initializer should have run first.
		/// </summary>
		public virtual void InitializeNonRepudiation1GenElement()
		{
			if (_lblNonRepudiation1Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string and any change to the wrapper reaches all of them.
				var sentencePatternLblNonRepudiation1Gen = new StringValueWrapper("Non-Repudiation");
				_lblNonRepudiation1Gen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblNonRepudiation1Gen")
				{
					Controller = this,
					Id = "lblNonRepudiation1Gen",
					ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2,
					HelpText = sentencePatternLblNonRepudiation1Gen,
					Title = sentencePatternLblNonRepudiation1Gen,
					Text = sentencePatternLblNonRepudiation1Gen
				};
				// The placeholder attribute is written only when Text holds a
				// StringFormatValueWrapper. For any other wrapper type the label gets no
				// data-sentencevalues attribute.
				if (_lblNonRepudiation1Gen.Text is StringFormatValueWrapper)
				{

					List<object> genlblNonRepudiation1GenPlaceholders = new List<object>();
					StringFormatValueWrapper valueWrapper = _lblNonRepudiation1Gen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						// Each format value becomes an object with an empty BaseKey and the value
						// as SubKey, or an empty SubKey when the value is unset. For example,
						// values "A" and one unset give
						// [{BaseKey:"",SubKey:"A"},{BaseKey:"",SubKey:""}].
						genlblNonRepudiation1GenPlaceholders.Add(new { BaseKey = string.Empty, SubKey = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized for use as an HTML attribute and stored under a fixed
					// key, replacing any earlier entry with that key.
					_lblNonRepudiation1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genlblNonRepudiation1GenPlaceholders);
				}
			}
		}
		/// <summary>
		/// Builds row 4's third cell, which holds the key-encipherment check box followed by its
		/// label, appended in that order.
		/// </summary>
		public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell3Element()
		{
			if (_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 == null)
			{
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell3",
					ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4
				};
				// The collection must exist before the Adds below; without this assignment they
				// would run against a null ChildElements.
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs before its field is read by Add. If the check box
				// was already built, the existing instance is appended and keeps the ParentElement
				// it got at creation.
				InitializeKeyEnciphermentElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3.ChildElements.Add(_chkKeyEncipherment);
				InitializeKeyEnciphermentGenElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3.ChildElements.Add(_lblKeyEnciphermentGen);
			}
		}
		public virtual void InitializeKeyEnciphermentElement()
		{
			if (_chkKeyEncipherment == null)
			{
				// The check box gets an empty help text and title and no Text of its own; the
				// visible caption comes from the separate label added after it in the same cell.
				var sentencePatternChkKeyEncipherment = new StringValueWrapper("");
				_chkKeyEncipherment = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkKeyEncipherment")
				{
					Controller = this,
					Id = "chkKeyEncipherment",
					Name = "chkKeyEncipherment",
					ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.KeyEncipherment; },
					ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3,
					HelpText = sentencePatternChkKeyEncipherment,
					Title = sentencePatternChkKeyEncipherment
				};
				// The checks run left to right and stop at the first false one: no certificate, a
				// null KeyEncipherment node or a disabled node leaves NodeId untouched. The null
				// check must come before the IsEnabled read.
				if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.KeyEncipherment != null && Model.CurrentRecognizedCertificate.Value.KeyEncipherment.IsEnabled)
				{
					// The identifier wraps the model node and takes the same name as the check
					// box's Name, "chkKeyEncipherment". Storing it on the node links that model
					// value to this control.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.KeyEncipherment);
					nodeId.Name = "chkKeyEncipherment";
					Model.CurrentRecognizedCertificate.Value.KeyEncipherment.NodeId = nodeId;
				}

			}
		}
		/// <summary>
		/// Builds the key-encipherment caption with the same pattern as the non-repudiation label.
		/// It shares the check box's parent cell, so that cell's field must be set before this
		/// runs.
		/// </summary>
		public virtual void InitializeKeyEnciphermentGenElement()
		{
			if (_lblKeyEnciphermentGen == null)
			{
				var sentencePatternLblKeyEnciphermentGen = new StringValueWrapper("Key Encipherment");
				_lblKeyEnciphermentGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblKeyEnciphermentGen")
				{
					Controller = this,
					Id = "lblKeyEnciphermentGen",
					ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3,
					HelpText = sentencePatternLblKeyEnciphermentGen,
					Title = sentencePatternLblKeyEnciphermentGen,
					Text = sentencePatternLblKeyEnciphermentGen
				};
				// As with the other label, placeholder data is produced only when Text is a
				// StringFormatValueWrapper.
				if (_lblKeyEnciphermentGen.Text is StringFormatValueWrapper)
				{

					List<object> genlblKeyEnciphermentGenPlaceholders = new List<object>();
					StringFormatValueWrapper valueWrapper = _lblKeyEnciphermentGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						// An unset value yields an empty SubKey rather than a null one, so every
						// entry carries both keys.
						genlblKeyEnciphermentGenPlaceholders.Add(new { BaseKey = string.Empty, SubKey = item.HasValue ? item.Value : string.Empty });
					}
					_lblKeyEnciphermentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(genlblKeyEnciphermentGenPlaceholders);
				}
			}
		}
		/// <summary>
		/// Builds the "Allowed Actions" field set inside row 2, cell 1 of the general-information
		/// step table. SentenceCode and Legend give its caption, and its single child is the
		/// allowed-actions table.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet = new MVCViewFieldSet()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1,
					SentenceCode = "Community.Certificatekb.RecognizedCertificateEdit.swAllowedActions",
					Legend = new StringValueWrapper("Allowed Actions")
				};
				// The child collection is created before the table initializer runs and before the
				// Add; the table reads this field set's field as its ParentElement.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable);
			}
		}
		/// <summary>
		/// Builds the allowed-actions table with CSS class "Form" and appends rows 0 through 5 in
		/// ascending order. Each row initializer runs just before its Add, so the row's
		/// ParentElement refers to this table.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet
				};
				// This collection must exist before any row is appended, and each row must be
				// built before its field is added.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow1);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow2Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow2);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow3Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow3);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow4Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow4);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5);
			}
		}
		/// <summary>
		/// Builds row 0 of the allowed-actions table. Rows keep their children in Cells, an
		/// MVCViewTableCellCollection, rather than in ChildElements as cells and tables do.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable
				};
				// Cells are appended as cell 1, 2 and 3 in order, each initialized just before it
				// is added so its ParentElement is this row.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell2);
				InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell3);
			}
		}
		/// <summary>
		/// Builds the first cell of row 0 with CSS class "Label". Its only child is the
		/// register-company label.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow0Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0
				};
				// The child collection is assigned before the label initializer runs, following
				// the same create-then-append order as every container here.
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer runs after this cell's field is assigned and before Add
				// reads _lblRegisterCompanyLabel.
				InitializeRegisterCompanyLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow0TdCell1.ChildElements.Add(_lblRegisterCompanyLabel);
			}
		}
		#endregion
	}
}
