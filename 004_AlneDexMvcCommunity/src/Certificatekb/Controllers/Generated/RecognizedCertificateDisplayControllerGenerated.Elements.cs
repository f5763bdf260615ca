/*
 * Builds, on first use, part of the view element tree for a recognized-certificate display page.
 * It covers two cells of the purpose-certificate table's fourth row, each pairing a checkbox bound
 * to a flag of the current certificate with a caption label, and the "Allowed Actions" field set
 * of the general-information step. Each initializer creates its element only while its backing
 * field is null, so repeated calls reuse the same instance. A container method assigns its own
 * field before calling its children's initializers, because each child copies that field into
 * ParentElement when it is built. Children are then added to ChildElements in call order, which
 * fixes the order in which they render.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.DataPaging;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Receiver.Services.Contracts;
using System.Web.Mvc;
using AlneDex.Archive.Client.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using AlneDex.Mvc.Community.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateDisplayControllerGenerated
	{
		#region Elements
		
        /// <summary>
		/// Backing field for frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1.
		/// </summary>

		
        /// <summary>
		/// Backing field for divPurposeCertificateDiv_tblPurposeCertificate_trRow4.
		/// </summary>

		
        /// <summary>
		/// Backing field for divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell1.
		/// </summary>

		
        /// <summary>
		/// Backing field for lblNonRepudiationGen.
		/// </summary>

		
        /// <summary>
		/// Backing field for divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell2.
		/// </summary>

		
        /// <summary>
		/// Backing field for chkDocumentSigning.
		/// </summary>

		
        /// <summary>
		/// Backing field for lblNonRepudiation1Gen.
		/// </summary>

		
        /// <summary>
		/// Backing field for divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell3.
		/// </summary>

		
        /// <summary>
		/// Backing field for chkKeyEncipherment.
		/// </summary>

		
        /// <summary>
		/// Backing field for lblKeyEnciphermentGen.
		/// </summary>

		
        /// <summary>
		/// Backing field for frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet.
		/// </summary>

		
        /// <summary>
		/// Backing field for frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable.
		/// </summary>

		
				
        /// <summary>
		/// Initializes the lblNonRepudiationGen element.
		/// </summary>
		public virtual void InitializeNonRepudiationGenElement()
		{			
            // The null guard makes this idempotent: a second call keeps the existing label, its
            // texts and any attribute already set on it.
            if(_lblNonRepudiationGen == null)
		    {   
		        StringValueWrapper text = new StringValueWrapper("Non-Repudiation");
				
		        // ParentElement is copied from the tdCell1 field at this moment, so the label gets
		        // a null parent if that cell field has not been assigned yet. Title, help text and
		        // text all share the one wrapper instance.
		        _lblNonRepudiationGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblNonRepudiationGen"){
                Controller = this,
		        Id = "lblNonRepudiationGen",
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell1,
                HelpText = text, 
                Title = text, 
                Text = text
				};

				// Only a format wrapper carries separate values; with plain text this block is
				// skipped and the label gets no data-sentencevalues attribute.
				if(_lblNonRepudiationGen.Text is StringFormatValueWrapper format)
				{
					var sentenceValues = new List<object>();
					
					foreach(var part in format.Values)
					{
						// Each value keeps its position, and a part without a value becomes an
						// empty string. For example, values "A" and an empty part give
						// [{ExtraAttributes:"", Text:"A"}, {ExtraAttributes:"", Text:""}].
						sentenceValues.Add(new { ExtraAttributes = string.Empty, Text = part.HasValue ? part.Value : string.Empty });
					}
					
					// The list is serialized for use inside an HTML attribute and stored under
					// data-sentencevalues on the rendered label.
					_lblNonRepudiationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}      
			}
		}
		
					
        /// <summary>
		/// Initializes the divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell2 element.
		/// </summary>
		public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell2Element()
		{			
            // Runs once; later calls return without rebuilding the cell or adding its children a
            // second time.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 == null)
		    {   
		        // The row4 field is read here as the parent, so the row must be assigned before
		        // this runs. The cell field is set before its children are built so that their
		        // ParentElement is this cell.
		        _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2 = new MVCViewTableCell(null){Controller = this,
				Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell2",
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4,
		        ChildElements = new MVCViewElementCollection<MVCViewElement>()
		        };
		        
				// The checkbox is built and added first, so it renders before its caption label in
				// this cell.
				InitializeDocumentSigningElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2.ChildElements.Add(_chkDocumentSigning);
		        
				// The label's initializer reads the tdCell2 field, which is already set at this
				// point, so the label's parent is this cell.
				InitializeNonRepudiation1GenElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2.ChildElements.Add(_lblNonRepudiation1Gen);
		        
		    }
		}
		
				
        /// <summary>
		/// Initializes the chkDocumentSigning element.
		/// </summary>
		public virtual void InitializeDocumentSigningElement()
		{
            if(_chkDocumentSigning == null)
		    {     
		        // The checkbox gets an empty title and help text; its visible caption is the
		        // separate label added next to it in the same cell.
		        StringValueWrapper text = new StringValueWrapper("");        
		        // ValueNode is a lambda, so the model is read when the binding is evaluated rather
		        // than now, and it reflects whatever certificate the model holds at that time.
		        this._chkDocumentSigning = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkDocumentSigning")
				{
					Controller = this, Id = "chkDocumentSigning", Name = "chkDocumentSigning", ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.DocumentSigning,
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2,
                HelpText = text, 
                Title = text
				};
				
				// All three guards must pass: a current certificate, a non-null DocumentSigning
				// node, and that node being enabled. Otherwise the node is left without a NodeId
				// from this element.
				if(this.Model.CurrentRecognizedCertificate.HasValue && !ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.DocumentSigning, null) && this.Model.CurrentRecognizedCertificate.Value.DocumentSigning.IsEnabled)
				{
					// The identifier wraps the bound flag node and takes the checkbox's name, so
					// the node can be matched to the field named chkDocumentSigning.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.DocumentSigning);
					nodeIdentifier.Name = "chkDocumentSigning";
					// This writes into the model's node, not into the view element, so it runs
					// only on the first initialization of the checkbox.
					this.Model.CurrentRecognizedCertificate.Value.DocumentSigning.NodeId = nodeIdentifier;
				}
			}
		}
				
        /// <summary>
		/// Initializes the lblNonRepudiation1Gen element.
		/// </summary>
		public virtual void InitializeNonRepudiation1GenElement()
		{			
            // Same pattern as the first label, but its parent is the tdCell2 field, which must be
            // set before this runs.
            if(_lblNonRepudiation1Gen == null)
		    {   
		        StringValueWrapper text = new StringValueWrapper("Non-Repudiation");
				
		        _lblNonRepudiation1Gen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblNonRepudiation1Gen"){
                Controller = this,
		        Id = "lblNonRepudiation1Gen",
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell2,
                HelpText = text, 
                Title = text, 
                Text = text
				};

				// As above, the sentence-values attribute is added only when the text is a format
				// wrapper.
				if(_lblNonRepudiation1Gen.Text is StringFormatValueWrapper format)
				{
					var sentenceValues = new List<object>();
					
					foreach(var part in format.Values)
					{
						sentenceValues.Add(new { ExtraAttributes = string.Empty, Text = part.HasValue ? part.Value : string.Empty });
					}
					
					_lblNonRepudiation1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}      
			}
		}
		
					
        /// <summary>
		/// Initializes the divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell3 element.
		/// </summary>
		public virtual void InitializePurposeCertificateDivPurposeCertificateRow4Cell3Element()
		{			
            // Mirrors cell2, but pairs the key-encipherment checkbox with its label.
            if(_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 == null)
		    {   
		        // The parent is the same row4 field as cell2, so both cells hang under one row.
		        // This cell is assigned before its children are created.
		        _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3 = new MVCViewTableCell(null){Controller = this,
				Id = "divPurposeCertificateDiv_tblPurposeCertificate_trRow4_tdCell3",
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4,
		        ChildElements = new MVCViewElementCollection<MVCViewElement>()
		        };
		        
				// The checkbox is added before the label, keeping the same checkbox-then-caption
				// order as cell2.
				InitializeKeyEnciphermentElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3.ChildElements.Add(_chkKeyEncipherment);
		        
				InitializeKeyEnciphermentGenElement();
				_divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3.ChildElements.Add(_lblKeyEnciphermentGen);
		        
		    }
		}
		
				
        /// <summary>
		/// Initializes the chkKeyEncipherment element.
		/// </summary>
		public virtual void InitializeKeyEnciphermentElement()
		{
            if(_chkKeyEncipherment == null)
		    {     
		        // An empty text again leaves the caption to the neighbouring label.
		        StringValueWrapper text = new StringValueWrapper("");        
		        this._chkKeyEncipherment = new MVCViewCheckBox("Community.Certificatekb.RecognizedCertificateDisplay.chkKeyEncipherment")
				{
					Controller = this, Id = "chkKeyEncipherment", Name = "chkKeyEncipherment", ValueNode = () => this.Model.CurrentRecognizedCertificate.Value.KeyEncipherment,
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3,
                HelpText = text, 
                Title = text
				};
				
				// A node identifier is attached only when a certificate is present and its
				// KeyEncipherment node exists and is enabled.
				if(this.Model.CurrentRecognizedCertificate.HasValue && !ReferenceEquals(this.Model.CurrentRecognizedCertificate.Value.KeyEncipherment, null) && this.Model.CurrentRecognizedCertificate.Value.KeyEncipherment.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.KeyEncipherment);
					// The name matches the checkbox's Id and Name so that the node lines up with
					// this field.
					nodeIdentifier.Name = "chkKeyEncipherment";
					this.Model.CurrentRecognizedCertificate.Value.KeyEncipherment.NodeId = nodeIdentifier;
				}
			}
		}
				
        /// <summary>
		/// Initializes the lblKeyEnciphermentGen element.
		/// </summary>
		public virtual void InitializeKeyEnciphermentGenElement()
		{			
            if(_lblKeyEnciphermentGen == null)
		    {   
		        // A fixed English caption; the sentence code passed to the constructor is kept
		        // separately from this text.
		        StringValueWrapper text = new StringValueWrapper("Key Encipherment");
				
		        _lblKeyEnciphermentGen = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblKeyEnciphermentGen"){
                Controller = this,
		        Id = "lblKeyEnciphermentGen",
				ParentElement = _divPurposeCertificateDivTblPurposeCertificateTrRow4TdCell3,
                HelpText = text, 
                Title = text, 
                Text = text
				};

				// The same format check as the other labels; plain text leaves Attributes
				// unchanged.
				if(_lblKeyEnciphermentGen.Text is StringFormatValueWrapper format)
				{
					var sentenceValues = new List<object>();
					
					foreach(var part in format.Values)
					{
						sentenceValues.Add(new { ExtraAttributes = string.Empty, Text = part.HasValue ? part.Value : string.Empty });
					}
					
					_lblKeyEnciphermentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}      
			}
		}
		
					
        /// <summary>
		/// Initializes the allowedActionsFieldSet element.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetElement()
		{			
            // The null guard also prevents the table from being initialized and added a second
            // time.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet == null)
		    {   
		        // The parent is the general-information step's cell field, which must be assigned
		        // first. SentenceCode is set alongside the Id for this field set.
		        _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet = new MVCViewFieldSet(null){Controller = this,
				Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet",
				ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1,
		        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				SentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.swAllowedActions"};
						// The legend is assigned after construction as a plain wrapper holding
						// fixed text.
						_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet.Legend = new StringValueWrapper("Allowed Actions");
		        
				// The table is built after the field set's field is set, so its ParentElement can
				// refer to this field set.
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableElement();
				// The table is the field set's only child added here, so it is the whole body
				// under the legend.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTable);
		        
		    }
		}

		#endregion
	}
}
