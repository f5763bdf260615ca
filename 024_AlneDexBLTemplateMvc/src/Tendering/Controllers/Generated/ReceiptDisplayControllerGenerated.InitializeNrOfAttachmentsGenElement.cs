/*
 * Lazily builds part of the view-element tree for the receipt display page: the field cell of the
 * attachments row, the attachments label and text box, and a hidden bidders row with its label and
 * field cells. Each Initialize method creates its element only when its backing field is still
 * null, so repeated calls leave the first instance in place. Container methods assign their own
 * field first, create an empty child collection, call the child initializer and then add the child
 * field; children read the parent field as their ParentElement, so this order gives them a
 * non-null parent. The text boxes bind to the page model, one through the receipt and one
 * directly.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds the attachments label once; a second call finds the field set and does nothing.
        /// </summary>
        public virtual void InitializeNrOfAttachmentsGenElement()
        {
			// No component instance by the name 'lblNrOfAttachmentsGen' has been initialized. Initializing a new component instance.
			if (this._lblNrOfAttachmentsGen == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed caption.
				var sentenceStructure1 = new StringValueWrapper("Nr. of Attachments :");
				
				// ParentElement takes whatever the Cell1 field holds at this moment; calling this
				// method before that cell is built leaves the label with a null parent.
				this._lblNrOfAttachmentsGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblNrOfAttachmentsGen"){
					Controller=this,
					Id="lblNrOfAttachmentsGen",
					ParentElement=this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1};
				this._lblNrOfAttachmentsGen.HelpText = sentenceStructure1;
				this._lblNrOfAttachmentsGen.Title = sentenceStructure1;
				this._lblNrOfAttachmentsGen.Text = sentenceStructure1;
                // The block runs only when the wrapper assigned to Text is a
                // StringFormatValueWrapper; it then exposes the format values to the page through
                // an HTML attribute.
                if (_lblNrOfAttachmentsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formattingWrapper = _lblNrOfAttachmentsGen.Text as StringFormatValueWrapper;
                    foreach (var formattingValue in formattingWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty Text; a value without
                        // HasValue becomes an empty string, so two values where only the first
                        // holds 5 give [{Text:"",Value:5},{Text:"",Value:""}].
                        sentenceValues.Add(new { Text = string.Empty, Value = formattingValue.HasValue ? formattingValue.Value : string.Empty });
                    }

                    // Serialized with the HTML-attribute helper because the JSON is stored inside
                    // an attribute value rather than a script block.
                    _lblNrOfAttachmentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
			
        }
		/// <summary>
		/// Builds the field cell of the attachments row and places the attachments text box inside
		/// it.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2Element()
        {
			if(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2 == null){
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2 = new MVCViewTableCell(null){Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell2", CssClass="Field", ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10};
				
				// The collection must exist before Add is called, and the child initializer runs
				// after this cell's field is assigned so the text box can take this cell as its
				// parent.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add uses the field that this call fills; if the text box was already built, the
				// existing instance is added again instead of a new one.
				InitializeNrAttachmentsTBGenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2.ChildElements.Add(this._txtNrAttachmentsTBGen);
				
            }
        }
		/// <summary>
		/// Builds the attachments text box bound to the receipt's attachment count, once per
		/// controller instance.
		/// </summary>
		public virtual void InitializeNrAttachmentsTBGenElement()
        {
			// No component instance by the name 'txtNrAttachmentsTBGen' has been initialized. Initializing a new component instance.
			if (this._txtNrAttachmentsTBGen == null) {
				var sentenceStructure1 = new StringValueWrapper("");
				// ValueNode is a lambda, so the model path is evaluated each time it is invoked,
				// while Value below is assigned once during construction.
				this._txtNrAttachmentsTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtNrAttachmentsTBGen"){
					Controller=this,
					Id="txtNrAttachmentsTBGen",
					Name="NrAttachments",
					ValueNode=()=>this.Model.FenlalioReceipt.Value.NumberOfAttachements,
					CssClass="MVCViewTextBox",
					ParentElement=this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2};
				this._txtNrAttachmentsTBGen.HelpText = sentenceStructure1;
				this._txtNrAttachmentsTBGen.Title = sentenceStructure1;
				// The value is read from FenlalioReceipt.Value before any HasValue check, unlike
				// the guarded block below, so this line assumes the receipt is present whenever
				// the text box is first built.
				this._txtNrAttachmentsTBGen.Value = this.Model.FenlalioReceipt.Value.NumberOfAttachements;
				// The node identifier is set only when a receipt is present, its attachment node
				// is non-null and the node is enabled; otherwise the node keeps whatever NodeId it
				// already had.
				if(this.Model.FenlalioReceipt.HasValue && this.Model.FenlalioReceipt.Value.NumberOfAttachements != null && this.Model.FenlalioReceipt.Value.NumberOfAttachements.IsEnabled){
					var nodeId2 = new MVCViewElementNodeIdentifier(this.Model.FenlalioReceipt.Value.NumberOfAttachements);
					nodeId2.Name = "txtNrAttachmentsTBGen";
					// Naming the identifier after the text box Id links this model node to the
					// element that renders it.
					this.Model.FenlalioReceipt.Value.NumberOfAttachements.NodeId = nodeId2;
				}
			}
			
        }
		/// <summary>
		/// Builds the bidders row with a label cell and a field cell; the row is created even
		/// though it is never shown.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBElement()
        {
			if(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB == null){
				// IsVisible is a delegate that always returns false, so the row stays hidden
				// however the model changes, while its elements still exist in the tree.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB = new MVCViewTableRow(null){Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10NB", IsVisible = new DelegateValueWrapper<bool?>(()=>false), ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation};
				
				// Cells are added in call order, label cell first and field cell second.
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB.Cells = new MVCViewTableCellCollection();
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBTableActionAndDocumentInformationRow10NBCell1Element();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1);
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBTableActionAndDocumentInformationRow10NBCell2Element();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2);
			}
		}
		/// <summary>
		/// Builds the label cell of the bidders row and puts the bidders label in it.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBTableActionAndDocumentInformationRow10NBCell1Element()
        {
			if(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1 == null){
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1 = new MVCViewTableCell(null){Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10NB_tdTableActionAndDocumentInformationRow10NBCell1", CssClass="Label", ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB};
				
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer runs after this cell's field is assigned so the label gets
				// this cell as its parent.
				InitializeNrOfBiddersGenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1.ChildElements.Add(this._lblNrOfBiddersGen);
				
            }
        }
		/// <summary>
		/// Builds the bidders label the same way as the attachments label, with its own fixed
		/// caption.
		/// </summary>
		public virtual void InitializeNrOfBiddersGenElement()
        {
			// No component instance by the name 'lblNrOfBiddersGen' has been initialized. Initializing a new component instance.
			if (this._lblNrOfBiddersGen == null) {
				var sentenceStructure1 = new StringValueWrapper("Nr. of Bidders :");
				
				this._lblNrOfBiddersGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblNrOfBiddersGen"){
					Controller=this,
					Id="lblNrOfBiddersGen",
					ParentElement=this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1};
				this._lblNrOfBiddersGen.HelpText = sentenceStructure1;
				this._lblNrOfBiddersGen.Title = sentenceStructure1;
				this._lblNrOfBiddersGen.Text = sentenceStructure1;
                // Same conditional step as for the attachments label: the attribute is written
                // only when Text is a StringFormatValueWrapper.
                if (_lblNrOfBiddersGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formattingWrapper = _lblNrOfBiddersGen.Text as StringFormatValueWrapper;
                    foreach (var formattingValue in formattingWrapper.Values)
                    {
                        sentenceValues.Add(new { Text = string.Empty, Value = formattingValue.HasValue ? formattingValue.Value : string.Empty });
                    }

                    _lblNrOfBiddersGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
			
        }
		/// <summary>
		/// Builds the field cell of the bidders row and puts the bidders text box in it.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBTableActionAndDocumentInformationRow10NBCell2Element()
        {
			if(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2 == null){
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2 = new MVCViewTableCell(null){Controller=this, Id="fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10NB_tdTableActionAndDocumentInformationRow10NBCell2", CssClass="Field", ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB};
				
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the cell field is set so the text box takes this cell as its
				// ParentElement.
				InitializeNrBiddersTBGenElement();
				this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2.ChildElements.Add(this._txtNrBiddersTBGen);
				
            }
        }
		/// <summary>
		/// Builds the bidders text box once, bound to the model's bidders node; HelpText and Title
		/// share one wrapper with no text.
		/// </summary>
		public virtual void InitializeNrBiddersTBGenElement()
        {
			// No component instance by the name 'txtNrBiddersTBGen' has been initialized. Initializing a new component instance.
			if (this._txtNrBiddersTBGen == null) {
				var sentenceStructure1 = new StringValueWrapper("");
				this._txtNrBiddersTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtNrBiddersTBGen"){
					Controller=this,
					Id="txtNrBiddersTBGen",
					Name="NrBidders",
					ValueNode=()=>this.Model.NumberOfBidders,
					CssClass="MVCViewTextBox",
					ParentElement=this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2};
				this._txtNrBiddersTBGen.HelpText = sentenceStructure1;
				this._txtNrBiddersTBGen.Title = sentenceStructure1;
				// The bidders count is read straight from the page model, not from the receipt, so
				// it does not depend on FenlalioReceipt having a value.
				this._txtNrBiddersTBGen.Value = this.Model.NumberOfBidders;
				// Only a non-null, enabled bidders node receives an identifier; a null node is
				// skipped, so the IsEnabled check is never reached on null.
				if(this.Model.NumberOfBidders != null && this.Model.NumberOfBidders.IsEnabled){
					var nodeId2 = new MVCViewElementNodeIdentifier(this.Model.NumberOfBidders);
					nodeId2.Name = "txtNrBiddersTBGen";
					// The identifier is named after the text box Id, matching the Id set on the
					// element above.
					this.Model.NumberOfBidders.NodeId = nodeId2;
				}
			}
			
        }
    }
}
