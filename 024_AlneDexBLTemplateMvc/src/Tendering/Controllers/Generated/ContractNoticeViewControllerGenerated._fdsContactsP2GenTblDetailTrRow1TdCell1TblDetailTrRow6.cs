/*
 * Builds part of the contact details table in the contract notice view on demand. It covers the
 * phone-number span and validation cell of row 5, and row 6 with its email label, field cell and
 * third cell. Each Initialize method creates its element only while the backing field is null,
 * links it to this controller, gives it a fixed Id and a parent, and for containers creates the
 * child collection, calls the child initializers and adds their results. Each parent is stored in
 * its field before its children are initialized, so every child's ParentElement points at a
 * created parent. Span text is read from the model's current notice contact when the element is
 * first built.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Fields
		
		/// <summary>
		/// Row 6 of the inner detail table; its three cells are added to it in order by
		/// InitializeContactsP2GenDetailRow1Cell1DetailRow6Element.
		/// </summary>
		protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6;
		
		/// <summary>
		/// First cell of row 6, styled "Label" and holding the email label as its only child.
		/// </summary>
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1;
		
		/// <summary>
		/// Email label; its text, title and help text share one wrapper instance.
		/// </summary>
		protected MVCViewLabel _lblEmailAdressGen;
		
		/// <summary>
		/// Second cell of row 6, styled "Field" and holding the state span.
		/// </summary>
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2;
		
		/// <summary>
		/// Span placed in the second cell of row 6 once its own initializer has run.
		/// </summary>
		protected MVCViewSpan _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2SpnState;
		
		/// <summary>
		/// Third cell of row 6, added last to the row's cell collection.
		/// </summary>
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell3;
		#endregion
		#region Constructor
		#endregion
		#region Lifecycle operations
		#region ContactsP2GenTable
		#region ContactsP2GenDetailRow1Cell1DetailRow5Cell2State
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell2StateElement()
		{
			// The null check makes the call idempotent: a later call leaves the existing span as
			// it is, so its Text is not refreshed from a model that has changed since.
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState = new MVCViewSpan();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Controller = this;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell2_spnState";
				// The lambda is stored, not run, so the phone-number node is read from the model
				// each time ValueNode is invoked rather than here.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.ValueNode = () => { return base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber; };
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2;
				// Text gets the phone number only when the notice, its contact and the number all
				// have values; otherwise it is null. Example: a notice without a contact yields
				// null instead of reading Contact.Value.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Text = base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.Contact.HasValue && base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber.HasValue ? base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber : null;
				// Only formatted texts get the sentence attribute; each inner value becomes an
				// entry with an empty label and its value as name, or an empty name when it has
				// none. Example: values "A" and an empty wrapper give two entries named "A" and
				// "".
				if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Text is StringFormatValueWrapper)
				{
					 List<Object> valueToSentence = new List<Object>();
					 StringFormatValueWrapper tempExpression = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Text as StringFormatValueWrapper;
					 foreach (IValueWrapper<string> valueWrapper in tempExpression.Values)
	                 {
		                 valueToSentence.Add(new 
		                 {
		                 label = string.Empty,
		                 name = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
		                 });
	                 }
					 _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueToSentence);
				}				if (base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.Contact.HasValue && base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber != null && base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber.IsEnabled)
				{
					 // Reached only when the same chain has values and the number is non-null and
					 // enabled; the model node then gets an identifier named with the span's Id,
					 // which ties the node to this element. Disabled or absent numbers keep their
					 // previous NodeId.
					 MVCViewElementNodeIdentifier tempNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber);
					 tempNodeId.Name = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell2_spnState";
					 base.Model.CurrentNotice.Value.Contact.Value.PhoneNumber.NodeId = tempNodeId;
				}					}
		}
		#endregion
		#region ContactsP2GenDetailRow1Cell1DetailRow5Cell3
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell3Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3 = new MVCViewTableCell();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3.Controller = this;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell3";
				// Third cell of row 5 has no children; it carries only the "Validation" class and
				// its link to row 5.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3.CssClass = "Validation";
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5;
			}
		}
		#endregion
		#region ContactsP2GenDetailRow1Cell1DetailRow6
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow6Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6 = new MVCViewTableRow();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Controller = this;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow6";
				// The row is stored before its cell initializers run, so each cell's ParentElement
				// is set to this row instead of null.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail;
				// The order of the Add calls fixes the cell order: label, field, then third cell.
				// Each initializer runs just before its Add, so the field added is the one it
				// created or already held.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Cells = new MVCViewTableCellCollection();
				InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell1Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1);
				InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell2Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2);
				InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell3Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell3);
				
			}
		}
		#endregion
		#region ContactsP2GenDetailRow1Cell1DetailRow6Cell1
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell1Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1 = new MVCViewTableCell();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.Controller = this;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow6_tdCell1";
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.CssClass = "Label";
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6;
				// The child collection is created before the label is added, since ChildElements
				// is not set until this point.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Calling the initializer first ensures the label field is filled before it is
				// added; adding first would insert null on the first build.
				InitializeEmailAdressGenElement();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1.ChildElements.Add(_lblEmailAdressGen);
			}
		}
		#endregion
		#region EmailAdressGen
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeEmailAdressGenElement()
		{
			if (_lblEmailAdressGen == null)
			{
				// A single wrapper is shared by help text, title and text, so all three show the
				// same literal.
				StringValueWrapper emailAdressText = new StringValueWrapper("Email Adress");
				// The resource key prefix combines the business line, view and label Id.
				_lblEmailAdressGen = new MVCViewLabel(resourceKeyPrefix: "BusinessLine.Tendering.ContractNoticeView.lblEmailAdressGen");
				_lblEmailAdressGen.Controller = this;
				_lblEmailAdressGen.Id = "lblEmailAdressGen";
				_lblEmailAdressGen.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell1;
				_lblEmailAdressGen.HelpText = emailAdressText;
				_lblEmailAdressGen.Title = emailAdressText;
				_lblEmailAdressGen.Text = emailAdressText;
				// Same rule as for the span: only a formatted text produces the
				// data-sentencevalues attribute, with one empty-label entry per inner value.
				if (_lblEmailAdressGen.Text is StringFormatValueWrapper)
				{
					 List<Object> valueToSentence = new List<Object>();
					 StringFormatValueWrapper tempExpression = _lblEmailAdressGen.Text as StringFormatValueWrapper;
					 foreach (IValueWrapper<string> valueWrapper in tempExpression.Values)
	                 {
		                 valueToSentence.Add(new 
		                 {
		                 label = string.Empty,
		                 name = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
		                 });
	                 }
					 _lblEmailAdressGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueToSentence);
				}			}
		}
		#endregion
		#region ContactsP2GenDetailRow1Cell1DetailRow6Cell2
		/// <summary>
		/// Implements an element creation and initialization for the ViewElement viewElement
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell2Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2 = new MVCViewTableCell();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.Controller = this;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow6_tdCell2";
				// Second cell of row 6 uses the "Field" class and is parented to row 6.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.CssClass = "Field";
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6;
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The state span is initialized before it is added, so the cell receives the
				// created span rather than a null field.
				InitializeContactsP2GenDetailRow1Cell1DetailRow6Cell2StateElement();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2.ChildElements.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow6TdCell2SpnState);
				
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
#pragma warning restore 1591
