/*
 * Builds, on first use, part of a nested table of view elements for the contact section of a
 * contract notice view: the state span and validation cell of one inner row, and a whole
 * three-cell row that holds a phone number label and a state span. Each Initialize method creates
 * its element only while its field is still null, so repeated calls reuse the same instance. A row
 * method creates the row, then runs each cell initializer and adds the cell's field to the row in
 * order. A cell method does the same for its child controls. Parents must be stored in their
 * fields before children are built, because each child copies its parent field at construction.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Communication;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Basic Controller for the AlneDex.BLTemplate BusinessLine Component Initialization part.
    /// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		/// <summary>
		/// Filled by the Initialize methods below; null means the element has not been built yet.
		/// </summary>
		protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1;
		protected MVCViewLabel _lblPhoneNumberGen;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2;
		protected MVCViewSpan _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3;
		
		#region Element Initialization
		
		#region Feature Elements Initialization
		
		/// <summary>
        /// Initialize Element state
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow4Cell2StateElement()
        {
			// The null guard makes the call idempotent, so any later call keeps the first span and
			// its first Text.
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState == null)
			{
				// ValueNode is a lambda, so it reads the model path each time it runs, while Text
				// below is read once here.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState = new MVCViewSpan
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow4_tdCell2_spnState",
					ValueNode = () => Model.CurrentNotice.Value.Contact.Value.State,
					ParentElement =  _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2
				};
								// Text is set only when CurrentNotice, Contact and State all have
								// values, otherwise null; the && order stops the later checks from
								// reading .Value of an absent level. For example, a notice whose
								// Contact has no value gives a null Text.
								_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Contact.HasValue && Model.CurrentNotice.Value.Contact.Value.State.HasValue ? Model.CurrentNotice.Value.Contact.Value.State : null;
                // For a format wrapper, every argument becomes a pair with an empty key and the
                // argument's value, or an empty string when it has none; two arguments "A" and a
                // missing one become ("", "A") and ("", "") in the serialized attribute.
                if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState.Text is StringFormatValueWrapper)
				{
					var textFormatElements = new List<object>();
					var sfvw = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState.Text as StringFormatValueWrapper;
					foreach(var arg in sfvw.Values)
						textFormatElements.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell2SpnState.Attributes["data-sentencevalues"] = 
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFormatElements);
				}
				// The State node is tagged only when it exists and is enabled; this test uses
				// State != null, while the Text line uses State.HasValue.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Contact.HasValue && Model.CurrentNotice.Value.Contact.Value.State != null && Model.CurrentNotice.Value.Contact.Value.State.IsEnabled)
				{
					MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = 
						new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.Contact.Value.State);
					// The identifier name equals the span's Id, which ties the model node to this
					// element.
					mvcViewElementNodeIdentifier.Name = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow4_tdCell2_spnState";
					Model.CurrentNotice.Value.Contact.Value.State.NodeId = mvcViewElementNodeIdentifier;
				}
			}
        }
		
		
		
		/// <summary>
        /// Initialize Element cell
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow4Cell3Element()
        {
			// The validation cell gets no child elements here.
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell3 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4TdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement =  _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow4
				};
			}
        }
		
		
		
		/// <summary>
        /// Initialize Element row
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow5Element()
        {
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5 == null)
			{
				// The row goes into its field before the cell initializers run, so each new cell
				// picks up this row as its ParentElement instead of null.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5",
					ParentElement =  _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail
				};
								
				// The order of adds sets the column order: label cell, field cell, validation
				// cell.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5.Cells = new MVCViewTableCellCollection();
				//Cell 1
				InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell1Element();
				// Each initializer fills the field before it is added; if the field was already
				// built, that same instance is added.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1);
				//Cell 2
				InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell2Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2);
				//Cell 3
				InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell3Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5.Cells.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell3);
			}
		}
		
		/// <summary>
        /// Initialize Element cell
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell1Element()
        {
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement =  _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5
				};
								
				// The child collection must exist before the label is added to it.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//Control lblPhoneNumberGen
				InitializePhoneNumberGenElement();
				// The label is built after this cell is stored, so its ParentElement points at
				// this cell.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1.ChildElements.Add(_lblPhoneNumberGen);
			}
		}
				
				
		/// <summary>
        /// Initialize Element lblPhoneNumberGen
        /// </summary>
        public virtual void InitializePhoneNumberGenElement()
        {
			if (_lblPhoneNumberGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper stringValueWrapper1 = new StringValueWrapper("Phone Number"); 
				_lblPhoneNumberGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPhoneNumberGen")
				{
					Controller = this,
					Id = "lblPhoneNumberGen",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell1,
					
					HelpText = stringValueWrapper1, 
					Title = stringValueWrapper1, 
					Text = stringValueWrapper1 
				};
                // This is the same argument serialization as the span's Text, applied to the
                // label's Text.
                if (_lblPhoneNumberGen.Text is StringFormatValueWrapper)
				{
					var textFormatElements = new List<object>();
					var sfvw = _lblPhoneNumberGen.Text as StringFormatValueWrapper;
					foreach(var arg in sfvw.Values)
						textFormatElements.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					_lblPhoneNumberGen.Attributes["data-sentencevalues"] = 
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textFormatElements);
				}
			}
		}
		
		/// <summary>
        /// Initialize Element cell
        /// </summary>
        public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell2Element()
        {
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2 == null)
			{
				// The field cell is stored before its child span is built, so the span can use it
				// as its parent.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement =  _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5
				};
								
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//Control fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow5_tdCell2_spnState
				InitializeContactsP2GenDetailRow1Cell1DetailRow5Cell2StateElement();
				// The state span field is added after its initializer has run, giving this cell
				// exactly one child.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2.ChildElements.Add(_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow5TdCell2SpnState);
			}
		}
        #endregion
		#endregion
	}
}
