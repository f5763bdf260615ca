/*
 * Builds, on demand, part of the view element tree for a contract invoice page: the budget item
 * value span, that row's validation cell, and the reception plans and approve/reject rows of the
 * generic contract information table inside the buyer information fieldset. Each method creates
 * its element only while its backing field is still null, sets Controller and ParentElement, and
 * stores the element in that field, so calling it again changes nothing. Row methods create a cell
 * collection and then call their cell initializers in a fixed order, adding each result; cell
 * methods do the same for their child span or radio. Value spans read CurrentInvoice nodes from
 * the model, copy them into Text, and, when the node is enabled, write a named identifier back
 * onto the node.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Data;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel> 
	{
		/// <summary>
		/// Creates the span that shows the current invoice's associated budget item code; the null
		/// check on the field makes this a one-time build per controller instance.
		/// </summary>
		public virtual void InitializeBudgetItemSpanElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_spnBudgetItemSpan == null)
			{
			
				// ValueNode is a lambda, so the model is read each time the element evaluates it,
				// not here. ParentElement takes whatever the value-cell field holds right now, so
				// that cell has to be assigned before this method runs, as the cell initializers
				// below do before calling their span initializer.
				_spnBudgetItemSpan = new MVCViewSpan
				{
					Controller =  this,
					Id = "spnBudgetItemSpan",
					ValueNode = () => base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode,
					
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2,
				};
				// Text becomes the budget item node itself when an invoice is present and that
				// node has a value; with no invoice, or a node without a value, Text is null and
				// the span renders no model text.
				this._spnBudgetItemSpan.Text = base.Model.CurrentInvoice.HasValue && base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode.HasValue ? base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode : null;
				// Only a formatted text wrapper carries separate placeholder values; for any other
				// Text, including null, this block is skipped and no data-sentencevalues attribute
				// is added.
				if(_spnBudgetItemSpan.Text is StringFormatValueWrapper)
				{
					// Each format value becomes one entry with an empty Key, keeping the order of
					// stringFormatWrapper.Values.
					List<Object> sentenceValues = new List<Object>();
					var stringFormatWrapper = _spnBudgetItemSpan.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatWrapper.Values)
					{
						// A missing value is replaced by an empty string, so two values where only
						// the first is set give entries ("", first) and ("", ""), and the list
						// length always equals the number of format values.
						sentenceValues.Add(new
							{
								Key = string.Empty,
								Value = valueWrapper.HasValue ?  valueWrapper.Value : string.Empty});
					}
					// The entries are serialized as JSON suitable for an HTML attribute, so
					// client-side code can rebuild the sentence from the same values.
					_spnBudgetItemSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The node is tagged only when the invoice exists, the node is not null and it is
				// enabled; a disabled or missing node keeps whatever NodeId it already had.
				if(base.Model.CurrentInvoice.HasValue &&
					!object.ReferenceEquals(base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode, null) &&
					base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode.IsEnabled)
				{
					// The identifier is built from the node and named after the span's Id, then
					// stored on the node, so the model node can be matched back to this view
					// element by name.
					var viewElementIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode);
					viewElementIdentifier.Name = "spnBudgetItemSpan";
					base.Model.CurrentInvoice.Value.AssociatedBudgetItemCode.NodeId = viewElementIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the empty third cell of the budget item row, styled "Validation"; it gets no
		/// child elements here.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowValidationElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdValidation == null)
			{
			
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdValidation = new MVCViewTableCell
			{
				Controller =  this,
				Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trBudgetItemRow_tdValidation",
				CssClass = "Validation",
				ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow,
				
			};
			
			}
		}

		/// <summary>
		/// Creates the reception plans row and fills its three cells; the row field is assigned
		/// before any cell initializer runs, because each cell reads it as its ParentElement.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow == null)
			{
			
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow = new MVCViewTableRow
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trReceptionPlansRow",
					
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
				};
				
				// Cells are added in call order, so the row renders label, value, then validation;
				// reordering these pairs reorders the columns.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow.Cells = new MVCViewTableCellCollection();
				InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowCell1Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1);
				InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowCell2Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2);
				InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowValidationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdValidation);
			}
		}

		/// <summary>
		/// Creates the label cell of the reception plans row and places the label span inside it.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowCell1Element()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1 == null)
			{
			
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1 = new MVCViewTableCell
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trReceptionPlansRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow,
				};
				
				// The child collection is created before the label initializer runs, and the cell
				// field is already set, so the span gets this cell as its parent.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReceptionPlansLabelElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1.ChildElements.Add(_spnReceptionPlansLabel);
				
			}
		}

		/// <summary>
		/// Creates the static "Reception Plan(s)" label span once; it is not bound to any model
		/// node.
		/// </summary>
		public virtual void InitializeReceptionPlansLabelElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_spnReceptionPlansLabel == null)
			{
			
			// The literal is cast to a string value wrapper once, and the same wrapper instance is
			// then used for help text, title and text.
			var myText =  (StringValueWrapper)"Reception Plan(s)";
			// The span receives a dotted key built from area, view and element name in addition to
			// its Id.
			_spnReceptionPlansLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnReceptionPlansLabel")
			{
				Controller = this,
				Id = "spnReceptionPlansLabel",
				ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1,
				HelpText = myText,
				Title = myText,
				Text = myText,
				
			};
			// Same placeholder handling as the budget item span: entries with empty keys and empty
			// strings for missing values, serialized into data-sentencevalues, and only when Text
			// is a formatted wrapper.
			if(_spnReceptionPlansLabel.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var stringFormatWrapper = _spnReceptionPlansLabel.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
							{
								Key = string.Empty,
								Value = valueWrapper.HasValue ?  valueWrapper.Value : string.Empty});
					}
					_spnReceptionPlansLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the value cell of the reception plans row, styled "Field", holding the span
		/// bound to the execution plan item name.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowCell2Element()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2 == null)
			{
			
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2 = new MVCViewTableCell
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trReceptionPlansRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow,
				};
				
				// As with the label cell, the cell field and collection exist before the span
				// initializer runs, so the span's ParentElement resolves to this cell.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReceptionPlanSpanElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2.ChildElements.Add(_spnReceptionPlanSpan);
				
			}
		}

		/// <summary>
		/// Creates the span that shows the current invoice's associated execution plan item name,
		/// built once per controller instance.
		/// </summary>
		public virtual void InitializeReceptionPlanSpanElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_spnReceptionPlanSpan == null)
			{
			
				// The ValueNode lambda reads the execution plan item name node lazily;
				// ParentElement is the value cell created just before this call.
				_spnReceptionPlanSpan = new MVCViewSpan
				{
					Controller =  this,
					Id = "spnReceptionPlanSpan",
					ValueNode = () => base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName,
					
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2,
				};
				// Text is the execution plan item name node when an invoice exists and the node
				// has a value, otherwise null.
				this._spnReceptionPlanSpan.Text = base.Model.CurrentInvoice.HasValue && base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName.HasValue ? base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName : null;
				// Placeholder values are collected only for formatted text, with empty keys and
				// empty strings standing in for unset values.
				if(_spnReceptionPlanSpan.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var stringFormatWrapper = _spnReceptionPlanSpan.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new
							{
								Key = string.Empty,
								Value = valueWrapper.HasValue ?  valueWrapper.Value : string.Empty});
					}
					_spnReceptionPlanSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// When the node exists and is enabled, it is given an identifier named
				// "spnReceptionPlanSpan", matching the span Id, so the model node points back to
				// this element.
				if(base.Model.CurrentInvoice.HasValue &&
					!object.ReferenceEquals(base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName, null) &&
					base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName.IsEnabled)
				{
					var viewElementIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName);
					viewElementIdentifier.Name = "spnReceptionPlanSpan";
					base.Model.CurrentInvoice.Value.AssociatedExecutionPlanItemName.NodeId = viewElementIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the empty validation cell that ends the reception plans row.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowValidationElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdValidation == null)
			{
			
			_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdValidation = new MVCViewTableCell
			{
				Controller =  this,
				Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trReceptionPlansRow_tdValidation",
				CssClass = "Validation",
				ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow,
				
			};
			
			}
		}

		/// <summary>
		/// Creates the approve/reject row and its three cells in label, field, validation order,
		/// following the same row-first pattern as the reception plans row.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowElement()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow == null)
			{
			
				// IsVisible is a delegate re-evaluated on each read, so the row shows only while
				// the approval state node is flagged visible with a comparison to true, is not
				// null, and holds a value; a change to any of these after the build changes
				// visibility without rebuilding the row.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow = new MVCViewTableRow
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trApproveRejectRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentInvoice.Value.ApprovalState.IsVisible == true && base.Model.CurrentInvoice.Value.ApprovalState != null && base.Model.CurrentInvoice.Value.ApprovalState.Value.HasValue),
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
				};
				
				// The cell collection is created before the cell initializers run, and each cell
				// is added right after its initializer stores it in its field.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow.Cells = new MVCViewTableCellCollection();
				InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowCell1Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell1);
				InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowCell2Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2);
				InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowValidationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdValidation);
			}
		}

		/// <summary>
		/// Creates the label cell of the approve/reject row; unlike the other label cells, no child
		/// collection or label span is attached, so it renders empty.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowCell1Element()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell1 == null)
			{
			
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell1 = new MVCViewTableCell
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trApproveRejectRow_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow,
				};
				
			}
		}

		/// <summary>
		/// Creates the field cell of the approve/reject row, styled "Field", which holds the
		/// approval radio group.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowCell2Element()
		{
			#pragma warning disable 168 // Disable compiler warning "... is never used"
			#pragma warning disable 219 // Disable compiler warning "... is never used -- but assigned to"
			#pragma warning restore 219
			#pragma warning restore 168
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2 == null)
			{
			
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2 = new MVCViewTableCell
				{
					Controller =  this,
					Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trApproveRejectRow_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow,
				};
				
				// The radio initializer runs after this cell is stored and its collection is
				// created, and its result, read from the radio field, is added as the cell's only
				// child.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeApprovalRadioElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2.ChildElements.Add(_rdbgApprovalRadio);
				
			}
		}
	}
}
