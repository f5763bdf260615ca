/*
 * Builds part of a view-element tree for a plan form: three table rows under a section table, one
 * for plan type, one for plan reference and one hidden row for plan state. Each row has a label
 * cell, a field cell and a validation cell. Every Initialize method creates its element only while
 * the backing field is null, so a repeated call reuses the existing object and keeps its settings.
 * Parents assign their own field before calling child initializers, which lets each child take
 * that field as its ParentElement. The plan reference text box is bound to the model's Reference
 * node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Security.Principal;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Validation.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.GridView;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Community.Tendering.Views;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel>
	{
		
		/// <summary>
		/// Builds the plan-type row with three cells, added in the order label, field, validation;
		/// the order of the Cells list is the column order. Its parent is the section table field,
		/// so that field must already be assigned or ParentElement stays null.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRow1Element()
		{
			
			// The null check makes the method idempotent: a second call skips the block, so cells
			// are neither rebuilt nor added to Cells twice.
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow1 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRow1 = new MVCViewTableRow()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1", ParentElement = _fdsCreatePlanFieldsetTblSectionTable};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
														 
				// Each cell initializer runs before its Add, so the field handed to Add has
				// already been assigned by the call just above it.
				InitializeCreatePlanFieldsetSectionTableRow1Cell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1);
				
				InitializeCreatePlanFieldsetSectionTableRow1Cell2Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2);
				
				InitializeCreatePlanFieldsetSectionTableRow1Cell3Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Label column of the plan-type row, marked with the CSS class "Label", holding the
		/// caption label.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell1Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1};
				
				// ChildElements must exist before the Add below; only the label and field cells
				// get this collection, and the validation cells in this code are left without one.
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														 
				// Called after the cell field is set, so the label can use that cell as its
				// ParentElement; calling the label initializer before this cell exists would store
				// a label whose parent is null, and the null check would keep it that way.
				InitializePlanTypeLabelElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1.ChildElements.Add(_lblPlanTypeLabel);
			}
		}
		
		/// <summary>
		/// Creates the plan-type caption; one StringValueWrapper is shared by HelpText, Title and
		/// Text, so all three carry "Plan Type".
		/// </summary>
		public virtual void InitializePlanTypeLabelElement()
		{
			
			if (_lblPlanTypeLabel == null)
			{	
				var valueWrapper = new StringValueWrapper("Plan Type");
				
				_lblPlanTypeLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblPlanTypeLabel")
				{Controller = this, Id = "lblPlanTypeLabel", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
				
				// Only when Text is a StringFormatValueWrapper are its format values exported for
				// the client. Each value becomes a ListItem with an empty key, and the value is an
				// empty string when HasValue is false. For values "A" and an unset one, the list
				// holds two items with the values "A" and "". The list is then serialized into the
				// data-sentencevalues HTML attribute.
				if (_lblPlanTypeLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lblPlanTypeLabel.Text as StringFormatValueWrapper;
					
					foreach (var valueWrapperItem in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new ListItem<string, string>(string.Empty, valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty));
					}
					
					_lblPlanTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Field column of the plan-type row; it holds a label rather than an input, so the plan
		/// type is shown but cannot be edited here.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell2Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														 
				InitializePlanTypeValueElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2.ChildElements.Add(_lblPlanTypeValue);
			}
		}
		
		public virtual void InitializePlanTypeValueElement()
		{
			
			if (_lblPlanTypeValue == null)
			{	
				// The text is a fixed string, so the field shows "by execution percentage"
				// whatever the model contains.
				var valueWrapper = new StringValueWrapper("by execution percentage");
				
				_lblPlanTypeValue = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblPlanTypeValue")
				{Controller = this, Id = "lblPlanTypeValue", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
				
				// Same format-value export as the caption label, written to this label's own
				// attributes.
				if (_lblPlanTypeValue.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lblPlanTypeValue.Text as StringFormatValueWrapper;
					
					foreach (var valueWrapperItem in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new ListItem<string, string>(string.Empty, valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty));
					}
					
					_lblPlanTypeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Validation column of the plan-type row; no ChildElements collection is created and
		/// nothing is added to it here.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell3Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1};
			}
		}
		
		/// <summary>
		/// Second row, for the plan reference, built with the same label, field and validation
		/// pattern and the same section-table parent as the plan-type row.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanReferenceElement()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference = new MVCViewTableRow()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanReference", ParentElement = _fdsCreatePlanFieldsetTblSectionTable};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference.Cells = new MVCViewTableCellCollection();
														 
				// Cell initializers run in column order, and each one sets its field before the
				// matching Add reads it.
				InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1);
				
				InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell2Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2);
				
				InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell3Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell3);
			}
		}
		
		/// <summary>
		/// Label column of the reference row, with the CSS class "Label".
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell1Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanReference_tdCell1", CssClass = "Label", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														 
				InitializePlanReferenceLabelElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1.ChildElements.Add(_lblPlanReferenceLabel);
			}
		}
		
		/// <summary>
		/// Creates the "Plan Reference" caption with the shared wrapper for HelpText, Title and
		/// Text, parented to the reference row's label cell.
		/// </summary>
		public virtual void InitializePlanReferenceLabelElement()
		{
			
			if (_lblPlanReferenceLabel == null)
			{	
				var valueWrapper = new StringValueWrapper("Plan Reference");
				
				_lblPlanReferenceLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblPlanReferenceLabel")
				{Controller = this, Id = "lblPlanReferenceLabel", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
				
				// Same format-value export as the other labels: each value, or an empty string
				// when unset, goes into data-sentencevalues.
				if (_lblPlanReferenceLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lblPlanReferenceLabel.Text as StringFormatValueWrapper;
					
					foreach (var valueWrapperItem in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new ListItem<string, string>(string.Empty, valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty));
					}
					
					_lblPlanReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Field column of the reference row; unlike the plan-type field cell it holds an input,
		/// the reference text box.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell2Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanReference_tdCell2", CssClass = "Field", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														 
				InitializePlanReferenceValueElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2.ChildElements.Add(_txtPlanReferenceValue);
			}
		}
		
		/// <summary>
		/// Creates a text box that shows the model's Reference with IsEnabled set to false.
		/// ValueNode is a lambda, so it reads Model.Reference each time it is evaluated, whereas
		/// Value is read once here. If Model.Reference is replaced later, Value still holds the
		/// earlier node while ValueNode yields the new one.
		/// </summary>
		public virtual void InitializePlanReferenceValueElement()
		{
			
			if (_txtPlanReferenceValue == null)
			{	
				// An empty wrapper gives the text box blank help and title text.
				var valueWrapper = new StringValueWrapper("");
				
				_txtPlanReferenceValue = new MVCViewTextBox("Community.Tendering.ContractExecutionPlanEditByPercentage.txtPlanReferenceValue")
				{Controller = this, Id = "txtPlanReferenceValue", Name = "txtPlanReferenceValue", ValueNode = () =>this.Model.Reference, IsEnabled = false, ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2, HelpText = valueWrapper, Title = valueWrapper, Value = this.Model.Reference};
				
				// The null test guards the IsEnabled read. An enabled node gets a NodeId named
				// "txtPlanReferenceValue", matching the text box Name, which ties the model node
				// to this input. A null or disabled node gets no NodeId, and Value is then null or
				// the disabled node.
				if (Object.ReferenceEquals(this.Model.Reference, null) == false && this.Model.Reference.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(this.Model.Reference);
					identifier.Name = "txtPlanReferenceValue";
					this.Model.Reference.NodeId = identifier;
				}
			}
		}
		
		/// <summary>
		/// Validation column of the reference row; like the plan-type validation cell, it gets no
		/// children here.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanReferenceCell3Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell3 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell3 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanReference_tdCell3", CssClass = "Validation", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference};
			}
		}
		
		/// <summary>
		/// Plan-state row. IsVisible is a delegate that returns false each time it is evaluated, so
		/// the row is hidden, yet its three cells are still built and added like those of the
		/// visible rows.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowStateElement()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowState == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowState = new MVCViewTableRow()
				{IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>false), Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState", ParentElement = _fdsCreatePlanFieldsetTblSectionTable};
				
				_fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells = new MVCViewTableCellCollection();
														 
				// The hidden row keeps the same label, field and validation order so it matches
				// the other rows' columns.
				InitializeCreatePlanFieldsetSectionTableRowStateCell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1);
				
				InitializeCreatePlanFieldsetSectionTableRowStateCell2Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2);
				
				InitializeCreatePlanFieldsetSectionTableRowStateCell3Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3);
			}
		}
		
		/// <summary>
		/// Label column of the state row, with the CSS class "Label", holding the plan-state
		/// caption.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell1Element()
		{
			
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 == null)
			{	
				_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 = new MVCViewTableCell()
				{Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1", CssClass = "Label", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState};
				
				// The collection must exist before the label is added below.
				_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
														 
				InitializePlanStateLabelElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1.ChildElements.Add(_lblPlanStateLabel);
			}
		}
		
		/// <summary>
		/// Creates the "Plan State" caption, parented to the state row's label cell, which must
		/// already be set for ParentElement to be non-null.
		/// </summary>
		public virtual void InitializePlanStateLabelElement()
		{
			
			if (_lblPlanStateLabel == null)
			{	
				var valueWrapper = new StringValueWrapper("Plan State");
				
				_lblPlanStateLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblPlanStateLabel")
				{Controller = this, Id = "lblPlanStateLabel", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1, HelpText = valueWrapper, Title = valueWrapper, Text = valueWrapper};
				
				// Same format-value export as the other labels; values without HasValue are
				// written as empty strings into data-sentencevalues.
				if (_lblPlanStateLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lblPlanStateLabel.Text as StringFormatValueWrapper;
					
					foreach (var valueWrapperItem in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new ListItem<string, string>(string.Empty, valueWrapperItem.HasValue ? valueWrapperItem.Value : string.Empty));
					}
					
					_lblPlanStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
	}
}
