/*
 * Builds part of the edit screen's element tree: the third cell of row 3, rows 4 and 5 of the
 * certificate info table, and the label and text box for the OCSP location. Each initializer
 * creates its element only when the backing field is still null, sets the controller, a DOM id and
 * a parent, and for rows and cells fills a child collection by calling the child initializers
 * before adding the results. Parents must be built first, because each child reads the parent's
 * field at creation time to set its ParentElement. Within row 4 the label cell comes before the
 * field cell, so the text box can link to an existing label. The text box binds to the OCSP
 * location of the current certificate and posts back to the ChangedAddress action when its value
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Controllers;



namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller for the RecognizedCertificateEdit controller in AlneDexMvcCommunity in Community.
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        #region  Methods
        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell3Element() 
        {
            // The null check makes this initializer idempotent: a second call, or a call after the
            // cell was assigned elsewhere, leaves the existing instance untouched.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 == null) 
            {
                // Cell 3 of row 3 has the "Validation" class and, unlike the label and field
                // cells, gets no ChildElements collection here.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3 = new MVCViewTableCell();
                // Each element keeps a reference back to this controller, which the other
                // initializers in this class also set on every element they create.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3.Controller = this;
                // The id strings the path from the form down to this cell with underscores, so it
                // is unique within the page as long as the path is.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell3";
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3.CssClass = "Validation";
                // This reads the row 3 field as it is right now; if this method runs before row 3
                // is built, ParentElement stays null and is not updated later, because the null
                // check skips any second run.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3;
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Element() 
        {
            // Row 4 is created once; later calls return without rebuilding its cells.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 == null) 
            {
                // The row field is assigned before any child initializer runs, so the cells built
                // below find a non-null parent when they read this field.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4";
                // The row attaches to the certificate info table field, which must already exist
                // for the parent link to be set.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                // A fresh cell collection is made only on first creation, so calling this again
                // cannot add the three cells twice.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells = new MVCViewTableCellCollection();
                // Each child is initialized right before it is added, so the Add calls below pass
                // the field that the child initializer has just filled, or the instance it left in
                // place.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1);
                // The label cell (cell 1) is built before the field cell (cell 2) on purpose: the
                // text box created inside cell 2 links to the OCSP label, which exists only after
                // cell 1 has been built.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2);
                // Cell 3 is the validation cell; the order of these calls sets the order of cells
                // in the row: label, field, validation.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell1Element() 
        {
            // Same lazy pattern as the other cells: nothing is rebuilt if the field is already
            // set.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 == null) 
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell1";
                // The "Label" class marks the first of the three cells that each row here uses:
                // label, field, validation.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4;
                // The cell holds its content in a generic element collection, filled here with
                // exactly one child, the OCSP label.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, which the label needs because
                // it reads the field for its ParentElement.
                this.InitializeOCSPLocationLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1.ChildElements.Add(_lblOCSPLocationLabel);
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeOCSPLocationLabelElement() 
        {
            // The label is created once; the null check also keeps a second call from registering
            // the screen code or rewriting attributes again.
            if (_lblOCSPLocationLabel == null) 
            {
                // The label's sentence code below starts with this screen code, and it is added to
                // the base controller's IncludedScreenCodes before the label is created.
                base.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The constructor argument is a sentence code, the same one used by the text box
                // and by its node identifier, which ties the label, field and node to one text
                // entry.
                _lblOCSPLocationLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.txtOCSPLocation");
                _lblOCSPLocationLabel.Controller = this;
                _lblOCSPLocationLabel.Id = "lblOCSPLocationLabel";
                _lblOCSPLocationLabel.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell1;
                // This id matches the Id the text box sets for itself, which is how the label
                // points at its input.
                _lblOCSPLocationLabel.AssociatedElementId = "txtOCSPLocation";
                // The label text is a plain string wrapper with a fixed English caption, which
                // matches the Label set on the node identifier later.
                _lblOCSPLocationLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OCSP Location:");
				{
				// The extra block computes optional sentence values for the label and writes them
				// as an HTML attribute only when there are any.
				List<object> tempSentenceValues = null;
				// The as-cast yields null unless Text holds a StringFormatValueWrapper; in that
				// case tempSentenceValues stays null and no attribute is written.
				var idTemp = (_lblOCSPLocationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					if (idTemp != null)
					{
					// Each format value becomes an anonymous object with an empty key and the
					// value itself, or an empty value when it has none; for example two values,
					// one present as "X" and one missing, give a list of two entries whose second
					// value is empty.
					tempSentenceValues = ((idTemp.Values).Select(v => new { key = string.Empty, value = (v.HasValue ? v.Value : String.Empty)}).Cast<object>().ToList());
					
					}
				// A formatted text with no values still gives a non-null, empty list, so the
				// attribute is then written as an empty array.
				if(tempSentenceValues != null)
				{
					// The list is serialized through JsonHelper for use inside an HTML attribute
					// and stored under the data-sentencevalues key of the label's attributes.
					_lblOCSPLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
					}
				}
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell2Element() 
        {
            // The field cell is built once; its only child is the OCSP location text box.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 == null) 
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell2";
                // The "Field" class marks the middle cell that holds the input control.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.CssClass = "Field";
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box initializer reads this cell's field for its ParentElement, so the
                // field is assigned above before this call.
                this.InitializeOCSPLocationElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2.ChildElements.Add(_txtOCSPLocation);
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeOCSPLocationElement() 
        {
            // The text box is created once per controller instance; all model reads below happen
            // only on this first run.
            if (_txtOCSPLocation == null) 
            {
                // A single wrapper made from a string literal by implicit conversion is shared as
                // both the HelpText and the Title of the text box.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper nilWrapper = "";
                // The sentence code passed here is the same as the label's, so the label and the
                // input share one text entry.
                _txtOCSPLocation = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateEdit.txtOCSPLocation");
                _txtOCSPLocation.Controller = this;
                // Id and Name are both set to the same value; the label's AssociatedElementId
                // refers to this Id.
                _txtOCSPLocation.Id = "txtOCSPLocation";
                _txtOCSPLocation.Name = "txtOCSPLocation";
                // ValueNode is a lambda, so it reads the model each time it is invoked, while
                // Value below is a single read taken now.
                _txtOCSPLocation.ValueNode = ()=> {return Model.CurrentRecognizedCertificate.Value.OCSPLocation;};
                // The parent is the field cell of row 4, read from its field at this moment.
                _txtOCSPLocation.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell2;
                _txtOCSPLocation.HelpText = nilWrapper;
                _txtOCSPLocation.Title = nilWrapper;
                // Value takes the OCSP location of the current certificate as it is at
                // initialization; later model changes reach the element only through ValueNode.
                _txtOCSPLocation.Value = Model.CurrentRecognizedCertificate.Value.OCSPLocation;
                // The label field is non-null here only if the label cell was built first, as the
                // row 4 initializer ensures; otherwise AssociatedLabel is null and stays so.
                _txtOCSPLocation.AssociatedLabel = _lblOCSPLocationLabel;
                // A change in the text box adds one postback trigger to the ChangedAddress action
                // of this same area and controller, sent by Ajax with the form submitted and
                // blocked while the request runs.
                _txtOCSPLocation.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "ChangedAddress", 
                    UseAjax = true, 
                    BlockForm = true

                });
                // The node identifier is attached only when the certificate is present, its OCSP
                // location is not null and that node is enabled; in any other case the node keeps
                // whatever NodeId it had.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.OCSPLocation != null && Model.CurrentRecognizedCertificate.Value.OCSPLocation.IsEnabled)
                {
                    // The identifier wraps the OCSP location node and carries the same name,
                    // caption and sentence code as the text box and its label.
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.OCSPLocation);
                    mVCViewElementNodeIdentifier.Name = "txtOCSPLocation";
                    mVCViewElementNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("OCSP Location:");
                    mVCViewElementNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.txtOCSPLocation");
                    // Storing the identifier on the model node gives the node the name, caption
                    // and sentence code of the field that edits it.
                    Model.CurrentRecognizedCertificate.Value.OCSPLocation.NodeId = mVCViewElementNodeIdentifier;
                }
                // The service action key names the same ChangedAddress action that the change
                // trigger above posts to, and is passed together with the text box.
                this.GetServiceActionConfiguration(new string[] { "RecognizedCertificateEdit.ChangedAddress" }, _txtOCSPLocation);
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow4Cell3Element() 
        {
            // The validation cell of row 4 mirrors cell 3 of row 3: created once, no child
            // collection.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 == null) 
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow4_tdCell3";
                // Like every "Validation" cell here, it is left empty by this initializer.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3.CssClass = "Validation";
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4TdCell3.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow4;
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Element() 
        {
            // Row 5 follows the same build order as row 4: assign the row, then create and add its
            // three cells in order.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 == null) 
            {
                // Assigning the row field first lets the cell initializers called below read it as
                // their parent.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5";
                // The parent link uses the table field, so the table must be built before this
                // row.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable;
                // The cell collection is made only on first creation, which keeps repeated calls
                // from adding cells twice.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its Add, so the added value is the field
                // it has just filled or left in place.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2);
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3);
            }
        }

        /// <summary>
        /// Initializes the variables holding the Elements for the UI of the RecognizedCertificateEdit controller
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell1Element() 
        {
            // The label cell of row 5 is built once and holds a single label element.
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 == null) 
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell1";
                // "Label" marks this as the first of the row's three cells, as in row 4.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.CssClass = "Label";
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5;
                // The child collection is created before the label is initialized so the Add below
                // has a target.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set here, so the label built by this call can read it
                // for its parent link.
                this.InitializeCRLAddressLabelElement();
                // The field added is the one the call above has just filled or left in place; if
                // that call leaves it null, the collection receives a null entry.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1.ChildElements.Add(_lblCRLAddressLabel);
            }
        }
		#endregion Methods
    }
}
