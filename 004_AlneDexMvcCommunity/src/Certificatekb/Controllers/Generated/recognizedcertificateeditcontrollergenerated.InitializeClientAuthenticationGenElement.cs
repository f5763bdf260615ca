/*
 * Builds, on first use, part of the view-element tree for a recognized-certificate edit form:
 * table rows and cells, each cell holding a checkbox bound to one certificate purpose flag and a
 * text label. Each Initialize method returns at once if its backing field is already set;
 * otherwise it creates the element with Controller set to this and ParentElement set to the
 * enclosing container's field. Container methods then call their children's initializers and add
 * the resulting fields to their Cells or ChildElements collection. Because a child reads its
 * parent's field while being constructed, every container assigns its own field before building
 * children. Checkboxes read their value lazily from Model.CurrentRecognizedCertificate and may tag
 * the bound flag with a node identifier.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
    {
        #region Element[lblClientAuthenticationGen]

        /// <summary>
        /// Creates the "Client Authentication" label once, and later calls leave it alone. Its
        /// parent is whatever the row 1 cell 2 field holds at this moment, so calling this before
        /// that cell exists leaves the label with a null ParentElement.
        /// </summary>
        public virtual void InitializeClientAuthenticationGenElement() {
            if (_lblClientAuthenticationGen == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var __sentence = new StringValueWrapper("Client Authentication");
                _lblClientAuthenticationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblClientAuthenticationGen") { Controller = this, Id = "lblClientAuthenticationGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2, HelpText = __sentence, Title = __sentence, Text = __sentence };
                // The attribute is written only when the label text is a format wrapper with
                // placeholder values; any other wrapper type skips this block.
                if (_lblClientAuthenticationGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var sentence = _lblClientAuthenticationGen.Text as StringFormatValueWrapper;
                    // Each placeholder becomes an {ID, Value} pair with an empty ID, and a value
                    // without HasValue becomes an empty string; for values "a" and a missing one
                    // the list is [{ID:"",Value:"a"},{ID:"",Value:""}].
                    foreach (var element in sentence.Values)
                        sentenceValues.Add(new { ID = string.Empty, Value = (element.HasValue ? element.Value : string.Empty) });
                    // The list is serialized with the attribute-oriented JSON helper and stored
                    // under data-sentencevalues, replacing any earlier value for that key.
                    _lblClientAuthenticationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion

        #region Element[divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell3]

        /// <summary>
        /// Builds row 1 cell 3, which holds the server-authentication checkbox followed by its
        /// label.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell3Element() {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 == null) {
                // The cell field is assigned before its children are created because each child's
                // initializer reads this field as its ParentElement; building the children first
                // would give them a null parent.
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell3", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1 };
                // A new collection is created here, and the order of the Add calls below fixes the
                // order of the children: checkbox, then label.
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Because the child initializer does nothing when its field is already set, an
                // earlier-built checkbox is reused here with the parent it was given at that time.
                InitializeServerAuthenticationElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements.Add(_chkServerAuthentication);
                InitializeServerAuthenticationGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements.Add(_lblServerAuthenticationGen);
            }
        }

        #region Element[chkServerAuthentication]

        /// <summary>
        /// The server-authentication checkbox gets empty help text and title, and no Text of its
        /// own; the neighbouring label supplies the visible caption.
        /// </summary>
        public virtual void InitializeServerAuthenticationElement() {
            if (_chkServerAuthentication == null) {
                var __sentence = new StringValueWrapper("");
                // ValueNode is a lambda run whenever the value is read, not now, so it sees
                // whichever certificate the model holds at that time; it reads .Value directly, so
                // it requires CurrentRecognizedCertificate to have a value then.
                _chkServerAuthentication = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkServerAuthentication") { Controller = this, Id = "chkServerAuthentication", Name = "chkServerAuthentication", ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.ServerAuthentication; }, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3, HelpText = __sentence, Title = __sentence };
                // The checks short-circuit left to right: .Value is read only when HasValue is
                // true, and IsEnabled only on a non-null flag object. An absent, null or disabled
                // flag gets no node identifier.
                if ((Model.CurrentRecognizedCertificate.HasValue) && (Model.CurrentRecognizedCertificate.Value.ServerAuthentication != null) && (Model.CurrentRecognizedCertificate.Value.ServerAuthentication.IsEnabled)) {
                    // The identifier wraps the flag node and is named after the checkbox, linking
                    // the model node to this element's name. Assigning it to NodeId replaces any
                    // identifier set before.
                    var __navElemNode = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ServerAuthentication);
                    __navElemNode.Name = "chkServerAuthentication";
                    Model.CurrentRecognizedCertificate.Value.ServerAuthentication.NodeId = __navElemNode;
                }
            }
        }

        #endregion

        #region Element[lblServerAuthenticationGen]

        /// <summary>
        /// Builds the "Server Authentication" label once, under row 1 cell 3, using the same
        /// shared-wrapper and data-sentencevalues steps as the other labels.
        /// </summary>
        public virtual void InitializeServerAuthenticationGenElement() {
            if (_lblServerAuthenticationGen == null) {
                var __sentence = new StringValueWrapper("Server Authentication");
                _lblServerAuthenticationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblServerAuthenticationGen") { Controller = this, Id = "lblServerAuthenticationGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3, HelpText = __sentence, Title = __sentence, Text = __sentence };
                // The attribute is written only when the label text is a format wrapper.
                if (_lblServerAuthenticationGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var sentence = _lblServerAuthenticationGen.Text as StringFormatValueWrapper;
                    foreach (var element in sentence.Values)
                        sentenceValues.Add(new { ID = string.Empty, Value = (element.HasValue ? element.Value : string.Empty) });
                    _lblServerAuthenticationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion

        #endregion

        #region Element[divPurposeCertificateDiv_tblPurposeCertificate_trRow2]

        /// <summary>
        /// Builds row 2 of the purpose table, parented to the table field as it stands now, and
        /// fills it with three cells.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Element() {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2 == null) {
                // The row field is set before any cell is built so that each cell initializer
                // picks it up as ParentElement.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2", ParentElement = _divPurposeCertificateDivTblPurposeCertificate };
                // The cells are added in the order 1, 2, 3, which fixes their order in the row's
                // collection.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells = new MVCViewTableCellCollection();
                InitializePurposeCertificateDivPurposeCertificateRow2Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1);
                InitializePurposeCertificateDivPurposeCertificateRow2Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2);
                InitializePurposeCertificateDivPurposeCertificateRow2Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3);
            }
        }

        #region Element[divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell1]

        /// <summary>
        /// Builds row 2 cell 1, holding the code-signing checkbox and then its label, with the cell
        /// field assigned before either child so both get it as parent.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell1Element() {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 == null) {
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell1", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2 };
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCodeSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements.Add(_chkCodeSigning);
                InitializeCodeSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements.Add(_lblCodeSigningGen);
            }
        }

        #region Element[chkCodeSigning]

        /// <summary>
        /// The code-signing checkbox follows the same pattern as the server-authentication one:
        /// empty help text and title, and a lazily read value.
        /// </summary>
        public virtual void InitializeCodeSigningElement() {
            if (_chkCodeSigning == null) {
                var __sentence = new StringValueWrapper("");
                // The lambda reads Model.CurrentRecognizedCertificate.Value at the time the value
                // is read, so the certificate must have a value then.
                _chkCodeSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkCodeSigning") { Controller = this, Id = "chkCodeSigning", Name = "chkCodeSigning", ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.CodeSigning; }, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1, HelpText = __sentence, Title = __sentence };
                // A node identifier is attached only when the certificate exists and its
                // CodeSigning flag is non-null and enabled.
                if ((Model.CurrentRecognizedCertificate.HasValue) && (Model.CurrentRecognizedCertificate.Value.CodeSigning != null) && (Model.CurrentRecognizedCertificate.Value.CodeSigning.IsEnabled)) {
                    var __navElemNode = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CodeSigning);
                    // The identifier name matches the checkbox Id and Name, "chkCodeSigning".
                    __navElemNode.Name = "chkCodeSigning";
                    Model.CurrentRecognizedCertificate.Value.CodeSigning.NodeId = __navElemNode;
                }
            }
        }

        #endregion

        #region Element[lblCodeSigningGen]

        /// <summary>
        /// Builds the "Code Signing" label once, under row 2 cell 1; HelpText, Title and Text share
        /// one wrapper.
        /// </summary>
        public virtual void InitializeCodeSigningGenElement() {
            if (_lblCodeSigningGen == null) {
                var __sentence = new StringValueWrapper("Code Signing");
                _lblCodeSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblCodeSigningGen") { Controller = this, Id = "lblCodeSigningGen", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1, HelpText = __sentence, Title = __sentence, Text = __sentence };
                // The placeholder attribute is produced only for a format wrapper; a value without
                // HasValue is written as an empty string.
                if (_lblCodeSigningGen.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var sentence = _lblCodeSigningGen.Text as StringFormatValueWrapper;
                    foreach (var element in sentence.Values)
                        sentenceValues.Add(new { ID = string.Empty, Value = (element.HasValue ? element.Value : string.Empty) });
                    _lblCodeSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        #endregion

        #endregion

        #region Element[divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell2]

        /// <summary>
        /// Builds row 2 cell 2, holding the certificate-signing checkbox and its label in that
        /// order, with the cell field assigned before the children so they get it as parent.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell2Element() {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 == null) {
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell2", ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2 };
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements.Add(_chkCertificateSigning);
                InitializeCertificateSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements.Add(_lblCertificateSigningGen);
            }
        }

        #region Element[chkCertificateSigning]

        /// <summary>
        /// The certificate-signing checkbox reads its value lazily through ValueNode and is
        /// parented to row 2 cell 2.
        /// </summary>
        public virtual void InitializeCertificateSigningElement() {
            if (_chkCertificateSigning == null) {
                var __sentence = new StringValueWrapper("");
                _chkCertificateSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkCertificateSigning") { Controller = this, Id = "chkCertificateSigning", Name = "chkCertificateSigning", ValueNode = () => { return Model.CurrentRecognizedCertificate.Value.CertificateSigning; }, ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2, HelpText = __sentence, Title = __sentence };
                // The short-circuit checks mean the identifier is attached only when a certificate
                // is present and its CertificateSigning flag is non-null and enabled.
                if ((Model.CurrentRecognizedCertificate.HasValue) && (Model.CurrentRecognizedCertificate.Value.CertificateSigning != null) && (Model.CurrentRecognizedCertificate.Value.CertificateSigning.IsEnabled)) {
                    var __navElemNode = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CertificateSigning);
                    // The identifier name matches the checkbox Id and Name,
                    // "chkCertificateSigning".
                    __navElemNode.Name = "chkCertificateSigning";
                    Model.CurrentRecognizedCertificate.Value.CertificateSigning.NodeId = __navElemNode;
                }
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
