/*
 * Lazily builds part of the contract notice view's element tree: the spans inside cell 2 of detail
 * row 4, that row's third cell, and the contract end date row with its label and field cells. Each
 * initializer creates its element only while its backing field is null, gives it the controller
 * and a fixed Id, and sets ParentElement from the parent's field, so a parent must be built before
 * its children. Row and cell initializers call their children's initializers and add the results
 * in display order. Warning CS0108 (a member hides an inherited member) is silenced for the file.
 */
#pragma warning disable 108
using System.Collections.Generic;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Ext;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Parent of the three spans below; if it is still null when their initializers run, their
		/// ParentElement is null too.
		/// </summary>
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2;
		protected MVCViewSpan _spnparenthesis1Gen;
		protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType;
		protected MVCViewSpan _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell3;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1;
		protected MVCViewLabel _lblContractEndDateLabelGen;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2;
		protected MVCViewDateTimeBox _dtmbContractEndDateBoxGen;
		protected MVCViewTableCell _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3;
		#region Element Initializers
		/// <summary>
		/// Builds the span that shows the opening " (" before the duration type, keyed by its
		/// resource name under the view.
		/// </summary>
		public virtual void Initializeparenthesis1GenElement()
		{
			if (_spnparenthesis1Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show "
				// (".
				StringValueWrapper helpText = new StringValueWrapper(" (");
				var thisGenerated = this;
				_spnparenthesis1Gen = 
					new MVCViewSpan(
						"BusinessLine.Tendering.ContractNoticeView.spnparenthesis1Gen")
					{
						Controller= this,
						Id= "spnparenthesis1Gen",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2,
						HelpText= helpText,
						Title= helpText,
						Text= helpText,
					};

				
					// Runs only when Text is a format wrapper. Each format value becomes an object
					// with an empty Parameter; an unset value becomes an empty string. For
					// example, values "3" and unset serialize to
					// [{Parameter:"",Value:"3"},{Parameter:"",Value:""}] in data-sentencevalues.
					if (_spnparenthesis1Gen.Text is StringFormatValueWrapper)
					{
						List<object> jsValues = new List<object>();
						StringFormatValueWrapper stringFormatValueWrapper = _spnparenthesis1Gen.Text as StringFormatValueWrapper;
			
						foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
						{
							jsValues.Add(new { Parameter = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
						}
						
			
						_spnparenthesis1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);	
					}	
			}
		}
		/// <summary>
		/// Builds the span that shows the notice's contract duration type, resolved against the
		/// duration-type screen code.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell2ContractDurationTypeElement()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType == null)
			{
				// Registers the duration-type code in IncludedScreenCodes before the span is
				// created, so its per-value texts belong to this screen.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.DurationType");
				var thisGenerated = this;
				// The resource key is the prefix plus the current duration type, read once at
				// build time, while ValueNode re-reads the model value each time it is called.
				_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType = 
					new MVCViewSpan(
						"Community.Tendering.DurationType." +
						Model.CurrentNotice.Value.ContractDurationType)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDurationType",
						ValueNode= () => { return Model.CurrentNotice.Value.ContractDurationType; },
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2,
					};

					// Text is the duration type only when both the notice and the duration type
					// have values; otherwise it is null.
					_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType.Text = (Model.CurrentNotice.HasValue&&Model.CurrentNotice.Value.ContractDurationType.HasValue) ? Model.CurrentNotice.Value.ContractDurationType : null;
				
					if (_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType.Text is StringFormatValueWrapper)
					{
						List<object> jsValues = new List<object>();
						StringFormatValueWrapper stringFormatValueWrapper = _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType.Text as StringFormatValueWrapper;
			
						foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
						{
							jsValues.Add(new { Parameter = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
						}
						
			
						_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2SpnContractDurationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);	
					}
				
					// The node is linked only when the notice exists, the duration type reference
					// is not null and the node is enabled.
					if (Model.CurrentNotice.HasValue && 
						!object.ReferenceEquals(Model.CurrentNotice.Value.ContractDurationType, null) && 
						Model.CurrentNotice.Value.ContractDurationType.IsEnabled)
					{
						var identifier = new MVCViewElementNodeIdentifier(
							Model.CurrentNotice.Value.ContractDurationType);

						// Name must equal the span's Id string, so the model node and the rendered
						// span share one identifier; change both together.
						identifier.Name = "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnContractDurationType";			
						Model.CurrentNotice.Value.ContractDurationType.NodeId = identifier;
					}
		
			}
		}
		/// <summary>
		/// Builds the span with the closing ")" after the duration type; it has no resource key,
		/// and its text is set after construction.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell2parenthesis2Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2 == null)
			{
				var thisGenerated = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2 = 
					new MVCViewSpan(
						null)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell2_spnparenthesis2",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2,
					};

					_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2.Text = new StringValueWrapper(")");
				
					if (_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2.Text is StringFormatValueWrapper)
					{
						List<object> jsValues = new List<object>();
						StringFormatValueWrapper stringFormatValueWrapper = _fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2.Text as StringFormatValueWrapper;
			
						foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
						{
							jsValues.Add(new { Parameter = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
						}
						
			
						_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell2Spnparenthesis2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);	
					}
				
			}
		}
		/// <summary>
		/// Third cell of row 4, with the "Validation" CSS class and no child elements created here.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRow4Cell3Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell3 == null)
			{
				var thisGenerated = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRow4TdCell3 = 
					new MVCViewTableCell(
						null)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRow4_tdCell3",
						CssClass= "Validation",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRow4,
					};

			}
		}
		/// <summary>
		/// Builds the contract end date row and its three cells.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowContractEndDateElement()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate == null)
			{
				var thisGenerated = this;
				// IsVisible wraps a delegate, so the notice's ContractEndDate.HasValue is checked
				// when visibility is read, not when the row is built.
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate = 
					new MVCViewTableRow(
						null)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRowContractEndDate",
						IsVisible=	new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.ContractEndDate.HasValue; }),
						ParentElement= _fdsObjectOfTheContractP2GenTblDetail,
					};

				// A new cell collection is made only inside the null check, so calling this again
				// keeps the existing row and cells.
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate.Cells = new MVCViewTableCellCollection();

// Each cell is initialized right before it is added, and after the row exists, so its
// ParentElement points at this row; the add order (label, field, validation) is the column order.
InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell1Element();
_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1);

InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell2Element();
_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2);

InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell3Element();
_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell3);

			}
		}
		/// <summary>
		/// Builds the row's label cell, with the "Label" CSS class, holding the end date label.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell1Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1 == null)
			{
				var thisGenerated = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1 = 
					new MVCViewTableCell(
						null)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRowContractEndDate_tdCell1",
						CssClass= "Label",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate,
					};

			// The child collection is created inside the null check, so a repeat call neither
			// clears it nor adds the label twice.
			_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

InitializeContractEndDateLabelGenElement();
_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1.ChildElements.Add(_lblContractEndDateLabelGen);}
		}
		/// <summary>
		/// Builds the "Contract End Date:" label; HelpText, Title and Text share one wrapper, as
		/// for the opening parenthesis.
		/// </summary>
		public virtual void InitializeContractEndDateLabelGenElement()
		{
			if (_lblContractEndDateLabelGen == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Contract End Date:");
				var thisGenerated = this;
				_lblContractEndDateLabelGen = 
					new MVCViewLabel(
						"BusinessLine.Tendering.ContractNoticeView.lblContractEndDateLabelGen")
					{
						Controller= this,
						Id= "lblContractEndDateLabelGen",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell1,
						HelpText= helpText,
						Title= helpText,
						Text= helpText,
					};

				
					// Same JSON exposure as the spans; it runs only if Text is a format wrapper.
					if (_lblContractEndDateLabelGen.Text is StringFormatValueWrapper)
					{
						List<object> jsValues = new List<object>();
						StringFormatValueWrapper stringFormatValueWrapper = _lblContractEndDateLabelGen.Text as StringFormatValueWrapper;
			
						foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
						{
							jsValues.Add(new { Parameter = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
						}
						
			
						_lblContractEndDateLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsValues);	
					}	
			}
		}
		/// <summary>
		/// Builds the row's field cell, with the "Field" CSS class, holding the end date box.
		/// </summary>
		public virtual void InitializeObjectOfTheContractP2GenDetailRowContractEndDateCell2Element()
		{
			if (_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2 == null)
			{
				var thisGenerated = this;
				_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2 = 
					new MVCViewTableCell(
						null)
					{
						Controller= this,
						Id= "fdsObjectOfTheContractP2Gen_tblDetail_trRowContractEndDate_tdCell2",
						CssClass= "Field",
						ParentElement= _fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDate,
					};

			// Created once inside the null check, so repeated calls keep one date box in the cell.
			_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

// The date box's initializer runs after this cell is assigned, so the box can take this cell as
// its parent.
InitializeContractEndDateBoxGenElement();
_fdsObjectOfTheContractP2GenTblDetailTrRowContractEndDateTdCell2.ChildElements.Add(_dtmbContractEndDateBoxGen);}
		}
		#endregion
	}
}
