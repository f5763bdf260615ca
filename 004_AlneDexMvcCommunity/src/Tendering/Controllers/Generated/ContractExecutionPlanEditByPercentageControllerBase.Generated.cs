/*
 * Lazily builds part of the view element tree for the plan edit form: the state row's field and
 * validation cells and the expected and real execution date rows, with the labels and the date box
 * bound to model values. Each Initialize method creates its element only while its backing field
 * is null, sets ParentElement from another element field, then runs its children's initializers
 * and adds their fields to its own collection. A row method therefore builds its three cells and
 * everything inside them. Parent fields must already be assigned, because ParentElement copies
 * whatever the field holds at creation time.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.WebPages.Html;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Globalization;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Security.Contracts;
	using Fenlalio.CommonLibrary.Validation;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Globalization;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;

	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel>
	{
		#region Protected fields

		#endregion Protected fields

		#region Public Methods

        /// <summary>
        /// Builds the state row's field cell, whose only child is the plan state label.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell2Element()
        {
            // The null guard makes repeat calls do nothing, so the label is added to this cell's
            // ChildElements at most once.
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 = new MVCViewTableCell()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2",
				    CssClass = "Field",
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState,
			    };

                _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			    {
			    };
                // Must run before the Add below, because the Add reads the field this call
                // assigns.
                InitializePlanStateValueElement();

                _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2.ChildElements.Add(_lblPlanStateValue);
            }
        }

        /// <summary>
        /// Creates the label that shows the current plan's state, but only while _lblPlanStateValue
        /// is null.
        /// </summary>
        public virtual void InitializePlanStateValueElement()
		{
        if(_lblPlanStateValue == null)
		{								
			{								
				// AddIfNew keeps the list free of duplicates when several elements register the
				// same code.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.PlanState");
			}

			// The resource key is the fixed prefix plus the state value's ToString result, so each
			// state selects its own key under "CommonLibrary.Common.PlanState.".
			_lblPlanStateValue  = new MVCViewLabel("CommonLibrary.Common.PlanState." + Model.CurrentPlan.Value.PlanState.Value.ToString())
			{
				Controller = this,
				Id = "lblPlanStateValue",
				ValueNode = () => Model.CurrentPlan.Value.PlanState,
				ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2,
			};
			// Text is the PlanState node only when both CurrentPlan and PlanState have values;
			// otherwise it is null.
			_lblPlanStateValue.Text = Model.CurrentPlan.HasValue && Model.CurrentPlan.Value.PlanState.HasValue ? Model.CurrentPlan.Value.PlanState : null;

			// Only a format wrapper carries placeholder values; they are copied into a
			// data-sentencevalues attribute as JSON.
			if (_lblPlanStateValue.Text is StringFormatValueWrapper)
			{
			    var sentenceValues = new List<object>();
			    var sentenceValue = _lblPlanStateValue.Text as StringFormatValueWrapper;
			    foreach (var value in sentenceValue.Values)
			    {
			        // A placeholder with no value becomes an empty string, so the list keeps one
			        // entry per value in the same order; TagName is always empty here.
			        sentenceValues.Add(new { TagName = string.Empty, TagValue = value.HasValue ? value.Value : string.Empty });
			    }
			    _lblPlanStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Only an enabled, non-null state node gets a NodeId, which ties the model node to
			// this label through the name "lblPlanStateValue".
			if (Model.CurrentPlan.HasValue && Model.CurrentPlan.Value.PlanState != null && Model.CurrentPlan.Value.PlanState.IsEnabled)
			{
			    var planStateNodeId = new MVCViewElementNodeIdentifier(Model.CurrentPlan.Value.PlanState);
			    planStateNodeId.Name = "lblPlanStateValue";
			    Model.CurrentPlan.Value.PlanState.NodeId = planStateNodeId;
			}
		}
		}
        /// <summary>
        /// Empty validation cell of the state row; nothing is added to it here.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell3Element()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 = new MVCViewTableCell()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell3",
				    CssClass = "Validation",
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState,
			    };
            }
        }
        /// <summary>
        /// Builds the expected execution date row; IsVisible wraps a delegate, so
        /// CheckIfAddhocModeIsActive is re-evaluated whenever visibility is read rather than fixed
        /// at build time.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateElement()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate = new MVCViewTableRow()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedExecutionDate",
				    IsVisible = new DelegateValueWrapper<bool?>(() => CheckIfAddhocModeIsActive()),
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTable,
			    };

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate.Cells = new MVCViewTableCellCollection()
			    {
			    };
                // Cells are built and appended in order: label cell, field cell, validation cell;
                // reordering these pairs reorders the rendered columns.
                InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell1Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1);
                InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell2Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2);
                InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell3Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell3);
            }
        }
        /// <summary>
        /// Label cell of the expected date row, holding only _lblExpectedDeliveryDateLabel.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell1Element()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1 = new MVCViewTableCell()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedExecutionDate_tdCell1",
				    CssClass = "Label",
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate,
			    };

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			    {
			    };
                InitializeExpectedDeliveryDateLabelElement();

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1.ChildElements.Add(_lblExpectedDeliveryDateLabel);
            }
        }

        /// <summary>
        /// Creates the caption label for the expected date, keyed by a screen-specific resource
        /// key.
        /// </summary>
        public virtual void InitializeExpectedDeliveryDateLabelElement()
		{
			if(_lblExpectedDeliveryDateLabel == null)
			{								
				// One wrapper instance supplies HelpText, Title and Text, so all three show the
				// same "Expected Execution Date" text.
				var __expectedExecutionDateText = new StringValueWrapper("Expected Execution Date");

				_lblExpectedDeliveryDateLabel  = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblExpectedDeliveryDateLabel")
				{
					Controller = this,
					Id = "lblExpectedDeliveryDateLabel",
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1,
					HelpText = __expectedExecutionDateText,
					Title = __expectedExecutionDateText,
					Text = __expectedExecutionDateText,
				};

			    // Same placeholder handling as the state label: only a StringFormatValueWrapper
			    // text produces the data-sentencevalues attribute.
			    if (_lblExpectedDeliveryDateLabel.Text is StringFormatValueWrapper)
			    {
			        var sentenceValues = new List<object>();
			        var sentenceValue = _lblExpectedDeliveryDateLabel.Text as StringFormatValueWrapper;
			        foreach (var value in sentenceValue.Values)
			        {
			            sentenceValues.Add(new { TagName = string.Empty, TagValue = value.HasValue ? value.Value : string.Empty });
			        }
			        _lblExpectedDeliveryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }
		}
		}
        /// <summary>
        /// Field cell of the expected date row, holding only the date box.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell2Element()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2 = new MVCViewTableCell()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedExecutionDate_tdCell2",
				    CssClass = "Field",
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate,
			    };

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>()
			    {
			    };
                InitializeExpectedDeliveryDateValueElement();

                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2.ChildElements.Add(_dtmbExpectedDeliveryDateValue);
            }
        }

        /// <summary>
        /// Creates the date box bound to Model.ExpectedDeliveryDate; IsEnabled is false, so the box
        /// is shown for display and not edited here.
        /// </summary>
        public virtual void InitializeExpectedDeliveryDateValueElement()
		{
			if(_dtmbExpectedDeliveryDateValue == null)
			{								
				// An empty wrapper is used for both HelpText and Title, leaving the box with blank
				// help and tooltip.
				var __hiddenAreaComponent = new StringValueWrapper("");

				_dtmbExpectedDeliveryDateValue  = new MVCViewDateTimeBox("Community.Tendering.ContractExecutionPlanEditByPercentage.dtmbExpectedDeliveryDateValue")
				{
					Controller = this,
					Id = "dtmbExpectedDeliveryDateValue",
					Name = "dtmbExpectedDeliveryDateValue",
					ValueNode = () => Model.ExpectedDeliveryDate,
					IsEnabled = false,
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2,
					HelpText = __hiddenAreaComponent,
					Title = __hiddenAreaComponent,
				};
				// The value is assigned directly as well as through ValueNode, so the box holds
				// the model's date as soon as it is created.
				_dtmbExpectedDeliveryDateValue.Value = Model.ExpectedDeliveryDate;
				// ValidateWorkingHours is called once here and its result wrapped as a fixed
				// boolean; it receives the box and the model key "Model_ExpectedDeliveryDate", and
				// later model changes do not re-run it.
				_dtmbExpectedDeliveryDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbExpectedDeliveryDateValue, "Model_ExpectedDeliveryDate"));

				// Only an enabled, non-null date node gets a NodeId linking it to this box.
				if (Model.ExpectedDeliveryDate != null && Model.ExpectedDeliveryDate.IsEnabled)
				{
				    var expectedDeliveryDateNodeId = new MVCViewElementNodeIdentifier(Model.ExpectedDeliveryDate);
				    // Unlike the label, whose node name equals its Id, this name is the box Id
				    // with a "_txt" suffix.
				    expectedDeliveryDateNodeId.Name = "dtmbExpectedDeliveryDateValue_txt";
				    Model.ExpectedDeliveryDate.NodeId = expectedDeliveryDateNodeId;
				}
		}
		}
        /// <summary>
        /// Empty validation cell of the expected date row.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateCell3Element()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell3 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell3 = new MVCViewTableCell()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowExpectedExecutionDate_tdCell3",
				    CssClass = "Validation",
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate,
			    };
            }
        }
        /// <summary>
        /// Builds the real execution date row with the same three-cell layout as the expected date
        /// row.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateElement()
        {
            if(_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate = new MVCViewTableRow()
			    {
				    Controller = this,
				    Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealExecutionDate",
				    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPlan.Value.PlanState.Value == PlanStateDataContract.Cancelled || Model.CurrentPlan.Value.PlanState.Value == PlanStateDataContract.Completed),
				    ParentElement = _fdsCreatePlanFieldsetTblSectionTable,
			    };

                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate.Cells = new MVCViewTableCellCollection()
			    {
			    };
                // As in the expected date row, each cell is created before it is appended, keeping
                // the order label, field, validation.
                InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell1Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1);
                InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell2Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2);
                InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateCell3Element();

                _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3);
            }
        }
		#endregion Public Methods
	}
}
