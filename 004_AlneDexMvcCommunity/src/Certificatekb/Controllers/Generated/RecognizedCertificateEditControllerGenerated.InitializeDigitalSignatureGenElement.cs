/*
 * Lazily builds part of a form's view-element tree: cells in rows 3 and 4 of a purpose table, each
 * holding a checkbox bound to the current certificate model and a text label. Every Initialize
 * method creates its element only while its backing field is null and sets Controller, Id and
 * ParentElement. Container methods assign their own field first, then call child initializers and
 * add the resulting fields in a fixed order. Checkbox methods bind a ValueNode lambda and, for a
 * present and enabled model node, attach a node identifier named after the checkbox. Because
 * ParentElement is read when a child is built, a parent created later leaves the child's parent
 * null.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.ReferenceData.Mvc.Filters;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc.ViewModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common.Models.Filters;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
  {
        /// <summary>
        /// Builds the "Digital Signature" label in row 3, cell 2; one wrapper instance serves as
        /// help text, title and text, so all three show the same string.
        /// </summary>
        public virtual void InitializeDigitalSignatureGenElement()
    {
      // The null check makes repeat calls no-ops, so the label keeps the parent and attributes
      // from its first build.
      if (_lblDigitalSignatureGen == null)
      {
        var textWrapper = new StringValueWrapper("Digital Signature");
        _lblDigitalSignatureGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblDigitalSignatureGen")
        {
          Controller = this,        
                    Id = "lblDigitalSignatureGen",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell2,
          HelpText = textWrapper,
          Title = textWrapper,
          Text = textWrapper
        };
        // Runs only when the label text is a StringFormatValueWrapper; it exposes the format's
        // values to the page as a data attribute.
        if (_lblDigitalSignatureGen.Text is StringFormatValueWrapper)
        {
          List<object> values = new List<object>();
          StringFormatValueWrapper wrapper = _lblDigitalSignatureGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> v in wrapper.Values)
          {
            // A value without content becomes an empty string, so the list keeps one entry per
            // format value; values "A" and an empty wrapper give
            // [{Elem:"",Val:"A"},{Elem:"",Val:""}].
            values.Add(new { Elem = string.Empty, Val = v.HasValue ? v.Value : string.Empty });
          }
          // JsonHelper.SerializeToHtmlAttribute turns the list into the data-sentencevalues
          // attribute text.
          _lblDigitalSignatureGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }
      }
    }

        /// <summary>
        /// Builds row 3, cell 3, which pairs the KeyAgreement checkbox with its label.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow3Cell3Element()
    {
      if (_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 == null)
      {
        // The cell is stored in its field before the children are built, so their ParentElement
        // initializers read this cell rather than null.
        _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3 = new MVCViewTableCell
        {
          Controller = this,        
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow3_tdCell3",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // The checkbox is added before the label, which fixes their order in ChildElements; if a
        // child already existed, its initializer skips and the existing instance is added here.
        InitializeKeyAgreementElement();_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3.ChildElements.Add(_chkKeyAgreement);InitializeKeyAgreementGenElement();_divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3.ChildElements.Add(_lblKeyAgreementGen);      
      }
    }

        /// <summary>
        /// Builds the KeyAgreement checkbox; both form Id and posted Name are "chkKeyAgreement".
        /// </summary>
        public virtual void InitializeKeyAgreementElement()
    {
      if (_chkKeyAgreement == null)
      {
        // Help text and title share one empty wrapper, so the checkbox has no tooltip text of its
        // own.
        var defaultWrapper = new StringValueWrapper("");
        // ValueNode is a lambda, so the model property is read whenever the framework evaluates
        // it, not at construction.
        _chkKeyAgreement = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkKeyAgreement")
        {
          Controller = this,        
                    Id = "chkKeyAgreement",
          Name = "chkKeyAgreement",
          ValueNode = () => Model.CurrentRecognizedCertificate.Value.KeyAgreement,
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3,
          HelpText = defaultWrapper,
          Title = defaultWrapper
        };
        // Short-circuit order matters: HasValue is checked before Value is read, and the null
        // check comes before IsEnabled; a missing, null or disabled node gets no NodeId.
        if (Model.CurrentRecognizedCertificate.HasValue && !object.ReferenceEquals(Model.CurrentRecognizedCertificate.Value.KeyAgreement, null) && Model.CurrentRecognizedCertificate.Value.KeyAgreement.IsEnabled)
        {
          // The identifier wraps the model node and is named after the checkbox, linking the node
          // to the "chkKeyAgreement" form field.
          var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.KeyAgreement);
          nodeIdentifier.Name = "chkKeyAgreement";
          Model.CurrentRecognizedCertificate.Value.KeyAgreement.NodeId = nodeIdentifier;
        }
      }
    }

        /// <summary>
        /// Builds the "Key Agreement" label in row 3, cell 3, with the same shared-wrapper and
        /// format-value handling as the other labels.
        /// </summary>
        public virtual void InitializeKeyAgreementGenElement()
    {
      if (_lblKeyAgreementGen == null)
      {
        var textWrapper = new StringValueWrapper("Key Agreement");
        _lblKeyAgreementGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblKeyAgreementGen")
        {
          Controller = this,        
                    Id = "lblKeyAgreementGen",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow3TdCell3,
          HelpText = textWrapper,
          Title = textWrapper,
          Text = textWrapper
        };
        // Same format-value export as the other labels, writing data-sentencevalues when the text
        // is a StringFormatValueWrapper.
        if (_lblKeyAgreementGen.Text is StringFormatValueWrapper)
        {
          List<object> values = new List<object>();
          StringFormatValueWrapper wrapper = _lblKeyAgreementGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> v in wrapper.Values)
          {
            values.Add(new { Elem = string.Empty, Val = v.HasValue ? v.Value : string.Empty });
          }
          _lblKeyAgreementGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }
      }
    }

        /// <summary>
        /// Builds row 4 of the purpose table as a child of the table field and fills its three
        /// cells.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Element()
    {
      if (_divPurposeCertificateDivTblPurposeCertificateTrRow4 == null)
      {
        // The row is assigned before its cells are built, so each cell's ParentElement reads this
        // row.
        _divPurposeCertificateDivTblPurposeCertificateTrRow4 = new MVCViewTableRow
        {
          Controller = this,        
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificate,
          Cells = new MVCViewTableCellCollection()
        };
        // Cells are built and added in order 1, 2, 3, which is their order in Cells.
        InitializePurposeCertificateDivPurposeCertificateRow4Cell1Element();_divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1);InitializePurposeCertificateDivPurposeCertificateRow4Cell2Element();_divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2);InitializePurposeCertificateDivPurposeCertificateRow4Cell3Element();_divPurposeCertificateDivTblPurposeCertificateTrRow4.Cells.Add(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3);      }
    }

        /// <summary>
        /// Builds row 4, cell 1, which pairs the NonRepudiation checkbox with its label, checkbox
        /// first.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell1Element()
    {
      if (_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 == null)
      {
        _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1 = new MVCViewTableCell
        {
          Controller = this,        
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell1",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // Each initializer runs before its field is added, so a non-null child is added.
        InitializeNonRepudiationElement();_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1.ChildElements.Add(_chkNonRepudiation);InitializeNonRepudiationGenElement();_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1.ChildElements.Add(_lblNonRepudiationGen);      
      }
    }

        /// <summary>
        /// Builds the NonRepudiation checkbox, bound through ValueNode to the certificate's
        /// NonRepudiation node, with Id and Name "chkNonRepudiation".
        /// </summary>
        public virtual void InitializeNonRepudiationElement()
    {
      if (_chkNonRepudiation == null)
      {
        var defaultWrapper = new StringValueWrapper("");
        _chkNonRepudiation = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkNonRepudiation")
        {
          Controller = this,        
                    Id = "chkNonRepudiation",
          Name = "chkNonRepudiation",
          ValueNode = () => Model.CurrentRecognizedCertificate.Value.NonRepudiation,
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1,
          HelpText = defaultWrapper,
          Title = defaultWrapper
        };
        // Same guard as the other checkboxes: without a present certificate or an enabled
        // NonRepudiation node, no node identifier is attached.
        if (Model.CurrentRecognizedCertificate.HasValue && !object.ReferenceEquals(Model.CurrentRecognizedCertificate.Value.NonRepudiation, null) && Model.CurrentRecognizedCertificate.Value.NonRepudiation.IsEnabled)
        {
          var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.NonRepudiation);
          nodeIdentifier.Name = "chkNonRepudiation";
          // Assigning NodeId ties the model node to the "chkNonRepudiation" field name.
          Model.CurrentRecognizedCertificate.Value.NonRepudiation.NodeId = nodeIdentifier;
        }
      }
    }

        /// <summary>
        /// Builds the "Non-Repudiation" label in row 4, cell 1, sharing one wrapper for help text,
        /// title and text.
        /// </summary>
        public virtual void InitializeNonRepudiationGenElement()
    {
      if (_lblNonRepudiationGen == null)
      {
        var textWrapper = new StringValueWrapper("Non-Repudiation");
        _lblNonRepudiationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateEdit.lblNonRepudiationGen")
        {
          Controller = this,        
                    Id = "lblNonRepudiationGen",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1,
          HelpText = textWrapper,
          Title = textWrapper,
          Text = textWrapper
        };
        // Exports the format values to data-sentencevalues only when the text is a
        // StringFormatValueWrapper.
        if (_lblNonRepudiationGen.Text is StringFormatValueWrapper)
        {
          List<object> values = new List<object>();
          StringFormatValueWrapper wrapper = _lblNonRepudiationGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> v in wrapper.Values)
          {
            values.Add(new { Elem = string.Empty, Val = v.HasValue ? v.Value : string.Empty });
          }
          _lblNonRepudiationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
        }
      }
    }

        /// <summary>
        /// Builds row 4, cell 2, which holds the DocumentSigning checkbox followed by the
        /// _lblNonRepudiation1Gen label.
        /// </summary>
        public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell2Element()
    {
      if (_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 == null)
      {
        _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 = new MVCViewTableCell
        {
          Controller = this,        
                    Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell2",
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // The label comes from InitializeNonRepudiation1GenElement, so this cell reuses that label
        // field rather than one named for document signing.
        InitializeDocumentSigningElement();_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2.ChildElements.Add(_chkDocumentSigning);InitializeNonRepudiation1GenElement();_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2.ChildElements.Add(_lblNonRepudiation1Gen);      
      }
    }

        /// <summary>
        /// Builds the DocumentSigning checkbox, whose Id and posted Name are both
        /// "chkDocumentSigning".
        /// </summary>
        public virtual void InitializeDocumentSigningElement()
    {
      if (_chkDocumentSigning == null)
      {
        var defaultWrapper = new StringValueWrapper("");
        _chkDocumentSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateEdit.chkDocumentSigning")
        {
          Controller = this,        
                    Id = "chkDocumentSigning",
          Name = "chkDocumentSigning",
          ValueNode = () => Model.CurrentRecognizedCertificate.Value.DocumentSigning,
          ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2,
          HelpText = defaultWrapper,
          Title = defaultWrapper
        };
        // Only a present, non-null and enabled DocumentSigning node receives an identifier named
        // "chkDocumentSigning"; otherwise NodeId is left unchanged.
        if (Model.CurrentRecognizedCertificate.HasValue && !object.ReferenceEquals(Model.CurrentRecognizedCertificate.Value.DocumentSigning, null) && Model.CurrentRecognizedCertificate.Value.DocumentSigning.IsEnabled)
        {
          var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DocumentSigning);
          nodeIdentifier.Name = "chkDocumentSigning";
          Model.CurrentRecognizedCertificate.Value.DocumentSigning.NodeId = nodeIdentifier;
        }
      }
    }

  }
}
