/* HintName: RecognizedCertificateEditControllerGenerated.cs */

#region references

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormFields;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Document;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Certificatekb.Models;
#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Abstract class that inherits <see cref="CommunityControllerBase" /> and the base for <see cref="RecognizedCertificateEditController" />
    /// </summary>
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/>
        public virtual void InitializeCertificateSigningGenElement()
        {
            // The label is built only while its field is still null, so repeated calls reuse the
            // same instance and never rebuild it or its attributes.
            if(_lblCertificateSigningGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the label's help
                // text, tooltip and visible text all read "Certificate Signing".
                var __specialTxtVF = new StringValueWrapper("Certificate Signing");
                // ParentElement takes whatever the row 2, cell 2 field holds at this moment, so
                // that cell should be initialized before this label for the parent link to be set.
                _lblCertificateSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblCertificateSigningGen") { Controller = this, Id = "lblCertificateSigningGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2, HelpText = __specialTxtVF, Title = __specialTxtVF,
                Text = __specialTxtVF
                };
                // Only when the text is a StringFormatValueWrapper are its format values passed on
                // to the page; with plain text no data-sentencevalues attribute is written.
                if(_lblCertificateSigningGen.Text is StringFormatValueWrapper)
                { var __attr = new List<dynamic>(); var __sfValW = _lblCertificateSigningGen.Text as StringFormatValueWrapper; foreach(var __item in __sfValW.Values) 
                {
                    // Each format value becomes an entry with an empty name; a value without
                    // HasValue is sent as an empty string, so the list keeps one entry per value,
                    // in order.
                    __attr.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : String.Empty});
                }
                // The entries are serialized as JSON encoded for use inside an HTML attribute. For
                // example, two values "A" and a missing one give a list of two entries whose
                // values are "A" and "".
                _lblCertificateSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attr);}
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell3Element()
        {
            // The cell and its children are created together on the first call only; later calls
            // leave the existing cell and its child list untouched, so children are never added
            // twice.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 == null)
            {
                // The cell's parent is read from the row 2 field when this line runs, so the row
                // has to be assigned before this method is called, as the row 3 method does for
                // its own cells.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell3", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2 };
                // A fresh child collection is needed because the cell is created with a null
                // argument and the Add calls below would otherwise have nothing to add to.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized right before it is added, so its field is set when Add
                // runs; the checkbox goes in first and its label second, which fixes their order
                // in the cell.
                InitializeOffLineCRLSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements.Add(_chkOffLineCRLSigning);
                InitializeOffLineCRLSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements.Add(_lblOffLineCRLSigningGen);
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox"/>
        public virtual void InitializeOffLineCRLSigningElement()
        {
            // The checkbox is created only once, while its field is null.
            if(_chkOffLineCRLSigning == null)
            {
                // The empty wrapper gives the checkbox blank help text and title, because the
                // caption comes from the label placed next to it.
                var __specialTxtVF = new StringValueWrapper("");
                // ValueNode is a lambda, so the OffLineCRLSigning node is looked up on the current
                // model each time it is evaluated, not copied now; Name is the key under which the
                // field is posted.
                _chkOffLineCRLSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkOffLineCRLSigning") { Controller = this, Id = "chkOffLineCRLSigning", Name = "chkOffLineCRLSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3, HelpText = __specialTxtVF, Title = __specialTxtVF };
                
                // The node gets an identifier only if a current certificate exists, its
                // OffLineCRLSigning node is not null and that node is enabled; in every other case
                // its NodeId is left as it was.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning != null && Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.IsEnabled)
                {
                    // The identifier wraps the model node and carries the same name as the
                    // checkbox, which links the model value to the posted form field
                    // "chkOffLineCRLSigning".
                    var __orgNodeIDDS = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning); __orgNodeIDDS.Name = "chkOffLineCRLSigning";
                    Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.NodeId = __orgNodeIDDS;
                }
            }
            
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/>
        public virtual void InitializeOffLineCRLSigningGenElement()
        {
            // Same one-time label setup as the certificate signing label, placed in row 2, cell 3
            // next to the off-line CRL signing checkbox.
            if(_lblOffLineCRLSigningGen == null)
            {
                // Help text, title and visible text all share this one "Off-Line CRL Signing"
                // wrapper.
                var __specialTxtVF = new StringValueWrapper("Off-Line CRL Signing");
                _lblOffLineCRLSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblOffLineCRLSigningGen") { Controller = this, Id = "lblOffLineCRLSigningGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3, HelpText = __specialTxtVF, Title = __specialTxtVF,
                Text = __specialTxtVF
                };
                // Format values are forwarded only when the text is a StringFormatValueWrapper.
                if(_lblOffLineCRLSigningGen.Text is StringFormatValueWrapper)
                { var __attr = new List<dynamic>(); var __sfValW = _lblOffLineCRLSigningGen.Text as StringFormatValueWrapper; foreach(var __item in __sfValW.Values) 
                {
                    // Values without HasValue are written as empty strings and every name is
                    // empty.
                    __attr.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : String.Empty});
                }
                // The list is stored as HTML-safe JSON under data-sentencevalues.
                _lblOffLineCRLSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attr);}
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Element()
        {
            // Row 3 and its three cells are created together on the first call; once the field is
            // set, later calls do nothing.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow3 == null)
            {
                // The row's parent is the purpose certificate table field as it stands now, so
                // that table must already be assigned for the link to be set.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3", ParentElement = _divPurposeCertificateDivTblPurposeCertificate };
                // The row is created with a null argument, so its cell collection is created here
                // before any cell is added.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before its cells are initialized because each cell
                // copies it as its ParentElement; calling a cell method first would leave that
                // cell with a null parent.
                InitializePurposeCertificateDivPurposeCertificateRow3Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1);
                // Cells are added in the order 1, 2, 3, and that order sets their position in the
                // row.
                InitializePurposeCertificateDivPurposeCertificateRow3Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2);
                // Cell 3 is initialized and added last, after the two cells before it.
                InitializePurposeCertificateDivPurposeCertificateRow3Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3);
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell1Element()
        {
            // Cell 1 of row 3 is set up once, with its parent taken from the row 3 field.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 == null)
            {
                // The parent link is correct only because the row 3 method assigns its field
                // before calling this method.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell1", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3 };
                // The child list is created before the two Add calls below, which fill it with the
                // CRL signing checkbox followed by its label.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized before it is added so the field holds the instance
                // rather than null.
                InitializeCRLSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements.Add(_chkCRLSigning);
                // The label goes in second, after its checkbox.
                InitializeCRLSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements.Add(_lblCRLSigningGen);
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox"/>
        public virtual void InitializeCRLSigningElement()
        {
            // The CRL signing checkbox is created only while its field is still null.
            if(_chkCRLSigning == null)
            {
                var __specialTxtVF = new StringValueWrapper("");
                // ValueNode defers the lookup of the CRLSigning node until it is evaluated, and it
                // reads the certificate's Value without first checking HasValue.
                _chkCRLSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkCRLSigning") { Controller = this, Id = "chkCRLSigning", Name = "chkCRLSigning", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLSigning, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1, HelpText = __specialTxtVF, Title = __specialTxtVF };
                
                // All three conditions are checked in order, and && stops at the first false one,
                // so an absent certificate or a null node is never touched further.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CRLSigning != null && Model.CurrentRecognizedCertificate.Value.CRLSigning.IsEnabled)
                {
                    // Naming the identifier "chkCRLSigning" ties the enabled model node to the
                    // checkbox's posted name.
                    var __orgNodeIDDS = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLSigning); __orgNodeIDDS.Name = "chkCRLSigning";
                    Model.CurrentRecognizedCertificate.Value.CRLSigning.NodeId = __orgNodeIDDS;
                }
            }
            
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/>
        public virtual void InitializeCRLSigningGenElement()
        {
            // The CRL signing label is created once and placed in row 3, cell 1 after the
            // checkbox.
            if(_lblCRLSigningGen == null)
            {
                // One "CRL Signing" wrapper serves as the label's help text, title and visible
                // text.
                var __specialTxtVF = new StringValueWrapper("CRL Signing");
                _lblCRLSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblCRLSigningGen") { Controller = this, Id = "lblCRLSigningGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1, HelpText = __specialTxtVF, Title = __specialTxtVF,
                Text = __specialTxtVF
                };
                // Sentence values are written only for a StringFormatValueWrapper text.
                if(_lblCRLSigningGen.Text is StringFormatValueWrapper)
                { var __attr = new List<dynamic>(); var __sfValW = _lblCRLSigningGen.Text as StringFormatValueWrapper; foreach(var __item in __sfValW.Values) 
                {
                    // Missing values become empty strings, so each format value still yields one
                    // entry.
                    __attr.Add(new { name = string.Empty, value = __item.HasValue ? __item.Value : String.Empty});
                }
                // The entries are stored as HTML-safe JSON in the data-sentencevalues attribute.
                _lblCRLSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__attr);}
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell2Element()
        {
            // Cell 2 of row 3 is built once and holds the digital signature checkbox and its
            // label.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 == null)
            {
                // The parent is copied from the row 3 field, which the row method assigns before
                // calling this method.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell2", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3 };
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized and added before the label, keeping the same order
                // as the other cells.
                InitializeDigitalSignatureElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2.ChildElements.Add(_chkDigitalSignature);
                // The label is initialized by a method outside this listing and expected to fill
                // _lblDigitalSignatureGen before it is added.
                InitializeDigitalSignatureGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2.ChildElements.Add(_lblDigitalSignatureGen);
            }
        }
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox"/>
        public virtual void InitializeDigitalSignatureElement()
        {
            // The digital signature checkbox is created only on the first call, while its field is
            // null.
            if(_chkDigitalSignature == null)
            {
                // The empty wrapper leaves help text and title blank, since the label beside the
                // checkbox gives the caption.
                var __specialTxtVF = new StringValueWrapper("");
                // The DigitalSignature node is reached through a deferred lambda, so it is looked
                // up on the model each time it is evaluated.
                _chkDigitalSignature = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkDigitalSignature") { Controller = this, Id = "chkDigitalSignature", Name = "chkDigitalSignature", ValueNode = () => Model.CurrentRecognizedCertificate.Value.DigitalSignature, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2, HelpText = __specialTxtVF, Title = __specialTxtVF };
                
                // An identifier is attached only for a present certificate with a non-null,
                // enabled DigitalSignature node.
                if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.DigitalSignature != null && Model.CurrentRecognizedCertificate.Value.DigitalSignature.IsEnabled)
                {
                    // The identifier carries the checkbox name so the model node matches the
                    // "chkDigitalSignature" form field.
                    var __orgNodeIDDS = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DigitalSignature); __orgNodeIDDS.Name = "chkDigitalSignature";
                    Model.CurrentRecognizedCertificate.Value.DigitalSignature.NodeId = __orgNodeIDDS;
                }
            }
            
        }
    }
}
