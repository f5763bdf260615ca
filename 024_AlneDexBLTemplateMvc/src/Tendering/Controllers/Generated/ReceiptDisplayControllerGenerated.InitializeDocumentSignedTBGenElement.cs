/*
 * Builds part of a receipt display's view tree: a span for the receipt's signed flag, and rows 9B
 * and 10 of the action-and-document-information table, each with a label cell and a field cell.
 * Every Initialize method creates its element only while the backing field is still null, so
 * calling it again leaves the existing instance in place. Row methods call cell methods, and cell
 * methods call leaf-element methods; each caller then adds the resulting field to its own
 * collection. Each element is assigned before its children are built, so children read a non-null
 * field as their ParentElement. Leaf elements bound to an enabled model node stamp that node with
 * an identifier named after the element's Id.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    public abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds the read-only span for the receipt's IsSigned node. Its ParentElement is read
        /// from the row 9 cell 2 field at this moment, so that cell must be created before this
        /// runs; if it is not, the span keeps a null parent.
        /// </summary>
        public virtual void InitializeDocumentSignedTBGenElement()
        {
			if(_spnDocumentSignedTBGen == null)
            {
            	// Registers the same screen-code prefix that the span's key is built from on the
            	// next statement.
            	IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.IsSigned");
            	
                // The span's key is the prefix plus "." plus the current IsSigned value, so the
                // key changes with the value. ValueNode is a lambda, so it reads Model each time
                // it is invoked rather than holding the node as it was now.
                _spnDocumentSignedTBGen = new MVCViewSpan("CommonLibrary.Vortalreceiver.IsSigned."+Model.FenlalioReceipt.Value.IsSigned)
                {
					Controller = this,
                    Id = "spnDocumentSignedTBGen",
                    ValueNode = ()=>Model.FenlalioReceipt.Value.IsSigned,
                    CssClass = "MVCViewTextBox",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2
                };
                
                // Text gets the IsSigned node only when the receipt has a value and IsSigned
                // itself has a value; in every other case Text is null.
                _spnDocumentSignedTBGen.Text = Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.IsSigned.HasValue ? Model.FenlalioReceipt.Value.IsSigned : null;
                
				// A format wrapper carries the values that fill a sentence template, and they are
				// exposed to the page through an HTML attribute. For example, values [x, missing]
				// serialize as [{FormatGroup:"", Value:x}, {FormatGroup:"", Value:""}]. A missing
				// value becomes an empty string, so the list keeps one entry per value.
				if(_spnDocumentSignedTBGen.Text is StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var formatValue = _spnDocumentSignedTBGen.Text as StringFormatValueWrapper;
					
					foreach(var value in formatValue.Values)
						valueList.Add(new { FormatGroup = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					
					_spnDocumentSignedTBGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				
                
                
                // The node is only tagged when the receipt exists, IsSigned is non-null and the
                // node is enabled. The identifier's Name matches the span's Id, which links the
                // model node back to this element.
                if(Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.IsSigned != null && Model.FenlalioReceipt.Value.IsSigned.IsEnabled)
                {
                    var valueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.IsSigned);
					
                    valueNodeIdentifier.Name = "spnDocumentSignedTBGen";
					
                    Model.FenlalioReceipt.Value.IsSigned.NodeId = valueNodeIdentifier;
                }
            }
        }


        /// <summary>
        /// Builds table row 9B under the action-and-document-information table field. That table
        /// field must already be set, because it is read here as the parent.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BElement()
        {
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B == null)
            {            	
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B = new MVCViewTableRow
                {
					Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9B",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
                };
                

                //cells:
                //cell 1

                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B.Cells = new MVCViewTableCellCollection();
                // The row is assigned before this call, so the cell sees a non-null row as its
                // parent. If the cell was initialized earlier, the call is a no-op and the
                // existing cell is added below.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BTableActionAndDocumentInformationRow9BCell1Element();
                // A fresh cell collection is created only when the row itself is new, so cells are
                // added once per row instance; cell 1 goes in before cell 2, which fixes their
                // column order.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1);

                
                //cell 2
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BTableActionAndDocumentInformationRow9BCell2Element();
                // Cell 2 is added after cell 1, which keeps the label column first and the field
                // column second.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2);

            }
        }


        /// <summary>
        /// Builds the label-styled first cell of row 9B, holding the cancellation feedback caption.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BTableActionAndDocumentInformationRow9BCell1Element()
        {
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1 == null)
            {            	
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1 = new MVCViewTableCell
                {
					Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9B_tdTableActionAndDocumentInformationRow9BCell1",
                    CssClass = "Label",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B
                };
                

                // The child collection must exist before the label is added. It is replaced only
                // when the cell is newly created, so a rebuilt cell starts with no children.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                

                //child elements:
                //child element: _lblCancellationFeedbackGen
                InitializeCancellationFeedbackGenElement();
                // Adds whatever the label field holds after its initializer ran, whether that
                // label was just created or already existed.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1.ChildElements.Add(_lblCancellationFeedbackGen);

            }
        }


        /// <summary>
        /// Builds the caption label for cancellation feedback. A single wrapper instance serves as
        /// HelpText, Title and Text, so all three show the same fixed string.
        /// </summary>
        public virtual void InitializeCancellationFeedbackGenElement()
        {
            if(_lblCancellationFeedbackGen == null)
            {
	            // Fixed English caption; the label's constructor key is a separate resource-style
	            // identifier for the same element.
	            var lblCancellationFeedbackGenValue = new StringValueWrapper("Cancellation Feedback :");
            	
                _lblCancellationFeedbackGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblCancellationFeedbackGen")
                {
					Controller = this,
                    Id = "lblCancellationFeedbackGen",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1,
                    HelpText = lblCancellationFeedbackGenValue,
                    Title = lblCancellationFeedbackGenValue,
                    Text = lblCancellationFeedbackGenValue
                };
                
				// Serializes format values into data-sentencevalues when Text is a format wrapper;
				// a missing value is written as an empty string.
				if(_lblCancellationFeedbackGen.Text is StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var formatValue = _lblCancellationFeedbackGen.Text as StringFormatValueWrapper;
					
					foreach(var value in formatValue.Values)
						valueList.Add(new { FormatGroup = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					
					_lblCancellationFeedbackGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
				
            }
        }

        /// <summary>
        /// Builds the field-styled second cell of row 9B, holding the cancellation feedback text
        /// box.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BTableActionAndDocumentInformationRow9BCell2Element()
        {
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2 == null)
            {            	
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2 = new MVCViewTableCell
                {
					Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9B_tdTableActionAndDocumentInformationRow9BCell2",
                    CssClass = "Field",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B
                };
                

                // As with cell 1, the child collection is created only alongside a new cell and
                // must exist before the text box is added.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                

                //child elements:
                //child element: _txtCancellationFeedbackTBGen
                InitializeCancellationFeedbackTBGenElement();
                // Adds the text box field after its initializer, so an earlier-built text box is
                // reused rather than duplicated.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2.ChildElements.Add(_txtCancellationFeedbackTBGen);

            }
        }


        /// <summary>
        /// Builds the editable text box bound to Model.ExternalComments. Name
        /// "CancellationFeedback" is the posted form field name and differs from the element Id.
        /// </summary>
        public virtual void InitializeCancellationFeedbackTBGenElement()
        {
            if(_txtCancellationFeedbackTBGen == null)
            {
	            // An empty-string wrapper shared as HelpText and Title, so the box shows no
	            // tooltip or help text.
	            var txtCancellationFeedbackTBGenValue = new StringValueWrapper("");
            	
                // Value captures the ExternalComments node as it is at creation, while the
                // ValueNode lambda re-reads Model.ExternalComments whenever it is invoked. If
                // Model is replaced later, the two can point at different nodes.
                _txtCancellationFeedbackTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtCancellationFeedbackTBGen")
                {
                    Controller = this,
                    Id = "txtCancellationFeedbackTBGen",
                    Name = "CancellationFeedback",
                    ValueNode = ()=>Model.ExternalComments,
                    CssClass = "MVCViewTextBox",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2,
                    HelpText = txtCancellationFeedbackTBGenValue,
                    Title = txtCancellationFeedbackTBGenValue,
                    Value = Model.ExternalComments
                };
                
				
                // Tags the node only when ExternalComments is non-null and enabled; a null or
                // disabled node keeps whatever NodeId it had.
                if(Model.ExternalComments != null && Model.ExternalComments.IsEnabled)
                {
                    // The identifier wraps the node and is named after the text box Id, which ties
                    // the model node to this input.
                    var valueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ExternalComments);
					
                    valueNodeIdentifier.Name = "txtCancellationFeedbackTBGen";
					
                    Model.ExternalComments.NodeId = valueNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds table row 10 under the same table field, following the same order as row 9B:
        /// assign the row, create the cell collection, then initialize and add cell 1 and cell 2.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10Element()
        {
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10 == null)
            {            	
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10 = new MVCViewTableRow
                {
					Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
                };
                

                //cells:
                //cell 1

                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells = new MVCViewTableCellCollection();
                // Initializes the first cell of row 10, which reads the row field assigned just
                // above as its parent.
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1Element();
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1);

                
                //cell 2
                InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2Element();
                // Cell 2 is added after cell 1, matching the label-then-field layout of row 9B.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2);

            }
        }


        /// <summary>
        /// Builds the label-styled first cell of row 10, holding the number-of-attachments label.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1Element()
        {
			if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1 == null)
            {            	
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1 = new MVCViewTableCell
                {
					Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell1",
                    CssClass = "Label",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10
                };
                

                // The cell's child collection must be created before the label is added; this
                // happens only when the cell is newly created.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                

                //child elements:
                //child element: _lblNrOfAttachmentsGen
                InitializeNrOfAttachmentsGenElement();
                // Adds the attachments label after its initializer has run, since that call is
                // what assigns the field being added.
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1.ChildElements.Add(_lblNrOfAttachmentsGen);

            }
        }
        
    }
}
