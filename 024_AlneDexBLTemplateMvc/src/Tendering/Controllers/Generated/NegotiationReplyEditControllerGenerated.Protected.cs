/*
 * Builds part of the negotiation reply edit view as a tree of table rows, cells, labels and a
 * reference text box, one element per Initialize method. Each method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, and registers it by key
 * through AddViewElementInstance. Container methods assign their own field first and then call
 * child initializers, so each child can read the container field as its parent. ParentElement is
 * copied from the parent field when the element is created, so the parent must be built before the
 * child.
 */
#pragma warning disable

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	 /// <summary>
	 /// Controller class for ViewModel with name NegotiationReply_EditModel.
	 /// Controller is responsible for view initialization and definition.
	 /// </summary>
	 public abstract partial class NegotiationReplyEditControllerGenerated
		  : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
	 {
		  #region [ protected ]

		  #region [ Instance initialization methods ] 

		  #region [ NegotiationInfoP2GenNegotiationInfoRow2Cell1 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "lblReplyNegotiationReferenceGen" 
		  /// which is of type System.Web Label. 
		  /// </summary>
		  public virtual void InitializeReplyNegotiationReferenceGenElement()
		  {
				
				// The null guard means only the first call builds and registers the label. Later
				// calls return at once and keep the existing instance.
				if (_lblReplyNegotiationReferenceGen == null)
				{
					 // HelpText, Title and Text all refer to this one wrapper instance, so the
					 // label's tooltip, title and visible text start out identical.
					 var HelpText = new StringValueWrapper("Reply Negotiation Reference: ");
					// The parent cell field is read at this moment. If that cell has not been
					// created yet, the label's ParentElement stays null, because nothing here sets
					// it again.
					_lblReplyNegotiationReferenceGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblReplyNegotiationReferenceGen") 
					{
						 Controller = this,
						 Id = @"lblReplyNegotiationReferenceGen",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1
								,HelpText = HelpText
								,Title = HelpText
								,Text = HelpText
					};
					// This branch runs only when Text holds a StringFormatValueWrapper. The format
					// values are then exposed to the page as a serialized list.
					if (_lblReplyNegotiationReferenceGen.Text is StringFormatValueWrapper)
					{
						 var sentenceValues = new List<object>();
						 var formattedText = _lblReplyNegotiationReferenceGen.Text as StringFormatValueWrapper;
						 foreach (var valueWrapper in formattedText.Values)
						 {
							  // A wrapper without a value becomes an empty string rather than
							  // being dropped. That keeps each entry at the same index as its
							  // placeholder, and every key is empty.
							  sentenceValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
						 }
						 // The list keeps the order of formattedText.Values. It is stored as a
						 // data-sentencevalues HTML attribute on the rendered label.
						 _lblReplyNegotiationReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					// The label is registered under a key without the "lbl" prefix, which is the
					// name other code uses to look it up.
					AddViewElementInstance("ReplyNegotiationReferenceGen", _lblReplyNegotiationReferenceGen);								
				}
		  }// InitializeReplyNegotiationReferenceGenElement 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow2Cell1 ]  

		  #region [ NegotiationInfoP2GenNegotiationInfoRow2Cell2 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2_tdCell2" 
		  /// which is of type Table cell. 
		  /// </summary>
		  public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell2Element()
		  {
				// The null guard stops the cell and its child from being rebuilt or registered
				// twice on repeated calls.
				if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2 == null)
				{
					 _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2 = new MVCViewTableCell() 
					 {
						 Controller = this,
						 Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2_tdCell2",
						 CssClass = @"Field",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2
					};
				
					// The child collection is created after the cell field is assigned.
					// InitializeReferenceGenElement can then use this cell as the text box's
					// ParentElement.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeReferenceGenElement();
					// If the text box was already built by an earlier direct call, its initializer
					// returns early and that existing instance is added here.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2.ChildElements.Add(_txtReferenceGen);					
					AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow2Cell2", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2);
				}
		  }// InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell2Element 
		  /// <summary>
		  /// Instance creation and definition for view element with id "txtReferenceGen" 
		  /// which is of type MVCViewTextBox. 
		  /// </summary>
		  public virtual void InitializeReferenceGenElement()
		  {
				
				if (_txtReferenceGen == null)
				{
					 // Title is given the same empty wrapper instance as HelpText, not a copy.
					 StringValueWrapper HelpText = new StringValueWrapper(""), Title = HelpText;
					 // Value reads Reference once, here at construction. ValueNode is a lambda
					 // that reads Model.CurrentNegotiationReply.Value.Reference again each time it
					 // is invoked. MaxLength caps input at 200 characters.
					 _txtReferenceGen = new MVCViewTextBox("BusinessLine.Tendering.NegotiationReplyEdit.txtReferenceGen") 
					 {
						  Controller = this,
						 Id = @"txtReferenceGen",
						 Name = @"txtReferenceGen",
						 ValueNode = ()=> (Model.CurrentNegotiationReply.Value.Reference),
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2
							  ,HelpText = HelpText
								,Title = Title
								,Value = Model.CurrentNegotiationReply.Value.Reference
						  ,MaxLength = 200
					};
					// The checks short-circuit from left to right: the reply must have a value,
					// Reference must be non-null, and Reference must be enabled. When any check
					// fails, Reference keeps whatever NodeId it already had.
					if (Model.CurrentNegotiationReply.HasValue && Model.CurrentNegotiationReply.Value.Reference != null && Model.CurrentNegotiationReply.Value.Reference.IsEnabled)
					{ 
						 // The identifier is built from the Reference node and then named
						 // "txtReferenceGen", the same as the text box's Id and Name. This links
						 // the model node to the posted field.
						 var path = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationReply.Value.Reference);
						 path.Name = "txtReferenceGen";
						 Model.CurrentNegotiationReply.Value.Reference.NodeId = path;
					}
					AddViewElementInstance("ReferenceGen", _txtReferenceGen);								
				}
		  }// InitializeReferenceGenElement 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow2Cell2 ]  

		  #region [ NegotiationInfoP2GenNegotiationInfoRow2Cell3 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2_tdCell3" 
		  /// which is of type Table cell. 
		  /// </summary>
		  public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell3Element()
		  {
				// This validation cell gets no child collection, unlike the label and field cells.
				// It is only created and registered.
				if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell3 == null)
				{
					 _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell3 = new MVCViewTableCell() 
					 {
						 Controller = this,
						 Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2_tdCell3",
						 CssClass = @"Validation",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2
					};
				
					AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow2Cell3", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell3);
				}
		  }// InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell3Element 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow2Cell3 ]  

		  #region [ NegotiationInfoP2GenNegotiationInfoRow3 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3" 
		  /// which is of type Table row. 
		  /// </summary>
		  public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow3Element()
		  {
				// The row is assigned before its cells are built, so each cell initializer reads
				// this field as its ParentElement.
				if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3 == null)
				{
					 _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3 = new MVCViewTableRow() 
					 {
						 Controller = this,
						 Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfo
					};
				
					// Cells are added in the order label, field, validation, which sets their
					// column order. Each initializer returns early if its cell already exists, so
					// existing cells are added as they are.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3.Cells = new MVCViewTableCellCollection();
					InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell1Element();
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1);
					InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell2Element();
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2);
					InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell3Element();
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3.Cells.Add(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell3);
					AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow3", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3);
				}
		  }// InitializeNegotiationInfoP2GenNegotiationInfoRow3Element 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow3 ]  

		  #region [ NegotiationInfoP2GenNegotiationInfoRow3Cell1 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3_tdCell1" 
		  /// which is of type Table cell. 
		  /// </summary>
		  public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell1Element()
		  {
				// The null guard makes repeated calls leave the cell and its label untouched.
				if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1 == null)
				{
					 _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1 = new MVCViewTableCell() 
					 {
						 Controller = this,
						 Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3_tdCell1",
						 CssClass = @"Label",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3
					};
				
					// The collection is created after the cell field is set, so the title label
					// gets this cell as its parent.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeReplyNegotiationTitleGenElement();
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1.ChildElements.Add(_lblReplyNegotiationTitleGen);					
					AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow3Cell1", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1);
				}
		  }// InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell1Element 
		  /// <summary>
		  /// Instance creation and definition for view element with id "lblReplyNegotiationTitleGen" 
		  /// which is of type System.Web Label. 
		  /// </summary>
		  public virtual void InitializeReplyNegotiationTitleGenElement()
		  {
				
				// Only the first call builds and registers the title label. Later calls keep the
				// existing instance.
				if (_lblReplyNegotiationTitleGen == null)
				{
					 // HelpText, Title and Text share this single wrapper, so all three show the
					 // same caption.
					 var HelpText = new StringValueWrapper("Reply Negotiation Title: ");
					_lblReplyNegotiationTitleGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblReplyNegotiationTitleGen") 
					{
						 Controller = this,
						 Id = @"lblReplyNegotiationTitleGen",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell1
								,HelpText = HelpText
								,Title = HelpText
								,Text = HelpText
					};
					// This branch runs only when the label text is a format wrapper. Its values
					// are then serialized into a page attribute.
					if (_lblReplyNegotiationTitleGen.Text is StringFormatValueWrapper)
					{
						 var sentenceValues = new List<object>();
						 var formattedText = _lblReplyNegotiationTitleGen.Text as StringFormatValueWrapper;
						 foreach (var valueWrapper in formattedText.Values)
						 {
							  // A missing value becomes an empty string, so the list keeps one
							  // entry per format value, in order.
							  sentenceValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
						 }
						 _lblReplyNegotiationTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					// The title label is registered under its name without the "lbl" prefix.
					AddViewElementInstance("ReplyNegotiationTitleGen", _lblReplyNegotiationTitleGen);								
				}
		  }// InitializeReplyNegotiationTitleGenElement 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow3Cell1 ]  

		  #region [ NegotiationInfoP2GenNegotiationInfoRow3Cell2 ] 
		  /// <summary>
		  /// Instance creation and definition for view element with id "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3_tdCell2" 
		  /// which is of type Table cell. 
		  /// </summary>
		  public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell2Element()
		  {
				// The null guard keeps this field cell from being rebuilt or registered more than
				// once.
				if (_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2 == null)
				{
					 _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2 = new MVCViewTableCell() 
					 {
						 Controller = this,
						 Id = @"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow3_tdCell2",
						 CssClass = @"Field",
						 ParentElement = _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3
					};
				
					// The cell field is assigned before the child initializer runs, so the reply
					// name element can take this cell as its ParentElement.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeReplyNameGenElement();
					// This adds whatever _txtReplyNameGen holds once InitializeReplyNameGenElement
					// returns, so that initializer must set the field before this line.
					_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2.ChildElements.Add(_txtReplyNameGen);					
					// The cell is registered only after its child is attached, so the registered
					// instance already contains the reply name element.
					AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow3Cell2", _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3TdCell2);
				}
		  }// InitializeNegotiationInfoP2GenNegotiationInfoRow3Cell2Element 
		  #endregion [ NegotiationInfoP2GenNegotiationInfoRow3Cell2 ]  

		  #endregion [ Instance initialization methods ] 
			
		 #endregion [ protected ]
	 }// NegotiationReplyEditControllerGenerated	 
} // end - namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
#pragma warning restore
