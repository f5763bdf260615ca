/*
 * Lazily builds part of the edit form's view element tree: the certificate type drop-down, the
 * third row of the certificate info table with its label, field and validation cells, and the
 * requires-password label and checkbox. Each Initialize method creates its element only while the
 * backing field is still null, then sets that element's parent to another element field, so
 * parents have to be built first. Container initializers create a child collection, call each
 * child initializer and add the field it filled. The drop-down and checkbox bind to value nodes of
 * Model.CurrentRecognizedCertificate through lambdas, and they stamp a node identifier onto that
 * value node only when the certificate is present and the node is enabled.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common.Paging;
    using Fenlalio.CommonLibrary.Common.Resources;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.Mvc.Security;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc.Data;
    using AlneDex.Mvc.Community.Certificatekb.Models;


    /// <summary>
    /// Base controller for Certificatekb.RecognizedCertificateEdit form.
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Builds the certificate type drop-down once and caches it in _selCertificateType, links
        /// it to its label and registers the enum's screen code. When the current certificate's
        /// CertificateType node exists and is enabled, it also gives that node an identifier.
        /// </summary>
        public virtual void InitializeCertificateTypeElement()
        {
            // A non-null field means the drop-down was already built, so repeated calls keep the
            // first instance and skip every step below, including the node identifier.
            if ((this._selCertificateType == null))
            {
                // One empty wrapper instance serves as both the help text and the title.
                StringValueWrapper stringValueWrapper1 = new StringValueWrapper(((string)("")));
                // Local alias of this; the assignment through it after the initializer has the
                // same effect as assigning on this.
                RecognizedCertificateEditControllerGenerated controller = this;
                // The ValueNode lambda dereferences CurrentRecognizedCertificate.Value each time
                // it is invoked, not once here, so it reads whichever certificate the model holds
                // at that moment.
                MVCViewSelect certificateTypeSelect = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateEdit.selCertificateType")
                {
                    Controller = this,
                    Id = @"selCertificateType",
                    Name = @"selCertificateType",
                    ValueNode = (() => this.Model.CurrentRecognizedCertificate.Value.CertificateType),
                    ParentElement = (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell2),
                    HelpText = stringValueWrapper1,
                    Title = stringValueWrapper1,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = (MVCViewEnumDropDownOrientation.Normal),
                    ItemCreator = (new MVCViewOptionPrimitiveValueNodeCollectionCreator<CertificateTypeValueNode, global::AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?>(this.Model.CertificateTypeList, (CertificateTypeValueNode itemCertificateType) => new MVCViewOption((("Community.Certificatekb.CertificateType." + itemCertificateType.Value.ToString())), itemCertificateType.Value.ToString())
                    {
                        // Each option uses the enum member name (ToString) for its text and
                        // sentence-code suffix, and the underlying integer for the posted value. A
                        // member with underlying value 3 gets Text "<Name>", Value "3" and code
                        // "Community.Certificatekb.CertificateType.<Name>". Selected is true only
                        // when the current CertificateType has a value equal to this item's value;
                        // it is false when the current value is empty.
                        Text = new StringValueWrapper(itemCertificateType.Value.ToString()),
                        Value = new StringValueWrapper(((int)(itemCertificateType.Value.Value)).ToString()),
                        Selected = (this.Model.CurrentRecognizedCertificate.Value.CertificateType.HasValue && this.Model.CurrentRecognizedCertificate.Value.CertificateType.Value.Equals(itemCertificateType.Value))
                    })),
                };
                // The field is filled only after the whole object initializer has run, so the
                // field stays null while the drop-down is being built.
                controller._selCertificateType = certificateTypeSelect;
                
                // Registers the screen code that prefixes every option sentence code built in the
                // item creator.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
                // Copies whatever the label field holds now; if the certificate type label has not
                // been initialized yet, the drop-down gets a null label.
                this._selCertificateType.AssociatedLabel = this._lblCertificateTypeLabel;
                // The && chain short-circuits: without a certificate, Value is never read, and a
                // null or disabled CertificateType node gets no identifier.
                if (((this.Model.CurrentRecognizedCertificate.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.CertificateType, null) 
                            && this.Model.CurrentRecognizedCertificate.Value.CertificateType.IsEnabled))))
                {
                    // The identifier repeats the control's Name and sentence code and adds the
                    // fixed label text, so the model node can be tied to this drop-down.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.CertificateType)
                    {
                        Name = @"selCertificateType",
                        Label = new StringValueWrapper(((string)("Certificate Type:"))),
                        SentenceCode = new StringValueWrapper(((string)("Community.Certificatekb.RecognizedCertificateEdit.selCertificateType"))),
                    };
                    // Writes onto the model's value node, not the view element.
                    this.Model.CurrentRecognizedCertificate.Value.CertificateType.NodeId = nodeIdentifier;
                }
                
            }
        }
        
        /// <summary>
        /// Initializes MainForm/MainTable/row2/cell1/StepPlace/StepGeneralInfo/ContentTable/StepGeneralInformation/row2/cell1/CertificateInfoFieldSet/CertificateInfoTable/row2/cell3 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow2Cell3Element()
        {
            // Skipped once the cell exists, so the cell is created at most once per controller
            // instance.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 == null))
            {
                // Validation cell of row 2. No child collection is created here; its parent is the
                // row 2 field, which is null unless row 2 was initialized first.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow2,
                };
            }
        }
        
        /// <summary>
        /// Initializes MainForm/MainTable/row2/cell1/StepPlace/StepGeneralInfo/ContentTable/StepGeneralInformation/row2/cell1/CertificateInfoFieldSet/CertificateInfoTable/row3 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Element()
        {
            // Builds row 3 and its three cells only on the first call. A later call leaves Cells
            // untouched, so cells are never added twice.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 == null))
            {
                // The parent is the certificate info table field, which must already be set for
                // the row to be attached to it.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable,
                };
                // The collection has to exist before the Add calls below, which would otherwise
                // dereference a null Cells.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Cells are built in order label, field, validation. Building cell 1 first creates
                // _lblRequiresPasswordLabel before cell 2 creates the checkbox that links to it.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell1Element();
                // Adds whatever the field holds after the call, so a cell built earlier by another
                // caller is still added here.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1);
                // Must follow cell 1: the checkbox created inside reads _lblRequiresPasswordLabel
                // as its associated label.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell2Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2);
                // Third cell, built like the row 2 validation cell, with no children.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell3Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes MainForm/MainTable/row2/cell1/StepPlace/StepGeneralInfo/ContentTable/StepGeneralInformation/row2/cell1/CertificateInfoFieldSet/CertificateInfoTable/row3/cell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell1Element()
        {
            // The guard makes the label cell and its ChildElements collection exist only once.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 == null))
            {
                // "Label" CSS class marks the caption column; its parent is row 3, so row 3 must
                // be built before this runs.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3),
                };
                // The child collection is created before the label is added to it.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the label, whose ParentElement is this cell; the cell field is already
                // set above, so the parent is not null.
                this.InitializeRequiresPasswordLabelElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1.ChildElements.Add(this._lblRequiresPasswordLabel);
            }
        }
        
        /// <summary>
        /// Initializes RequiresPasswordLabel element.
        /// </summary>
        public virtual void InitializeRequiresPasswordLabelElement()
        {
            // One label instance per controller; later calls change nothing, including the
            // data-sentencevalues attribute.
            if ((this._lblRequiresPasswordLabel == null))
            {
                // Registers the form's screen code, which prefixes the label's sentence code.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The label points to its control by the id string "chkRequiresPassword", so it
                // works even before the checkbox object exists; it must match the checkbox's Id.
                this._lblRequiresPasswordLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.chkRequiresPassword")
                {
                    Controller = this,
                    Id = @"lblRequiresPasswordLabel",
                    ParentElement = (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell1),
                    AssociatedElementId = @"chkRequiresPassword",
                };
                // Plain fixed caption text; it is a simple wrapper, not a format wrapper with
                // substitution values.
                this._lblRequiresPasswordLabel.Text = new StringValueWrapper(((string)("Requires Password:")));
                // Only format wrappers carry substitution values, so only they get the
                // data-sentencevalues attribute.
                if ((this._lblRequiresPasswordLabel.Text is StringFormatValueWrapper))
                {
                    // One entry per format value, in the wrapper's order, so positions match the
                    // placeholders.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = (this._lblRequiresPasswordLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in formatWrapper.Values)
                    {
                        // Each entry has an empty name, and a value without HasValue becomes an
                        // empty string rather than being dropped, so the indexes stay aligned.
                        // Values "A", none, "B" give sentencevalues "A", "", "B".
                        sentenceValues.Add(new { name = string.Empty, sentencevalue = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The list is serialized as JSON encoded for an HTML attribute, so it can be
                    // embedded in markup.
                    this._lblRequiresPasswordLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                
            }
        }
        
        /// <summary>
        /// Initializes MainForm/MainTable/row2/cell1/StepPlace/StepGeneralInfo/ContentTable/StepGeneralInformation/row2/cell1/CertificateInfoFieldSet/CertificateInfoTable/row3/cell2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow3Cell2Element()
        {
            // Creates the field cell and its child collection once; its parent is row 3.
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 == null))
            {
                // "Field" CSS class marks the input column of row 3.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3),
                };
                // The collection must exist before the checkbox is added.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the checkbox, whose ParentElement is this just-assigned cell.
                this.InitializeRequiresPasswordElement();
                // Adds the checkbox field, which is non-null after the call because the
                // initializer either just created it or found it already set.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2.ChildElements.Add(this._chkRequiresPassword);
            }
        }
        
        /// <summary>
        /// Initializes RequiresPassword element.
        /// </summary>
        public virtual void InitializeRequiresPasswordElement()
        {
            // Builds the requires-password checkbox once, bound to the current certificate's
            // RequiresPassword node.
            if ((this._chkRequiresPassword == null))
            {
                // One empty wrapper instance serves as both help text and title.
                StringValueWrapper stringValueWrapper1 = new StringValueWrapper(((string)("")));
                RecognizedCertificateEditControllerGenerated controller = this;
                // The ValueNode lambda reads the current certificate each time it is invoked. The
                // sentence code matches the one the label was built with.
                MVCViewCheckBox requiresPasswordCheckBox = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkRequiresPassword")
                {
                    Controller = this,
                    Id = @"chkRequiresPassword",
                    Name = @"chkRequiresPassword",
                    ValueNode = (() => this.Model.CurrentRecognizedCertificate.Value.RequiresPassword),
                    ParentElement = (this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow3TdCell2),
                    HelpText = stringValueWrapper1,
                    Title = stringValueWrapper1,
                };
                // The field is set only after the initializer has finished, through the alias of
                // this.
                controller._chkRequiresPassword = requiresPasswordCheckBox;
                
                // Non-null only if the label was built first, as row 3 ensures by building cell 1
                // before cell 2. Calling this method on its own beforehand leaves the link null.
                this._chkRequiresPassword.AssociatedLabel = this._lblRequiresPasswordLabel;
                // Short-circuits when there is no certificate; a null or disabled RequiresPassword
                // node gets no identifier.
                if (((this.Model.CurrentRecognizedCertificate.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.RequiresPassword, null) 
                            && this.Model.CurrentRecognizedCertificate.Value.RequiresPassword.IsEnabled))))
                {
                    // Name, label text and sentence code match the checkbox and its label.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.RequiresPassword)
                    {
                        Name = @"chkRequiresPassword",
                        Label = new StringValueWrapper(((string)("Requires Password:"))),
                        SentenceCode = new StringValueWrapper(((string)("Community.Certificatekb.RecognizedCertificateEdit.chkRequiresPassword"))),
                    };
                    // The identifier is stored on the model node, not on the checkbox element.
                    this.Model.CurrentRecognizedCertificate.Value.RequiresPassword.NodeId = nodeIdentifier;
                }
                
            }
        }
    }
}
