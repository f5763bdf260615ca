/*
 * Builds part of a view element tree for a recognized-certificate edit form: the label, text box
 * and cells of the CRL address row (row 5), and the "Validate Entire Chain" row (row 6) with its
 * label and field cells. Every initializer first checks its backing field for null, so it builds
 * its element once and later calls do nothing. Cell and row initializers assign their own field
 * first, then call the initializer of each child and add that child's field. The order matters
 * because each child reads its parent's field as ParentElement when it is built. A child
 * initializer must also set its field before the parent adds it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Builds the CRL address label once and caches it in _lblCRLAddressLabel. Its parent is
        /// whatever the row 5 cell 1 field holds at this moment, so that cell should exist before
        /// this runs or the label's parent stays null.
        /// </summary>
        public virtual void InitializeCRLAddressLabelElement()
        {
            if(_lblCRLAddressLabel == null)
            {
                // Both labels in this file register the same screen code, and AddIfNew keeps it
                // from being listed twice when both run.
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                // The sentence code is the same one the text box uses, and AssociatedElementId
                // matches the text box Id "txtCRLAddress", which ties this label to that input.
                _lblCRLAddressLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.txtCRLAddress")
                {
                    Controller = this, Id = "lblCRLAddressLabel", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell1, AssociatedElementId = "txtCRLAddress"
                };
                // The literal "CRL Address:" is the text the label is given here; the sentence
                // code passed to the constructor is kept alongside it on the element.
                _lblCRLAddressLabel.Text = new StringValueWrapper("CRL Address:");
                // Runs only when Text holds a StringFormatValueWrapper. It turns the format's
                // values into a serializable list so they can travel with the label as an HTML
                // attribute.
                if(_lblCRLAddressLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strFormatValue = _lblCRLAddressLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty type, and a value with no
                    // content becomes an empty string, so positions are kept. For example, values
                    // "A" and a missing one give [{type:"",val:"A"},{type:"",val:""}].
                    foreach(IValueWrapper<string> val in strFormatValue.Values)
                    {
                        values.Add(new
                        {
                            type = string.Empty,
                            val = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The list is serialized through JsonHelper for use as an attribute value and
                    // stored under data-sentencevalues on this label.
                    _lblCRLAddressLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds row 5 cell 2 (CSS class "Field"), which holds the CRL address text box. The
        /// cell's field is assigned before the text box is built, so the text box can pick it up as
        /// its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell2Element()
        {
            if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5
                };
                // The child collection must exist before the Add below. It is replaced only on
                // this first build, because the null check skips the whole block afterwards.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add so that _txtCRLAddress is set. Otherwise the Add
                // would receive whatever the field held, possibly null.
                InitializeCRLAddressElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2.ChildElements.Add(_txtCRLAddress);
            }
        }

        /// <summary>
        /// Builds the CRL address text box once, bound to the CRLAddress node of the model's
        /// current recognized certificate, and wires a change postback.
        /// </summary>
        public virtual void InitializeCRLAddressElement()
        {
            if(_txtCRLAddress == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                var strParameter = new StringValueWrapper("");
                // ValueNode is a lambda, so the node is looked up each time it is invoked. Value
                // is read right now, so Model and CurrentRecognizedCertificate.Value must be
                // usable at the moment this runs.
                _txtCRLAddress = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateEdit.txtCRLAddress")
                {
                    Controller = this, Id = "txtCRLAddress", Name = "txtCRLAddress", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLAddress, ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell2, HelpText = strParameter, Title = strParameter, Value = Model.CurrentRecognizedCertificate.Value.CRLAddress
                };
                // The text box takes whatever _lblCRLAddressLabel holds now, so the label
                // initializer must already have run for the link to be set. If it hasn't, this
                // stays null and is not updated later.
                _txtCRLAddress.AssociatedLabel = _lblCRLAddressLabel;
                // A change in the box posts back through AJAX to the ChangedAddress action of this
                // controller's own area and controller. The form is blocked while the request
                // runs, and BypassFormSubmit is false.
                _txtCRLAddress.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ChangedAddress", UseAjax = true, BlockForm = true
                });
                // The node gets an identifier only when a current certificate exists, its
                // CRLAddress node is not null, and that node is enabled. In any other case its
                // NodeId is left as it was.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CRLAddress != null && Model.CurrentRecognizedCertificate.Value.CRLAddress.IsEnabled)
                {
                    // The identifier repeats the text box name, the label text and the sentence
                    // code used above, so the node can be matched to this input and its caption.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLAddress);
                    nodeId.Name = "txtCRLAddress";
                    nodeId.Label = new StringValueWrapper("CRL Address:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateEdit.txtCRLAddress");
                    Model.CurrentRecognizedCertificate.Value.CRLAddress.NodeId = nodeId;
                }

                // The service action key "RecognizedCertificateEdit.ChangedAddress" matches the
                // ActionName of the OnChange trigger and is passed along with this text box.
                GetServiceActionConfiguration(new[]{
                    "RecognizedCertificateEdit.ChangedAddress"
                }, _txtCRLAddress);
            }
        }

        /// <summary>
        /// Builds row 5 cell 3 with CSS class "Validation". Unlike the other cells here it gets no
        /// ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow5Cell3Element()
        {
            if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5TdCell3 = new MVCViewTableCell()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow5_tdCell3", CssClass = "Validation", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow5
                };
            }
        }

        /// <summary>
        /// Builds row 6 under the certificate info table. It creates its Cells collection, then for
        /// each of its three cells calls that cell's initializer and adds the cell's field right
        /// after. The field is assigned first, so each cell sees this row as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Element()
        {
            if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6 = new MVCViewTableRow()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
                // Calls and Adds go in pairs, and the pair order fixes the cell order in the
                // collection: cell 1, cell 2, then cell 3.
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell2Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2);
                InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell3Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Builds row 6 cell 1 with CSS class "Label". It holds the Validate Entire Chain label and
        /// is assigned before that label is built, so the label can take it as parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell1Element()
        {
            if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add so that _lblValidateEntireChainLabel is set; on a repeat
                // call it just leaves the cached label in place.
                InitializeValidateEntireChainLabelElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1.ChildElements.Add(_lblValidateEntireChainLabel);
            }
        }

        /// <summary>
        /// Builds the Validate Entire Chain label once. It follows the same pattern as the CRL
        /// address label: same screen code, a sentence code and AssociatedElementId pointing at
        /// chkValidateEntireChain, and a parent read from the row 6 cell 1 field.
        /// </summary>
        public virtual void InitializeValidateEntireChainLabelElement()
        {
            if(_lblValidateEntireChainLabel == null)
            {
                this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.RecognizedCertificateEdit");
                _lblValidateEntireChainLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.chkValidateEntireChain")
                {
                    Controller = this, Id = "lblValidateEntireChainLabel", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell1, AssociatedElementId = "chkValidateEntireChain"
                };
                // "Validate Entire Chain:" is the label text given to this element.
                _lblValidateEntireChainLabel.Text = new StringValueWrapper("Validate Entire Chain:");
                // As with the CRL label, format values are copied into the data-sentencevalues
                // attribute only when Text holds a StringFormatValueWrapper, with missing values
                // written as empty strings.
                if(_lblValidateEntireChainLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strFormatValue = _lblValidateEntireChainLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> val in strFormatValue.Values)
                    {
                        values.Add(new
                        {
                            type = string.Empty,
                            val = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _lblValidateEntireChainLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds row 6 cell 2 with CSS class "Field", which holds the _chkValidateEntireChain
        /// element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceStepGeneralInfoContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableRow6Cell2Element()
        {
            if(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet_tblCertificateInfoTable_trRow6_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeValidateEntireChainElement must assign _chkValidateEntireChain before
                // the Add below, or the cell would receive whatever the field held, possibly null.
                InitializeValidateEntireChainElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpStepGeneralInfoTblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTableTrRow6TdCell2.ChildElements.Add(_chkValidateEntireChain);
            }
        }
    }
}
