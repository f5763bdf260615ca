/*
 * Builds part of the controller's view element tree on demand: two rows of a table inside a
 * fieldset, where each row holds a label cell, a field cell and a validation cell. Each Initialize
 * method creates its element only while its backing field is null, then sets ParentElement to an
 * element its caller has already created. Container methods also call their children's
 * initializers and add the resulting fields to their collection. Because of this, a parent field
 * must be set before its children are built. The Name label and text box are linked to each other,
 * and the text box is bound to the Name node of Model.CurrentRecognizedCertificate.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Represents generated base class for MVC controller that is responsible for displaying recognized certificates.
	/// </summary>
	public abstract partial class RecognizedCertificateDisplayControllerGenerated: AlneDex.Mvc.Community.CommunityControllerBase<RecognizedCertificateDisplayModel>
	{
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Element()
		{
			// The null guard makes repeated calls harmless: a second call neither rebuilds the row
			// nor adds its cells again, so Cells never gets duplicates. ParentElement reads the
			// table field, which this method does not set, so that field must be set before the
			// call for the row to get its parent.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 == null)
			{
				// The Id is the chain of container ids joined by underscores, ending in this row's
				// own "trRow1". Every cell Id below extends it with "_tdCellN".
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1 = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable};
				// The row field is assigned before any child initializer runs because each cell
				// reads this field as its ParentElement. Cells must exist before the Add calls
				// below.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each child initializer runs before the Add that reads its field, so the Add
				// receives the newly created cell rather than null. Calling Cell1, Cell2 and Cell3
				// in that order fixes the column order as label, field and validation.
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell1'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell1Element()
		{
			// Same guard: once the cell exists, the call returns without adding the label a second
			// time.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 == null)
			{
				// The CssClass values follow the column: "Label" here, "Field" in the second cell
				// and "Validation" in the third.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1};
				// ChildElements is created before InitializeNameLabelElement because the label's
				// ParentElement reads this cell field, and the Add below needs the collection.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNameLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1.ChildElements.Add(_lblNameLabel);
			}
		}
		
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'lblNameLabel'.
		/// </summary>
		public virtual void InitializeNameLabelElement()
		{
			// The whole body is guarded, so registering the screen code and building the label
			// happen at most once while the field stays set.
			if (_lblNameLabel == null)
			{
				
				// The same screen code is passed again by InitializeCertificateTypeLabelElement
				// for the other label in this table.
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
				// The sentence code is the screen code followed by the id of the element the label
				// describes, "txtName". AssociatedElementId names the same text box id. The same
				// sentence code is given to the text box and to its node identifier in
				// InitializeNameElement.
				_lblNameLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.txtName") {Controller = this, Id = "lblNameLabel", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell1, AssociatedElementId = "txtName"};
				
				// The display text is a fixed literal. The same literal is reused as the node
				// identifier's Label in InitializeNameElement.
				_lblNameLabel.Text = new StringValueWrapper("Name:");
				
				// The block runs only when Text holds a StringFormatValueWrapper. It turns each of
				// that wrapper's Values into a pair with an empty key and the value's text, or an
				// empty string if the value has none. For example, one set value "A" and one unset
				// value give the pairs ("", "A") and ("", "").
				if (_lblNameLabel.Text is StringFormatValueWrapper _lblNameLabel_TextSentenceValueWrapper) {
					var componentSentenceValues = new List<object>();
					foreach (var componentValue in _lblNameLabel_TextSentenceValueWrapper.Values) {
						// Every key is String.Empty, so only the order of the values carries
						// meaning in the resulting list.
						componentSentenceValues.Add(new KeyValuePair<string, string>(String.Empty, componentValue.HasValue ? componentValue.Value : String.Empty));
					}
					// The pair list is serialized for an HTML attribute and stored under
					// "data-sentencevalues" in the label's Attributes.
					_lblNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(componentSentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell2'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell2Element()
		{
			// Same guard and pattern as the label cell, but with CssClass "Field" and the Name
			// text box as its only child.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeNameElement reads _lblNameLabel for AssociatedLabel. The row method
				// calls Cell1 before Cell2, which ensures the label already exists at this point.
				InitializeNameElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2.ChildElements.Add(_txtName);
			}
		}
	
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'txtName'.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			
			// The tooltip wrapper is built on every call, even when _txtName already exists. One
			// instance is shared by HelpText and Title, so both carry the same empty text.
			StringValueWrapper NameTooltip = new StringValueWrapper("");
			if (_txtName == null)
			{
				// Value copies the Name node once at creation, while the ValueNode lambda re-reads
				// Model.CurrentRecognizedCertificate.Value.Name each time it is invoked. This line
				// reads .Value before the HasValue test below, so the model must already hold a
				// certificate here. MaxLength caps entry at 300 characters.
				_txtName = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateDisplay.txtName"){Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => Model.CurrentRecognizedCertificate.Value.Name, ParentElement=_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell2, HelpText = NameTooltip, Title = NameTooltip, Value = Model.CurrentRecognizedCertificate.Value.Name, MaxLength = 300};
				// This is the reverse of the label's AssociatedElementId, so the label and the
				// text box refer to each other.
				_txtName.AssociatedLabel = _lblNameLabel;
				// A node identifier is attached only when a certificate is present, its Name node
				// is non-null and IsEnabled is true. A missing or disabled node keeps whatever
				// NodeId it already had.
				if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.Name != null && Model.CurrentRecognizedCertificate.Value.Name.IsEnabled)
				{
					// The identifier is built from the Name node itself, and then the fields below
					// are filled with the screen-side values.
					var screenID = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.Name);

					
					screenID.Name = "txtName";
					// Label and SentenceCode repeat the text and sentence code given to
					// lblNameLabel, so the node carries the same wording as the screen label.
					screenID.Label = new StringValueWrapper("Name:");
					
					screenID.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.txtName");
					
					// The identifier is written back into the model's Name node, so the model now
					// refers to the element named "txtName".
					Model.CurrentRecognizedCertificate.Value.Name.NodeId = screenID;
				}
			}
		}
				
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell3'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow1Cell3Element()
		{
			// Unlike the label and field cells, the validation cell gets no ChildElements
			// collection and no children here.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1TdCell3 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow1};
			}
		}
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Element()
		{
			// The second row follows the first row's pattern and uses the same table field as
			// ParentElement, so both rows hang under one table.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 == null)
			{
				// The Id differs from row 1 only in its last segment, "trRow2".
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2 = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				// As in row 1, each cell initializer runs before the Add that reads its field,
				// keeping the columns in the order label, field, validation.
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2);
				// The third cell of this row comes from the Row2Cell3 initializer, so its Add
				// relies on that method setting the TrRow2TdCell3 field.
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3);
			}
		}
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell1'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell1Element()
		{
			// Guarded like the other cells, so the certificate type label is added to this cell at
			// most once.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 == null)
			{
				// This is the label column of row 2, parented to the row 2 field set just before
				// this method is called.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2};
				// The collection is created before the label initializer, because the label's
				// ParentElement reads this cell field and the Add below needs the collection.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCertificateTypeLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1.ChildElements.Add(_lblCertificateTypeLabel);
			}
		}
		
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'lblCertificateTypeLabel'.
		/// </summary>
		public virtual void InitializeCertificateTypeLabelElement()
		{
			// Same one-time guard as the Name label.
			if (_lblCertificateTypeLabel == null)
			{
				
				IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");
				// The sentence code and AssociatedElementId both point to "selCertificateType",
				// the element placed in the next cell of this row.
				_lblCertificateTypeLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.selCertificateType") {Controller = this, Id = "lblCertificateTypeLabel", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell1, AssociatedElementId = "selCertificateType"};
				
				// The display text is a fixed literal, "Certificate Type:".
				_lblCertificateTypeLabel.Text = new StringValueWrapper("Certificate Type:");
				
				// Same conversion as for the Name label: each value in a StringFormatValueWrapper
				// becomes a pair with an empty key, and an unset value becomes an empty string.
				if (_lblCertificateTypeLabel.Text is StringFormatValueWrapper _lblCertificateTypeLabel_TextSentenceValueWrapper) {
					var componentSentenceValues = new List<object>();
					foreach (var componentValue in _lblCertificateTypeLabel_TextSentenceValueWrapper.Values) {
						componentSentenceValues.Add(new KeyValuePair<string, string>(String.Empty, componentValue.HasValue ? componentValue.Value : String.Empty));
					}
					// The list is stored as JSON under "data-sentencevalues" only when the pattern
					// test above succeeds. Otherwise the attribute is not set here.
					_lblCertificateTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(componentSentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Initializes <see cref="RecognizedCertificateDisplayControllerGenerated"/> element identified as 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell2'.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell2Element()
		{
			// This is the field column of row 2, guarded like the others so the certificate type
			// element is not added twice.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 == null)
			{
				// CssClass "Field" matches the second cell of row 1, and the parent is the row 2
				// field.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeCertificateTypeElement must set _selCertificateType before the Add
				// below reads it, which is why the call comes first.
				InitializeCertificateTypeElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2.ChildElements.Add(_selCertificateType);
			}
		}
	
	}
}
