/*
 * Builds, on demand, the view elements for two rows of a table inside the plan fieldset: a
 * read-only "Real Execution Date" row and an "Expected % of execution" row whose visibility
 * depends on CheckIfAddhocModeIsActive. Each Initialize method creates its element only while the
 * backing field is null, links it to this controller and to its parent element, then runs its
 * children's initializers in order and adds their results. A child copies its parent's field when
 * it is built, so each parent is assigned before its children's initializers are called. The value
 * elements bind to Model properties, and enabled model nodes get a node identifier.
 */
#region Usings

using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

#endregion Usings

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel>
	{

		#region Sections fields
        
    
		#endregion
         
		#region Rows fields
        
    
    
		#endregion
		#region Cells fields


    

    


    

    
    
		#endregion
        
		#region Initialization

		





		#region Sections methods      
        #region _fdsCreatePlanFieldsetTblSectionTable
        #region _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate
        #region _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1
        
		/// <summary>
		/// Builds the label cell of the real-execution-date row once; later calls leave the
		/// existing cell untouched. ParentElement copies the current value of the row field, so the
		/// row must already be assigned or this cell keeps a null parent.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell1Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealExecutionDate_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate,
				};
                // The collection must exist before the label is added below, because the cell is
                // created without children.
                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				// Runs after the cell field is assigned, so the label's ParentElement picks up
				// this cell rather than null.
				InitializeRealDeliveryDateLabelElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1.ChildElements.Add(_lblRealDeliveryDateLabel);
			}
		}
		
		/// <summary>
		/// Creates the label once, using the same wrapper for help text, title and text, so all
		/// three show the same words.
		/// </summary>
		public virtual void InitializeRealDeliveryDateLabelElement()
		{
			if (_lblRealDeliveryDateLabel == null)
			{
                var sentence = new StringValueWrapper("Real Execution Date");
				_lblRealDeliveryDateLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblRealDeliveryDateLabel")
				{
					Controller = this,
					Id = "lblRealDeliveryDateLabel",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1,
					HelpText = sentence,
					Title = sentence,
					Text = sentence,
				};
				// Only format-style text needs its arguments passed to the page; for any other
				// wrapper type no data attribute is written.
				if (_lblRealDeliveryDateLabel.Text is StringFormatValueWrapper)
                {
                    var formatArguments = new System.Collections.Generic.List<Object>();
			        var formatSentence = _lblRealDeliveryDateLabel.Text as StringFormatValueWrapper;

		            foreach (var val in formatSentence.Values)
			        {
                        // Each format value becomes an object with an empty Id; a value without
                        // content becomes an empty string. For example, values "5" and one with no
                        // value serialize as two entries with Text "5" and "".
                        formatArguments.Add(new { Id = string.Empty, Text = val.HasValue ? val.Value : string.Empty });
			        }
				    _lblRealDeliveryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatArguments);
                }
			}
		}
        
        #endregion                
        #region _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2
        
		/// <summary>
		/// Builds the field cell that holds the date box, again only when the cell field is still
		/// null.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell2Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealExecutionDate_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate,
				};
                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				// Called after the cell exists so the date box is parented to this cell.
				InitializeRealDeliveryDateValueElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2.ChildElements.Add(_dtmbRealDeliveryDateValue);
			}
		}
		
		/// <summary>
		/// Creates a disabled date box. ValueNode is a lambda, so it reads Model.RealDeliveryDate
		/// each time it is invoked, while Value holds the node that was current at creation.
		/// </summary>
		public virtual void InitializeRealDeliveryDateValueElement()
		{
			if (_dtmbRealDeliveryDateValue == null)
			{
                var sentence = new StringValueWrapper("");
				_dtmbRealDeliveryDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractExecutionPlanEditByPercentage.dtmbRealDeliveryDateValue")
				{
					Controller = this,
					Id = "dtmbRealDeliveryDateValue",
					Name = "dtmbRealDeliveryDateValue",
					ValueNode = () => Model.RealDeliveryDate,
					IsEnabled = false,
					Value = Model.RealDeliveryDate,
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2,
					HelpText = sentence,
					Title = sentence,
				};
                
                    // The working-hours flag is computed once, at creation, from this box and the
                    // key "Model_RealDeliveryDate"; a later change to the rule does not update an
                    // element that already exists.
                    _dtmbRealDeliveryDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRealDeliveryDateValue, "Model_RealDeliveryDate"));
                
				// A node identifier is attached only when the model node exists and is enabled.
				// The name carries a "_txt" suffix, so it differs from the element Id
				// "dtmbRealDeliveryDateValue".
				if (!ReferenceEquals(Model.RealDeliveryDate, null) && Model.RealDeliveryDate.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.RealDeliveryDate);
                    identifier.Name = "dtmbRealDeliveryDateValue_txt";
					Model.RealDeliveryDate.NodeId = identifier;
				}
			}
		}
        
        #endregion                
        #region _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3
        
		/// <summary>
		/// The validation cell gets no child collection and no children; it only gives the row a
		/// third column with the "Validation" class.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell3Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealExecutionDate_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate,
				};
			}
		}
        #endregion        
        #endregion
        #region _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution
        
		/// <summary>
		/// Builds the expected-percentage row and its three cells in label, field and validation
		/// order, which is the order they are added to Cells.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionElement()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedPercentageOfExecution",
					IsVisible = new DelegateValueWrapper<bool?>(() => CheckIfAddhocModeIsActive()),
					ParentElement = _fdsCreatePlanFieldsetTblSectionTable,
				};
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution.Cells = new MVCViewTableCellCollection();
                
				// The row field is assigned before this call, so each cell's ParentElement is this
				// row.
				InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1);
				InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell2Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2);
				InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell3Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3);
			}
		}
        
		#region _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1
        
		/// <summary>
		/// Builds the label cell of the expected-percentage row once and parents it to the row
		/// field.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell1Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedPercentageOfExecution_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution,
				};
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				// Runs after the cell field is set so the label receives this cell as its parent.
				InitializeExpectedExecutionLabelElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1.ChildElements.Add(_lblExpectedExecutionLabel);
			}
		}
		
		/// <summary>
		/// Same pattern as the real-date label: one wrapper supplies help text, title and text.
		/// </summary>
		public virtual void InitializeExpectedExecutionLabelElement()
		{
			if (_lblExpectedExecutionLabel == null)
			{
                var sentence = new StringValueWrapper("Expected % of execution");
				_lblExpectedExecutionLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblExpectedExecutionLabel")
				{
					Controller = this,
					Id = "lblExpectedExecutionLabel",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1,
					HelpText = sentence,
					Title = sentence,
					Text = sentence,
				};
				// Format arguments are serialized into the data-sentencevalues attribute only for
				// format-style text.
				if (_lblExpectedExecutionLabel.Text is StringFormatValueWrapper)
                {
                    var formatArguments = new System.Collections.Generic.List<Object>();
			        var formatSentence = _lblExpectedExecutionLabel.Text as StringFormatValueWrapper;

		            foreach (var val in formatSentence.Values)
			        {
                        // Values with no content become empty strings, so the serialized list
                        // keeps one entry per value.
                        formatArguments.Add(new { Id = string.Empty, Text = val.HasValue ? val.Value : string.Empty });
			        }
				    _lblExpectedExecutionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatArguments);
                }
			}
		}
        
		#endregion
        
		#region _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2
        
		/// <summary>
		/// Builds the field cell for the numeric box once.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell2Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedPercentageOfExecution_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution,
				};
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				
				InitializeExpectedExecutionValueElement();
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2.ChildElements.Add(_nbxExpectedExecutionValue);
			}
		}
		
		/// <summary>
		/// Creates a disabled decimal numeric box bound to Model.ExpectedPercentage. ValueNode
		/// reads the model when it is invoked; Value is set from the model after construction.
		/// </summary>
		public virtual void InitializeExpectedExecutionValueElement()
		{
			if (_nbxExpectedExecutionValue == null)
			{
                var sentence = new StringValueWrapper("");
				_nbxExpectedExecutionValue = new MvcViewNumericBox("Community.Tendering.ContractExecutionPlanEditByPercentage.nbxExpectedExecutionValue")
				{
					Controller = this,
					Id = "nbxExpectedExecutionValue",
					Name = "nbxExpectedExecutionValue",
					ValueNode = () => Model.ExpectedPercentage,
					IsEnabled = false,
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2,
					HelpText = sentence,
					Title = sentence,
				};
                _nbxExpectedExecutionValue.MaskType = NumberDataMask.Decimal;
                _nbxExpectedExecutionValue.Value = Model.ExpectedPercentage;
                
// Uses the model's minimum when the node and its MinValue both exist and hold a value, otherwise
// 0. A model minimum of 10 gives 10; a missing one gives 0.
if (Model.ExpectedPercentage != null && Model.ExpectedPercentage.MinValue != null && Model.ExpectedPercentage.MinValue.HasValue)
{
    _nbxExpectedExecutionValue.MinValue = Model.ExpectedPercentage.MinValue;
}
else {
    _nbxExpectedExecutionValue.MinValue = new IntValueWrapper(0);
}if (Model.ExpectedPercentage != null && Model.ExpectedPercentage.MaxValue != null && Model.ExpectedPercentage.MaxValue.HasValue)
{
    _nbxExpectedExecutionValue.MaxValue = Model.ExpectedPercentage.MaxValue;
}
else {
    _nbxExpectedExecutionValue.MaxValue = new IntValueWrapper(100);
};
// Two fixed decimal digits plus a thousands separator, so 12.5 shows as 12.50.
_nbxExpectedExecutionValue.DecimalDigits = new ShortValueWrapper((short)2);
_nbxExpectedExecutionValue.FixedDecimalDigits = new BooleanValueWrapper(true);
_nbxExpectedExecutionValue.UseThousandSeparator = new BooleanValueWrapper(true);
                
				// The identifier is set only for an existing, enabled node. Here its name equals
				// the element Id, unlike the date box's "_txt" suffix.
				if (!ReferenceEquals(Model.ExpectedPercentage, null) && Model.ExpectedPercentage.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.ExpectedPercentage);
                    identifier.Name = "nbxExpectedExecutionValue";
					Model.ExpectedPercentage.NodeId = identifier;
				}
			}
		}
        
		#endregion
        
		#region _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3
        
		/// <summary>
		/// Validation cell for the percentage row; like the date row's third cell, it has no
		/// children.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionCell3Element()
		{
			if (_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3 == null)
			{
				_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedPercentageOfExecution_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution,
				};
			}
		}
        #endregion        
		#endregion
        
		#endregion



		#endregion

		#endregion

	}
}
