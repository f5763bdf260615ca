/*
 * Builds part of a view element tree for a certificate purpose table: cells 2 and 3 of row 3, all
 * of row 4, and the checkbox and label elements inside those cells. Each Initialize method creates
 * its element only while the backing field is still null, so repeated calls keep the first
 * instance. A container method creates itself first, then calls each child's Initialize method and
 * adds the resulting field to its own collection, so children see a non-null ParentElement when
 * reached through their parent. Checkboxes read their values lazily from
 * Model.CurrentRecognizedCertificate and, when the matching model node is enabled, give that node
 * an identifier carrying the checkbox name.
 */
#pragma warning disable
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.SideBar;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        ///<summary>
        ///Creating Label Control with ID = lblCRLSigningGen
        ///</summary>
        public virtual void InitializeCRLSigningGenElement()
        {
            // The null guard makes the method idempotent: a second call neither rebuilds the label
            // nor touches its attributes. ParentElement takes whatever the row 3 cell 1 field
            // holds at this moment, so calling this before that cell exists leaves the parent
            // null.
            if (_lblCRLSigningGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three refer
                // to the same object and show the same caption.
                var _lblCRLSigningGenText = new StringValueWrapper("CRL Signing");
                // The constructor argument is a dotted key made of the area, view and element id.
                // The Id set below repeats the last segment of that key.
                _lblCRLSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblCRLSigningGen")
                { 
                Controller = this as MVCControllerBase,
                Id = "lblCRLSigningGen",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1,
                HelpText = _lblCRLSigningGenText,
                Title = _lblCRLSigningGenText,
                Text = _lblCRLSigningGenText
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; otherwise the
                // label gets no data-sentencevalues attribute.
                if (this._lblCRLSigningGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    var __stValues = this._lblCRLSigningGen.Text as StringFormatValueWrapper;
                    foreach (var __valueWrapper in __stValues.Values)
                    {
                        // Each format value becomes one entry with an empty storagePath, and with
                        // its value or an empty string when HasValue is false. Example: values
                        // ["A", no value] give [{storagePath:"", value:"A"}, {storagePath:"",
                        // value:""}].
                        __values.Add(new 
                        {
                            storagePath = string.Empty, value = (__valueWrapper.HasValue ? __valueWrapper.Value : string.Empty)
                        });
                    }
                    // The list keeps the order of the format values, so the serialized array index
                    // matches the value position.
                    this._lblCRLSigningGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__values);
                }
            }
        }

        ///<summary>
        ///Creating Container Control with ID = divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell2
        ///</summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell2Element()
        {
            // The cell is created only once; its two children are built and added only inside this
            // block, so neither is added twice across repeated calls.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 == null)
            {
                // The child collection is created here so the Add calls below have a target.
                // ParentElement points at the row 3 field, which the row's own initializer is
                // expected to have set beforehand.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 = new MVCViewTableCell()
                { 
                Controller = this as MVCControllerBase,
                Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell2",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The checkbox is initialized and added before the label, so the cell's children
                // are ordered checkbox then label.
                this.InitializeDigitalSignatureElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2.ChildElements.Add(_chkDigitalSignature);
                // The label's ParentElement reads this cell's field, which was assigned above, so
                // the label is linked to this cell.
                this.InitializeDigitalSignatureGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2.ChildElements.Add(_lblDigitalSignatureGen);
            }
        }

        ///<summary>
        ///Creating CheckBox Control with ID = chkDigitalSignature
        ///</summary>
        public virtual void InitializeDigitalSignatureElement()
        {
            // Creates the checkbox only once; the node-identifier step below therefore runs at
            // most once per controller instance.
            if (_chkDigitalSignature == null)
            {
                // The empty tooltip wrapper is shared by HelpText and Title, so both stay blank
                // together.
                var _chkDigitalSignatureTooltip = new StringValueWrapper("");
                // Id and Name are both set to the same element name; the node identifier below
                // reuses that name as well.
                _chkDigitalSignature = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkDigitalSignature")
                { 
                Controller = this as MVCControllerBase,
                Id = "chkDigitalSignature",
                Name = "chkDigitalSignature",
                ValueNode = () => Model.CurrentRecognizedCertificate.Value.DigitalSignature,
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2,
                HelpText = _chkDigitalSignatureTooltip,
                Title = _chkDigitalSignatureTooltip,
                };
                // The conditions are checked left to right with short-circuiting: no certificate,
                // a null DigitalSignature node, or a disabled node each skip tagging, and the null
                // check keeps IsEnabled from being read on a null node.
                if ((Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.DigitalSignature != null && Model.CurrentRecognizedCertificate.Value.DigitalSignature.IsEnabled)))
                {
                    // The identifier wraps the model node itself and is named after the checkbox,
                    // so the node carries the name of the element that displays it.
                    var _chkDigitalSignatureIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DigitalSignature);
                    _chkDigitalSignatureIdentifier.Name = "chkDigitalSignature";
                    // NodeId is written only for an enabled node; a disabled or missing node keeps
                    // its previous NodeId.
                    Model.CurrentRecognizedCertificate.Value.DigitalSignature.NodeId = _chkDigitalSignatureIdentifier;
                }
            }
        }

        ///<summary>
        ///Creating Label Control with ID = lblDigitalSignatureGen
        ///</summary>
        public virtual void InitializeDigitalSignatureGenElement()
        {
            // Same pattern as the CRL signing label: built once, parented to row 3 cell 2, with a
            // fixed caption.
            if (_lblDigitalSignatureGen == null)
            {
                // One wrapper supplies the label text, title and help text.
                var _lblDigitalSignatureGenText = new StringValueWrapper("Digital Signature");
                _lblDigitalSignatureGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblDigitalSignatureGen")
                { 
                Controller = this as MVCControllerBase,
                Id = "lblDigitalSignatureGen",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2,
                HelpText = _lblDigitalSignatureGenText,
                Title = _lblDigitalSignatureGenText,
                Text = _lblDigitalSignatureGenText
                };
                // Only a format wrapper produces the data-sentencevalues attribute; a plain
                // StringValueWrapper leaves Attributes untouched.
                if (this._lblDigitalSignatureGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    var __stValues = this._lblDigitalSignatureGen.Text as StringFormatValueWrapper;
                    foreach (var __valueWrapper in __stValues.Values)
                    {
                        // Missing values serialize as empty strings, so the array length always
                        // equals the number of format values.
                        __values.Add(new 
                        {
                            storagePath = string.Empty, value = (__valueWrapper.HasValue ? __valueWrapper.Value : string.Empty)
                        });
                    }
                    this._lblDigitalSignatureGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__values);
                }
            }
        }

        ///<summary>
        ///Creating Container Control with ID = divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell3
        ///</summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell3Element()
        {
            // Row 3 cell 3 follows the same build order as cell 2: create the cell, then the
            // checkbox, then the label.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 = new MVCViewTableCell()
                { 
                Controller = this as MVCControllerBase,
                Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell3",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The child must be initialized before the Add so the field is non-null when
                // added.
                this.InitializeKeyAgreementElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3.ChildElements.Add(_chkKeyAgreement);
                this.InitializeKeyAgreementGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3.ChildElements.Add(_lblKeyAgreementGen);
            }
        }

        ///<summary>
        ///Creating CheckBox Control with ID = chkKeyAgreement
        ///</summary>
        public virtual void InitializeKeyAgreementElement()
        {
            // Guarded like the other checkboxes; the model tagging below happens only on the first
            // creation.
            if (_chkKeyAgreement == null)
            {
                var _chkKeyAgreementTooltip = new StringValueWrapper("");
                _chkKeyAgreement = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkKeyAgreement")
                { 
                Controller = this as MVCControllerBase,
                Id = "chkKeyAgreement",
                Name = "chkKeyAgreement",
                ValueNode = () => Model.CurrentRecognizedCertificate.Value.KeyAgreement,
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3,
                HelpText = _chkKeyAgreementTooltip,
                Title = _chkKeyAgreementTooltip,
                };
                // Tagging requires a certificate, a non-null KeyAgreement node and IsEnabled true;
                // any failing test leaves the node's NodeId as it was.
                if ((Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.KeyAgreement != null && Model.CurrentRecognizedCertificate.Value.KeyAgreement.IsEnabled)))
                {
                    // The identifier name matches the checkbox Id and Name.
                    var _chkKeyAgreementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.KeyAgreement);
                    _chkKeyAgreementIdentifier.Name = "chkKeyAgreement";
                    Model.CurrentRecognizedCertificate.Value.KeyAgreement.NodeId = _chkKeyAgreementIdentifier;
                }
            }
        }

        ///<summary>
        ///Creating Label Control with ID = lblKeyAgreementGen
        ///</summary>
        public virtual void InitializeKeyAgreementGenElement()
        {
            // The label is parented to row 3 cell 3 and shares one caption wrapper for text, title
            // and help text.
            if (_lblKeyAgreementGen == null)
            {
                var _lblKeyAgreementGenText = new StringValueWrapper("Key Agreement");
                _lblKeyAgreementGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblKeyAgreementGen")
                { 
                Controller = this as MVCControllerBase,
                Id = "lblKeyAgreementGen",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3,
                HelpText = _lblKeyAgreementGenText,
                Title = _lblKeyAgreementGenText,
                Text = _lblKeyAgreementGenText
                };
                // Runs only for a format wrapper, and then serializes one entry per format value
                // in order.
                if (this._lblKeyAgreementGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    var __stValues = this._lblKeyAgreementGen.Text as StringFormatValueWrapper;
                    foreach (var __valueWrapper in __stValues.Values)
                    {
                        __values.Add(new 
                        {
                            storagePath = string.Empty, value = (__valueWrapper.HasValue ? __valueWrapper.Value : string.Empty)
                        });
                    }
                    this._lblKeyAgreementGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__values);
                }
            }
        }

        ///<summary>
        ///Creating Container Control with ID = divPurposeCertificateDiv_tblPurposeCertificate_trRow4
        ///</summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Element()
        {
            // Builds the row container once; its cells are created and added only inside this
            // block.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow4 == null)
            {
                // The Cells collection is created here so the three Add calls below have a target;
                // ParentElement points at the purpose table field.
                _divPurposeCertificateDivTblPurposeCertificateTrRow4 = new MVCViewTableRow()
                { 
                Controller = this as MVCControllerBase,
                Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificate,
                Cells = new MVCViewTableCellCollection()
                };
                // Each cell is initialized and then added, giving the row the cell order 1, 2, 3.
                this.InitializePurposeCertificateDivPurposeCertificateRow4Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1);
                this.InitializePurposeCertificateDivPurposeCertificateRow4Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2);
                this.InitializePurposeCertificateDivPurposeCertificateRow4Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3);
            }
        }

        ///<summary>
        ///Creating Container Control with ID = divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell1
        ///</summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell1Element()
        {
            // Row 4 cell 1 holds the non-repudiation checkbox and its label, built in that order.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 = new MVCViewTableCell()
                { 
                Controller = this as MVCControllerBase,
                Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell1",
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Initializing before adding means the checkbox's ParentElement sees this newly
                // assigned cell.
                this.InitializeNonRepudiationElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1.ChildElements.Add(_chkNonRepudiation);
                this.InitializeNonRepudiationGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1.ChildElements.Add(_lblNonRepudiationGen);
            }
        }

        ///<summary>
        ///Creating CheckBox Control with ID = chkNonRepudiation
        ///</summary>
        public virtual void InitializeNonRepudiationElement()
        {
            // Created only once, so later calls neither replace the checkbox nor retag the model
            // node.
            if (_chkNonRepudiation == null)
            {
                var _chkNonRepudiationTooltip = new StringValueWrapper("");
                _chkNonRepudiation = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkNonRepudiation")
                { 
                Controller = this as MVCControllerBase,
                Id = "chkNonRepudiation",
                Name = "chkNonRepudiation",
                ValueNode = () => Model.CurrentRecognizedCertificate.Value.NonRepudiation,
                ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1,
                HelpText = _chkNonRepudiationTooltip,
                Title = _chkNonRepudiationTooltip,
                };
                // Short-circuiting keeps IsEnabled from being read on a null node; a missing
                // certificate, null node or disabled node skips tagging.
                if ((Model.CurrentRecognizedCertificate.HasValue && (Model.CurrentRecognizedCertificate.Value.NonRepudiation != null && Model.CurrentRecognizedCertificate.Value.NonRepudiation.IsEnabled)))
                {
                    // The identifier wraps the NonRepudiation node and takes the checkbox name, so
                    // the node points back to the element by name.
                    var _chkNonRepudiationIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.NonRepudiation);
                    _chkNonRepudiationIdentifier.Name = "chkNonRepudiation";
                    Model.CurrentRecognizedCertificate.Value.NonRepudiation.NodeId = _chkNonRepudiationIdentifier;
                }
            }
        }

    }
}
