/*
 * Builds on demand the elements for part of the certificate info field set: the fifth row's field
 * and validation cells, and all of the sixth row. Each method creates its element only while its
 * backing field is null. It sets Controller, Id and ParentElement from the parent field as it
 * stands at that moment, so a parent has to be assigned before its children are built. Container
 * methods create the child collection, call the child's Initialize method and then add the field
 * that call filled in. Input elements bind to Model.CurrentRecognizedCertificate, and when that
 * holds an enabled node they stamp a node identifier back onto the model.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Builds row 5's second cell, with CSS class "Field", and puts the CRL address text box in
        /// it. The null guard makes later calls do nothing, so the cell and its child are built
        /// once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 = new MVCViewTableCell
                {
                    // Table Cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell2
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5
                };
                // The collection must exist before the add below, which casts it to CustomList to
                // reach Add.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, before this call, so the new text box takes
                // this cell as its ParentElement. If _txtCRLAddress was already built, it is added
                // as it is and keeps the parent it had.
                InitializeCRLAddressElement();
                ((CustomList<MVCViewElement>)(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2.ChildElements)).Add(_txtCRLAddress);
            }
        }

        /// <summary>
        /// Creates the CRL address text box. It binds the box to the certificate's CRLAddress node,
        /// links its label, wires a change postback, tags the model node and registers the related
        /// service action. The empty help text and title wrappers are created on every call, even
        /// when the box already exists and they go unused.
        /// </summary>
        public virtual void InitializeCRLAddressElement()
        {
            StringValueWrapper _people_txtCRLAddress_helpText = new StringValueWrapper("");
            
            // Title takes the same empty help text value rather than text of its own.
            StringValueWrapper _people_txtCRLAddress_title = _people_txtCRLAddress_helpText;

            if (_txtCRLAddress == null)
            {
                // This sentence code is the same string passed to the text box constructor, and it
                // is stored again on the node identifier below.
                var sentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.txtCRLAddress";

                // Model.CurrentRecognizedCertificate.Value is read here only when the model holds
                // a current certificate; otherwise the initial Value is left null.
                _txtCRLAddress = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateDisplay.txtCRLAddress") { Controller = this, Id = "txtCRLAddress", Name = "txtCRLAddress", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLAddress, ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2, HelpText = _people_txtCRLAddress_helpText, Title = _people_txtCRLAddress_title, Value = Model.CurrentRecognizedCertificate.HasValue ? Model.CurrentRecognizedCertificate.Value.CRLAddress : null, };
                // _lblCRLAddressLabel is read as it stands now; if the label has not been built
                // yet, AssociatedLabel is set to null.
                _txtCRLAddress.AssociatedLabel = _lblCRLAddressLabel;
                // A change posts back to the ChangedAddress action of this controller's own area
                // and controller. It goes through AJAX, submits the form (BypassFormSubmit is
                // false) and blocks the form while the request runs.
                _txtCRLAddress.OnChange.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ChangedAddress", BlockForm = true, UseAjax = true });
                // The tests run left to right, so Value is only read once HasValue is true. A
                // certificate whose CRLAddress node is null or disabled gets no NodeId.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CRLAddress != null && Model.CurrentRecognizedCertificate.Value.CRLAddress.IsEnabled)
                {
                    // The identifier wraps the model node, so the node can be traced back to the
                    // view element by name, label and sentence code.
                    var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLAddress);

                    viewElementNodeIdentifier.Name = "txtCRLAddress";
                    // The label text is set here directly, separate from the text of the label
                    // element.
                    viewElementNodeIdentifier.Label = new StringValueWrapper(@"CRL Address:");
                    viewElementNodeIdentifier.SentenceCode = new StringValueWrapper(sentenceCode);

                    // This writes into the model's node, so the view identity travels with the
                    // model data.
                    Model.CurrentRecognizedCertificate.Value.CRLAddress.NodeId = viewElementNodeIdentifier;
                }

                // This names the same ChangedAddress action the change trigger posts to, qualified
                // by the screen name.
                var listOfServiceActions = new List<string>()
                {
                    "RecognizedCertificateDisplay.ChangedAddress"
                };

                // The action list and the text box are handed to GetServiceActionConfiguration
                // together.
                GetServiceActionConfiguration(listOfServiceActions, _txtCRLAddress);
            }
        }

        /// <summary>
        /// Builds row 5's third cell, with CSS class "Validation". Unlike the field cell, it gets
        /// no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 = new MVCViewTableCell
                {
                    // Table Cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell3
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5
                };
            }
        }
        
        /// <summary>
        /// Builds row 6 under the certificate info table and fills its cells in column order:
        /// label, field, validation. The row field is assigned before the cell methods run, so each
        /// cell picks this row up as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 = new MVCViewTableRow
                {
                    // Table Row: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                };
                // Cells must be created before the adds below.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
                // Each cell method assigns its field before the matching Add. Adding first would
                // put a null or stale reference into the collection.
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1);
                // The label cell is built first, so _lblValidateEntireChainLabel already exists
                // when the check box in this cell links its AssociatedLabel.
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2);
                InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Builds row 6's label cell, with CSS class "Label", which holds the Validate Entire Chain
        /// label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 = new MVCViewTableCell
                {
                    // Table Cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell1
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, so the label's ParentElement refers to this
                // cell.
                InitializeValidateEntireChainLabelElement();
                ((CustomList<MVCViewElement>)(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1.ChildElements)).Add(_lblValidateEntireChainLabel);
            }
        }

        /// <summary>
        /// Creates the label for the chain validation check box. Its AssociatedElementId,
        /// "chkValidateEntireChain", is the same as the Id given to the check box in
        /// InitializeValidateEntireChainElement.
        /// </summary>
        public virtual void InitializeValidateEntireChainLabelElement()
        {
            if (_lblValidateEntireChainLabel == null)
            {
                // The label reuses the check box's sentence code instead of having one of its own.
                var sentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.chkValidateEntireChain";
                // AddIfNew keeps the screen code from being listed twice when several elements
                // register it.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateDisplay");

                _lblValidateEntireChainLabel = new MVCViewLabel(sentenceCode) { Controller = this, Id = "lblValidateEntireChainLabel", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1, AssociatedElementId = "chkValidateEntireChain" };
                // The label gets fixed display text, a plain StringValueWrapper.
                _lblValidateEntireChainLabel.Text = new StringValueWrapper(@"Validate Entire Chain");
                

                // This branch runs only when Text is a StringFormatValueWrapper; then its format
                // values are exposed to the page.
                if (_lblValidateEntireChainLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object>();
                    var stringFormatValueWrapper = _lblValidateEntireChainLabel.Text as StringFormatValueWrapper;
                    

                    // Each format value becomes one entry with an empty key. A value with no
                    // content becomes an empty string. For example, values "a" and one with no
                    // value give [{key:"", value:"a"}, {key:"", value:""}].
                    foreach (var stringValue in stringFormatValueWrapper.Values)
                    {
                        sentenceList.Add(new { key = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty });
                    }
                    
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute on the label.
                    _lblValidateEntireChainLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }

        /// <summary>
        /// Builds row 6's field cell, with CSS class "Field", which holds the Validate Entire Chain
        /// check box.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 = new MVCViewTableCell
                {
                    // Table Cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell2
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned above, so the check box takes this cell as its
                // ParentElement.
                InitializeValidateEntireChainElement();
                ((CustomList<MVCViewElement>)(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2.ChildElements)).Add(_chkValidateEntireChain);
            }
        }

        /// <summary>
        /// Creates the Validate Entire Chain check box and tags the model node. Unlike the CRL
        /// address box, it sets no initial Value, adds no change trigger and registers no service
        /// actions.
        /// </summary>
        public virtual void InitializeValidateEntireChainElement()
        {
            StringValueWrapper _people_chkValidateEntireChain_helpText = new StringValueWrapper("");
            
            // Title reuses the empty help text value, the same way as for the text box.
            StringValueWrapper _people_chkValidateEntireChain_title = _people_chkValidateEntireChain_helpText;

            if (_chkValidateEntireChain == null)
            {
                var sentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.chkValidateEntireChain";

                // ValueNode is a delegate, so the model is read when it is invoked, not here. The
                // sentence code is passed literally, matching the local above.
                _chkValidateEntireChain = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkValidateEntireChain") { Controller = this, Id = "chkValidateEntireChain", Name = "chkValidateEntireChain", ValueNode = () => Model.CurrentRecognizedCertificate.Value.ValidateEntireChain, ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2, HelpText = _people_chkValidateEntireChain_helpText, Title = _people_chkValidateEntireChain_title, };
                // The label is expected to exist by now, because the row method builds cell 1
                // before cell 2.
                _chkValidateEntireChain.AssociatedLabel = _lblValidateEntireChainLabel;
                // The same guard as for CRL address: tag the node only when a current certificate
                // exists and its ValidateEntireChain node is non-null and enabled.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.ValidateEntireChain != null && Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.IsEnabled)
                {
                    // The identifier wraps the model node, so the node can be traced back to the
                    // check box.
                    var viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ValidateEntireChain);

                    viewElementNodeIdentifier.Name = "chkValidateEntireChain";
                    // The label text here has no trailing colon, unlike the CRL address label.
                    viewElementNodeIdentifier.Label = new StringValueWrapper(@"Validate Entire Chain");
                    viewElementNodeIdentifier.SentenceCode = new StringValueWrapper(sentenceCode);

                    // This stores the identifier on the model node, so the view identity travels
                    // with the model data.
                    Model.CurrentRecognizedCertificate.Value.ValidateEntireChain.NodeId = viewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds row 6's third cell, with CSS class "Validation". Like row 5's validation cell, it
        /// gets no children here.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3 = new MVCViewTableCell
                {
                    // Table Cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell3
            
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
                };
            }
        }        
    }
}
