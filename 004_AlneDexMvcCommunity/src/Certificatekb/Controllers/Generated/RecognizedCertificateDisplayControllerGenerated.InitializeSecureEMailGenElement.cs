/*
 * Builds part of the certificate-purpose table as a tree of view elements on first use: table
 * cells holding a checkbox and its caption label, plus a second row of three cells. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element, links it to this controller, gives it a fixed Id and points ParentElement at the
 * container field. Container methods set their own field first, then call each child initializer
 * and add the child, so a child always finds its parent already assigned. Checkboxes read their
 * value from the model's current certificate when asked, and labels serialize any format values
 * into an HTML data attribute.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region namespace imports

    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Sections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.ReferenceData.Mvc;
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MetaModels.Generated;
    using Fenlalio.CommonLibrary.Logging;
    #endregion
    
    using Models = AlneDex.Mvc.Community.Certificatekb.Models;
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        /// <summary>
        /// Creates the "Secure E-Mail" caption label for the first cell of row 1. ParentElement is
        /// read from the cell field when the label is built, so if this runs before that field is
        /// assigned the label keeps a null parent. The null guard means repeated calls leave the
        /// existing label and its attributes untouched.
        /// </summary>
        public virtual void InitializeSecureEMailGenElement()
        {
            if (_lblSecureEMailGen == null)
            {
                
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same string.
                var lblSecureEMailGenText = new Expressions.StringValueWrapper(@"Secure E-Mail");
                _lblSecureEMailGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblSecureEMailGen")
                {
                    Controller = this,
                    Id = "lblSecureEMailGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell1,
                    HelpText = lblSecureEMailGenText,
                    Title = lblSecureEMailGenText,
                    Text = lblSecureEMailGenText
                    };

                // Add client side sentence values attribute
                if (_lblSecureEMailGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This list gets one entry per format value, in the wrapper's own order, and
                    // the client reads it from the attribute.
                    List<object> sentenceValues = new List<object>();
                    var sfwLblSecureEMailGen = _lblSecureEMailGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in sfwLblSecureEMailGen.Values)
                    {
                        // A value with no content becomes an empty string rather than being
                        // dropped, so positions stay aligned; for example values ["3", none] give
                        // [{Key:"",Value:"3"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The whole list is written as a single attribute through the HTML-attribute
                    // serializer, and it replaces any earlier data-sentencevalues entry on this
                    // label.
                    _lblSecureEMailGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                }
        }

        /// <summary>
        /// Builds the second cell of row 1 with the client-authentication checkbox followed by its
        /// label. The cell field is assigned before either child initializer runs because both
        /// children copy it into their ParentElement. If the cell already exists, the whole block
        /// is skipped and no children are added again.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell2Element()
        {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell2",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1
                    };
                // A fresh collection is created here, so the cell holds exactly the children added
                // below, in this order: checkbox first, then label.
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeClientAuthenticationElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements.Add(_chkClientAuthentication);
                InitializeClientAuthenticationGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2.ChildElements.Add(_lblClientAuthenticationGen);
                }
        }

        /// <summary>
        /// Creates the client-authentication checkbox and binds it to the ClientAuthentication node
        /// of the current certificate.
        /// </summary>
        public virtual void InitializeClientAuthenticationElement()
        {
            if (_chkClientAuthentication == null)
            {
                
                // The empty wrapper serves as both HelpText and Title, so the checkbox shows no
                // tooltip of its own and the label next to it carries the caption.
                var chkClientAuthenticationTitle = new Expressions.StringValueWrapper(@"");
                _chkClientAuthentication = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkClientAuthentication")
                {
                    Controller = this,
                    Id = "chkClientAuthentication",
                    Name = "chkClientAuthentication",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.ClientAuthentication,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2,
                    HelpText = chkClientAuthenticationTitle,
                    Title = chkClientAuthenticationTitle
                    };
                // The checks short-circuit in order: Value is only read after HasValue, and
                // IsEnabled only after the null check. When any of them fails, the node keeps
                // whatever NodeId it already had.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.ClientAuthentication != null && Model.CurrentRecognizedCertificate.Value.ClientAuthentication.IsEnabled)
                {
                    // Gives the model node an identifier named after the checkbox, which links the
                    // data node to the element of the same name.
                    var chkClientAuthenticationNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ClientAuthentication);
                    chkClientAuthenticationNodeIdentifier.Name = "chkClientAuthentication";
                    Model.CurrentRecognizedCertificate.Value.ClientAuthentication.NodeId = chkClientAuthenticationNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the "Client Authentication" caption for cell 2 of row 1, in the same way as the
        /// secure e-mail label: one shared text wrapper, plus a sentence-values attribute only when
        /// the text is a format wrapper.
        /// </summary>
        public virtual void InitializeClientAuthenticationGenElement()
        {
            if (_lblClientAuthenticationGen == null)
            {
                
                var lblClientAuthenticationGenText = new Expressions.StringValueWrapper(@"Client Authentication");
                _lblClientAuthenticationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblClientAuthenticationGen")
                {
                    Controller = this,
                    Id = "lblClientAuthenticationGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell2,
                    HelpText = lblClientAuthenticationGenText,
                    Title = lblClientAuthenticationGenText,
                    Text = lblClientAuthenticationGenText
                    };

                // Add client side sentence values attribute
                if (_lblClientAuthenticationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list is built only on this branch, so a label with plain text never gets
                    // the data-sentencevalues attribute.
                    List<object> sentenceValues = new List<object>();
                    var sfwLblClientAuthenticationGen = _lblClientAuthenticationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in sfwLblClientAuthenticationGen.Values)
                    {
                        // Key is always empty, and a missing value becomes an empty string, so the
                        // list has as many entries as there are format values.
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _lblClientAuthenticationGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                }
        }

        /// <summary>
        /// Builds the third cell of row 1 holding the server-authentication checkbox and its label,
        /// in that order. Like the other cells, it assigns its own field before the children are
        /// created so their ParentElement is not null.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow1Cell3Element()
        {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow1_tdCell3",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1
                    };
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized and added before the label, which fixes their order
                // inside the cell's collection.
                InitializeServerAuthenticationElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements.Add(_chkServerAuthentication);
                InitializeServerAuthenticationGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3.ChildElements.Add(_lblServerAuthenticationGen);
                }
        }

        /// <summary>
        /// Creates the server-authentication checkbox bound to the ServerAuthentication node of the
        /// current certificate. The ValueNode lambda reads the model each time it is called, not
        /// when the checkbox is created.
        /// </summary>
        public virtual void InitializeServerAuthenticationElement()
        {
            if (_chkServerAuthentication == null)
            {
                
                // As with the other checkboxes, HelpText and Title share one empty wrapper.
                var chkServerAuthenticationTitle = new Expressions.StringValueWrapper(@"");
                _chkServerAuthentication = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkServerAuthentication")
                {
                    Controller = this,
                    Id = "chkServerAuthentication",
                    Name = "chkServerAuthentication",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.ServerAuthentication,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3,
                    HelpText = chkServerAuthenticationTitle,
                    Title = chkServerAuthenticationTitle
                    };
                // A NodeId is assigned only when there is a current certificate and its
                // ServerAuthentication node exists and is enabled; otherwise the node is left as
                // it was.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.ServerAuthentication != null && Model.CurrentRecognizedCertificate.Value.ServerAuthentication.IsEnabled)
                {
                    // The identifier wraps the model node itself and is then named after the
                    // checkbox, so both share the name chkServerAuthentication.
                    var chkServerAuthenticationNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.ServerAuthentication);
                    chkServerAuthenticationNodeIdentifier.Name = "chkServerAuthentication";
                    Model.CurrentRecognizedCertificate.Value.ServerAuthentication.NodeId = chkServerAuthenticationNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the "Server Authentication" caption for cell 3 of row 1. Its Text is a wrapper of
        /// fixed text, and the attribute step runs only if that Text is a StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeServerAuthenticationGenElement()
        {
            if (_lblServerAuthenticationGen == null)
            {
                
                var lblServerAuthenticationGenText = new Expressions.StringValueWrapper(@"Server Authentication");
                _lblServerAuthenticationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblServerAuthenticationGen")
                {
                    Controller = this,
                    Id = "lblServerAuthenticationGen",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow1TdCell3,
                    HelpText = lblServerAuthenticationGenText,
                    Title = lblServerAuthenticationGenText,
                    Text = lblServerAuthenticationGenText
                    };

                // Add client side sentence values attribute
                if (_lblServerAuthenticationGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each format value adds one anonymous Key/Value entry to this list, in order.
                    List<object> sentenceValues = new List<object>();
                    var sfwLblServerAuthenticationGen = _lblServerAuthenticationGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in sfwLblServerAuthenticationGen.Values)
                    {
                        // When HasValue is false, the entry gets an empty string, so no entry is
                        // skipped.
                        sentenceValues.Add(new { Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The attribute is set from the serialized list, and setting it again replaces
                    // the earlier value.
                    _lblServerAuthenticationGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                }
        }

        /// <summary>
        /// Builds row 2 of the purpose table and its three cells, with the table field as its
        /// parent. The row field is assigned first because each cell initializer reads it as
        /// ParentElement.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Element()
        {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificate
                    };
                // Cells are added right after each is initialized, so the collection ends up
                // ordered Cell1, Cell2, Cell3. If a cell field was already set before this ran,
                // its initializer skips and the existing instance is added.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells = new MVCViewTableCellCollection();
                InitializePurposeCertificateDivPurposeCertificateRow2Cell1Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1);
                InitializePurposeCertificateDivPurposeCertificateRow2Cell2Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell2);
                InitializePurposeCertificateDivPurposeCertificateRow2Cell3Element();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell3);
                }
        }

        /// <summary>
        /// Builds the first cell of row 2 with the code-signing checkbox and its label, in that
        /// order. The cell field is set before the children so they can take it as their parent.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow2Cell1Element()
        {
            if (_divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 == null)
            {
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow2_tdCell1",
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2
                    };
                // The cell gets its own new collection here, before any child is added, and it
                // holds the checkbox and then the label.
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCodeSigningElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements.Add(_chkCodeSigning);
                InitializeCodeSigningGenElement();
                _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1.ChildElements.Add(_lblCodeSigningGen);
                }
        }

        /// <summary>
        /// Creates the code-signing checkbox bound through ValueNode to the CodeSigning node of the
        /// current certificate. The lambda runs later, when the value is needed, so it sees the
        /// model as it is then.
        /// </summary>
        public virtual void InitializeCodeSigningElement()
        {
            if (_chkCodeSigning == null)
            {
                
                // An empty wrapper is shared by HelpText and Title, and the caption comes from the
                // separate label that the cell adds after this checkbox.
                var chkCodeSigningTitle = new Expressions.StringValueWrapper(@"");
                _chkCodeSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkCodeSigning")
                {
                    Controller = this,
                    Id = "chkCodeSigning",
                    Name = "chkCodeSigning",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.CodeSigning,
                    ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow2TdCell1,
                    HelpText = chkCodeSigningTitle,
                    Title = chkCodeSigningTitle
                    };
                // HasValue is checked first so Value is never read when there is no current
                // certificate, and CodeSigning must also be non-null and enabled before NodeId is
                // replaced.
                if (Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.CodeSigning != null && Model.CurrentRecognizedCertificate.Value.CodeSigning.IsEnabled)
                {
                    // The new identifier is named chkCodeSigning, the same as the checkbox Name,
                    // so the model node and the form field carry the same name.
                    var chkCodeSigningNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CodeSigning);
                    chkCodeSigningNodeIdentifier.Name = "chkCodeSigning";
                    Model.CurrentRecognizedCertificate.Value.CodeSigning.NodeId = chkCodeSigningNodeIdentifier;
                }
            }
        }
    }
}
