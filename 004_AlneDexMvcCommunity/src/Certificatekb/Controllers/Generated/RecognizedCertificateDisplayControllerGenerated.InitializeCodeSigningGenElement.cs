/*
 * Builds part of a view element tree for the recognized certificate display: a table row, its
 * cells, and the checkbox and label pairs inside those cells. Each Initialize method creates its
 * element only while the backing field is null, so later calls keep the first instance. Row and
 * cell methods first assign their own field, then call the child initializers and add the
 * resulting fields in a fixed order, which sets both the children's ParentElement and their
 * display order. Checkbox methods bind a value lambda to a node on
 * Model.CurrentRecognizedCertificate and, when that node exists and is enabled, give it a node
 * identifier named after the checkbox. Label methods assign one string wrapper to HelpText, Title
 * and Text, and add a data-sentencevalues attribute only when Text holds a
 * StringFormatValueWrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;


using Microsoft.Win32;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common.Enums;

using AlneDex.Mvc.Community.Certificatekb.Models;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using System.Drawing.Imaging;
using drawing = System.Drawing;
using Fenlalio.CommonLibrary.Services.Util;
using Fenlalio.Receiver.Services.Contracts;
using System.Web.UI;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Configuration;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<RecognizedCertificateDisplayModel>
    {
        //This method is for initializing the value of Code Signing(lblCodeSigningGen) element
        //<summary>
        //generated Code Signing (lblCodeSigningGen) element
        //</summary>
        public virtual void InitializeCodeSigningGenElement()
        {
            // Lazy guard: the label is built once per controller instance, and any later call
            // leaves the existing label and its attributes untouched.
            if (_lblCodeSigningGen == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three carry
                // the same object rather than separate copies made here.
                var commonValue = new StringValueWrapper("Code Signing");
                // ParentElement reads the row 2, cell 1 field at this moment, so that cell must
                // already be assigned or the label's parent stays null.
                _lblCodeSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblCodeSigningGen")
                {
                    Controller = this,
                    Id = "lblCodeSigningGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1,
                    HelpText = commonValue,
                    Title = commonValue,
                    Text = commonValue
                };
                {
                    // The branch depends on the runtime type of Text. With the plain
                    // StringValueWrapper assigned above, it runs only if that object is also a
                    // StringFormatValueWrapper.
                    if (_lblCodeSigningGen.Text is StringFormatValueWrapper)
                    {
                        // One entry is collected per format value, in the order that Values
                        // enumerates them.
                        var values = new List<object>();
                        var formatValues = _lblCodeSigningGen.Text as StringFormatValueWrapper;
                        foreach (var value in formatValues.Values)
                        {
                            // Each entry has an empty serializeIncludingName and the value's
                            // content. A missing value becomes an empty string, so values [A,
                            // none] produce entries with Value "A" and Value "".
                            values.Add(new
                                {
                                    serializeIncludingName = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                        }
                        // The entries are serialized for use inside an HTML attribute. Indexer
                        // assignment replaces any earlier data-sentencevalues value on this label.
                        _lblCodeSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
        }
        
        
        //This method is for initializing the value of ${parentElementName}(divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell2) element
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell2Element()
        {
            // The cell is built once. On later calls its child collection is not rebuilt, so
            // children are never added twice.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 == null)
            {
                // The cell is assigned to its field before any child is initialized, because the
                // child initializers read this field as their ParentElement.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell2",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2
                };
                // A fresh collection is needed before the Adds below. It replaces whatever
                // ChildElements held before.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized before it is added, so the field is non-null at Add.
                // If it was already initialized elsewhere, that earlier instance is added with its
                // original parent.
                InitializeCertificateSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements.Add(_chkCertificateSigning);
                // The label follows the checkbox, so the checkbox comes first in the cell's child
                // order.
                InitializeCertificateSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2.ChildElements.Add(_lblCertificateSigningGen);
            }
        }
        
        
        //This method is for initializing the value of Certificate Signing(chkCertificateSigning) element
        //<summary>
        //generated CertificateSigning (chkCertificateSigning) element
        //</summary>
        public virtual void InitializeCertificateSigningElement()
        {
            // Lazy guard: the checkbox, and the NodeId assignment below, happen only on the first
            // call.
            if (_chkCertificateSigning == null)
            {
                // The checkbox gets an empty wrapper shared by HelpText and Title. It has no Text.
                var commonValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the certificate's CertificateSigning node is read each
                // time the lambda runs, not captured at initialization.
                _chkCertificateSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkCertificateSigning")
                {
                    Controller = this,
                    Id = "chkCertificateSigning",
                    Name = "chkCertificateSigning",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.CertificateSigning,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2,
                    HelpText = commonValue,
                    Title = commonValue
                };
                // The conditions short-circuit in order: the model has a current certificate, its
                // CertificateSigning node is non-null, and that node is enabled. If any one fails,
                // NodeId is left as it was.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CertificateSigning != null && Model.CurrentRecognizedCertificate.Value.CertificateSigning.IsEnabled)
                {
                    // The identifier wraps the same node and carries the checkbox Name, so the
                    // node and the checkbox share the name "chkCertificateSigning".
                    var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CertificateSigning)
                    {
                        Name = _chkCertificateSigning.Name
                    };
                    // The identifier is stored on the model node, not on the checkbox, so it
                    // changes the model's state during view setup.
                    Model.CurrentRecognizedCertificate.Value.CertificateSigning.NodeId = mVCViewElementNodeIdentifier;
                    
                }
            }
        }
        
        
        //This method is for initializing the value of Certificate Signing(lblCertificateSigningGen) element
        //<summary>
        //generated Certificate Signing (lblCertificateSigningGen) element
        //</summary>
        public virtual void InitializeCertificateSigningGenElement()
        {
            // Built once. It follows the same label pattern as the code-signing label, but its
            // parent is row 2, cell 2.
            if (_lblCertificateSigningGen == null)
            {
                // One wrapper instance with the label's caption is shared by the three text
                // properties.
                var commonValue = new StringValueWrapper("Certificate Signing");
                _lblCertificateSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblCertificateSigningGen")
                {
                    Controller = this,
                    Id = "lblCertificateSigningGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2,
                    HelpText = commonValue,
                    Title = commonValue,
                    Text = commonValue
                };
                {
                    // This runs only when the runtime type of Text is StringFormatValueWrapper.
                    // Otherwise the label gets no data-sentencevalues attribute.
                    if (_lblCertificateSigningGen.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var formatValues = _lblCertificateSigningGen.Text as StringFormatValueWrapper;
                        foreach (var value in formatValues.Values)
                        {
                            // Absent values are written as empty strings, so the serialized list
                            // always has one entry per format value.
                            values.Add(new
                                {
                                    serializeIncludingName = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                        }
                        // Overwrites any existing data-sentencevalues entry on this label's
                        // attributes.
                        _lblCertificateSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
        }
        
        
        //This method is for initializing the value of ${parentElementName}(divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell3) element
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell3Element()
        {
            // Cell 3 of row 2 is built once, with the same structure as cell 2: one checkbox
            // followed by one label.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 == null)
            {
                // The field is set before the child initializers below read it as their
                // ParentElement.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell3",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2
                };
                // A new child collection is required before the Adds.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializing before adding ensures a non-null field is added. An instance
                // already created earlier is added unchanged.
                InitializeOffLineCRLSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements.Add(_chkOffLineCRLSigning);
                InitializeOffLineCRLSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3.ChildElements.Add(_lblOffLineCRLSigningGen);
            }
        }
        
        
        //This method is for initializing the value of OffLine CRL Signing(chkOffLineCRLSigning) element
        //<summary>
        //generated OffLineCRLSigning (chkOffLineCRLSigning) element
        //</summary>
        public virtual void InitializeOffLineCRLSigningElement()
        {
            // Lazy guard: both the checkbox and any NodeId assignment on the OffLineCRLSigning
            // node happen only on the first call.
            if (_chkOffLineCRLSigning == null)
            {
                var commonValue = new StringValueWrapper("");
                // ValueNode defers the read of OffLineCRLSigning to each time the lambda runs, so
                // it follows later changes to the model.
                _chkOffLineCRLSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkOffLineCRLSigning")
                {
                    Controller = this,
                    Id = "chkOffLineCRLSigning",
                    Name = "chkOffLineCRLSigning",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3,
                    HelpText = commonValue,
                    Title = commonValue
                };
                // NodeId is assigned only when a current certificate exists and its
                // OffLineCRLSigning node is both non-null and enabled. A disabled or missing node
                // is left untouched.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning != null && Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.IsEnabled)
                {
                    // The identifier carries the checkbox Name "chkOffLineCRLSigning" together
                    // with the node it wraps.
                    var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning)
                    {
                        Name = _chkOffLineCRLSigning.Name
                    };
                    Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.NodeId = mVCViewElementNodeIdentifier;
                    
                }
            }
        }
        
        
        //This method is for initializing the value of OffLine CRL Signing(lblOffLineCRLSigningGen) element
        //<summary>
        //generated OffLine CRL Signing (lblOffLineCRLSigningGen) element
        //</summary>
        public virtual void InitializeOffLineCRLSigningGenElement()
        {
            // Built once. Its caption text differs from the checkbox Id.
            if (_lblOffLineCRLSigningGen == null)
            {
                var commonValue = new StringValueWrapper("Off-Line CRL Signing");
                _lblOffLineCRLSigningGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblOffLineCRLSigningGen")
                {
                    Controller = this,
                    Id = "lblOffLineCRLSigningGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3,
                    HelpText = commonValue,
                    Title = commonValue,
                    Text = commonValue
                };
                {
                    // The type test decides whether the format values are exported to the
                    // data-sentencevalues attribute.
                    if (_lblOffLineCRLSigningGen.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var formatValues = _lblOffLineCRLSigningGen.Text as StringFormatValueWrapper;
                        foreach (var value in formatValues.Values)
                        {
                            // A value without content is written as an empty string, so entry
                            // count and order match the format values.
                            values.Add(new
                                {
                                    serializeIncludingName = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                        }
                        _lblOffLineCRLSigningGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                }
            }
        }
        
        
        //This method is for initializing the value of ${parentElementName}(divPurposeCertificateDiv_tblPurposeCertificate_trRow3) element
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Element()
        {
            // Row 3 is built once. Its cell collection is filled only on this first call, so cells
            // are never duplicated.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow3 == null)
            {
                // The row's parent is the purpose-certificate table field. The row is assigned
                // before its cells are initialized, because each cell reads it as ParentElement.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificate
                };
                // The cell collection must exist before the three Adds. Their order, cell 1 then 2
                // then 3, is the order the cells are held in.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized just before it is added, so the added field is
                // non-null.
                InitializePurposeCertificateDivPurposeCertificateRow3Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1);
                InitializePurposeCertificateDivPurposeCertificateRow3Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2);
                InitializePurposeCertificateDivPurposeCertificateRow3Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3);
            }
        }
        
        
        //This method is for initializing the value of ${parentElementName}(divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell1) element
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell1Element()
        {
            // Built once. It holds the CRL signing checkbox and label in that order.
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 == null)
            {
                // The cell is assigned before its children are initialized, so they receive it as
                // ParentElement.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell1",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3
                };
                // A new collection replaces any earlier ChildElements before the Adds.
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If chkCRLSigning was already created, this call does nothing and the existing
                // checkbox is added.
                InitializeCRLSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements.Add(_chkCRLSigning);
                InitializeCRLSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1.ChildElements.Add(_lblCRLSigningGen);
            }
        }
        
        
        //This method is for initializing the value of CRL Signing(chkCRLSigning) element
        //<summary>
        //generated CRLSigning (chkCRLSigning) element
        //</summary>
        public virtual void InitializeCRLSigningElement()
        {
            // Lazy guard: the checkbox and any NodeId assignment on the CRLSigning node happen
            // only on the first call.
            if (_chkCRLSigning == null)
            {
                var commonValue = new StringValueWrapper("");
                _chkCRLSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkCRLSigning")
                {
                    Controller = this,
                    Id = "chkCRLSigning",
                    Name = "chkCRLSigning",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLSigning,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell1,
                    HelpText = commonValue,
                    Title = commonValue
                };
                // NodeId is set only when a current certificate exists and its CRLSigning node is
                // non-null and enabled. Otherwise the node is left unchanged.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CRLSigning != null && Model.CurrentRecognizedCertificate.Value.CRLSigning.IsEnabled)
                {
                    // The identifier wraps the CRLSigning node and takes the checkbox Name
                    // "chkCRLSigning".
                    var mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLSigning)
                    {
                        Name = _chkCRLSigning.Name
                    };
                    // The identifier is stored on the model node, so the node and the checkbox
                    // share the name "chkCRLSigning".
                    Model.CurrentRecognizedCertificate.Value.CRLSigning.NodeId = mVCViewElementNodeIdentifier;
                    
                }
            }
        }
    }
}
