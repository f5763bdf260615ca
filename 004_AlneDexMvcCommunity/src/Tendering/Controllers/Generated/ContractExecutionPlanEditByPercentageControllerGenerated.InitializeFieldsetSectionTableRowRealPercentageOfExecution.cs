/*
 * Lazily builds the view elements for two rows of the create-plan fieldset table: a read-only
 * "real percentage of execution" row and a plan description row. Each Initialize method returns at
 * once if its backing field is already set; otherwise it creates the element, sets Controller, Id
 * and ParentElement, stores it, then runs its children's initializers and adds them to its cells
 * or child collection. Because children read their parent's field as ParentElement, a parent must
 * be stored before its children are built, and the row methods keep that order. Rows get three
 * cells in turn: a Label cell, a Field cell and a Validation cell.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Search;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Search;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditByPercentageModel>
	{













		/// <summary>
		/// Builds the real-percentage row under _fdsCreatePlanFieldsetTblSectionTable and fills its
		/// three cells; calling it again after the first time does nothing.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionElement()
		{
			// The null check makes the method idempotent, so the row and its cells are created
			// once per controller instance and later calls reuse them.
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution == null))
			{
				ContractExecutionPlanEditByPercentageControllerGenerated generatedController = this;
				MVCViewTableRow _trRowRealPercentageOfExecution = new MVCViewTableRow(null);
				_trRowRealPercentageOfExecution.Controller = this;
				_trRowRealPercentageOfExecution.Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealPercentageOfExecution";
				// Visibility is a delegate, so the plan state is read each time visibility is
				// evaluated rather than once here; the row shows only when the current plan's
				// state equals Observed or Rated.
				_trRowRealPercentageOfExecution.IsVisible = new DelegateValueWrapper<bool?>(()=>Equals(this.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Observed) || Equals(this.Model.CurrentPlan.Value.PlanState.Value, PlanStateDataContract.Rated));
				_trRowRealPercentageOfExecution.ParentElement = _fdsCreatePlanFieldsetTblSectionTable;
				// The row is stored in its field before the cell initializers run, because each
				// cell reads this field as its ParentElement; building a cell first would leave
				// that parent null.
				generatedController._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution = _trRowRealPercentageOfExecution;
				// Cells are added in Label, Field, Validation order, which is the order they are
				// held in the collection.
				_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution.Cells = new MVCViewTableCellCollection();
				this.InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell1Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1);
				this.InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell2Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2);
				this.InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell3Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell3);
			}
		}

		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell1Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1 == null))
			{
				// The label cell is assigned to its field first so the label built on the next
				// lines can take it as ParentElement.
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1 = new MVCViewTableCell(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealPercentageOfExecution_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution
				};
				((MVCViewCompositeElement<MVCViewElement>)(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRealExecutionLabelElement();
				((MVCViewCompositeElement<MVCViewElement>)(this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1)).ChildElements.Add(_lblRealExecutionLabel);
			}
		}

		public virtual void InitializeRealExecutionLabelElement()
		{
			if ((this._lblRealExecutionLabel == null))
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three start with
				// the same default wording.
				StringValueWrapper _rclRealExecutionLabelDefaultTextHelpTextValue = new StringValueWrapper("Real % of execution");
				this._lblRealExecutionLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblRealExecutionLabel") {
					Controller = this, 
					Id = "lblRealExecutionLabel", 
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1, 
					HelpText = _rclRealExecutionLabelDefaultTextHelpTextValue, 
					Title = _rclRealExecutionLabelDefaultTextHelpTextValue, 
					Text = _rclRealExecutionLabelDefaultTextHelpTextValue
				};
				// Runs only when the label text is a format wrapper; it then turns each format
				// value into an object with an empty id and the value, or an empty string when the
				// value is missing, and writes the list as JSON to data-sentencevalues. With
				// values "A" and one without a value the list is
				// [{id:"",value:"A"},{id:"",value:""}].
				if ((this._lblRealExecutionLabel.Text is StringFormatValueWrapper))
				{
					List<object> _sentenceValuesProperties = new List<object>();
					StringFormatValueWrapper _dataSentenceWrapper = ((this._lblRealExecutionLabel.Text as StringFormatValueWrapper));
					foreach (IValueWrapper<string> _textValue in _dataSentenceWrapper.Values)
					{
						_sentenceValuesProperties.Add(new
						{
							id = "",
							value = (_textValue.HasValue ? _textValue.Value : string.Empty)
						});
					}
					this._lblRealExecutionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesProperties);
				}
			}
		}

		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell2Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2 == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2 = new MVCViewTableCell(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealPercentageOfExecution_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution
				};
				((MVCViewCompositeElement<MVCViewElement>)(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRealPercentageValueElement();
				((MVCViewCompositeElement<MVCViewElement>)(this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2)).ChildElements.Add(_nbxRealPercentageValue);
			}
		}

		/// <summary>
		/// Creates the numeric box that shows Model.RealPercentage in the Field cell, with bounds
		/// taken from the model node or 0 and 100 when the node gives none.
		/// </summary>
		public virtual void InitializeRealPercentageValueElement()
		{
			if ((this._nbxRealPercentageValue == null))
			{
				// The empty wrapper gives the box a blank help text and title.
				StringValueWrapper _realPercentageValueDefaultTextHelpTextValue = new StringValueWrapper("");
				ContractExecutionPlanEditByPercentageControllerGenerated generatedController = this;
				MvcViewNumericBox _realPercentageValue = new MvcViewNumericBox("Community.Tendering.ContractExecutionPlanEditByPercentage.nbxRealPercentageValue");
				_realPercentageValue.Controller = this;
				_realPercentageValue.Id = "nbxRealPercentageValue";
				_realPercentageValue.Name = "nbxRealPercentageValue";
				// ValueNode reads Model.RealPercentage when it is invoked, while Value on a later
				// line captures the node as it stands during initialization.
				_realPercentageValue.ValueNode = (()=>
				{
					return this.Model.RealPercentage;
				});
				// The box is disabled, so the percentage is shown but not edited here, whatever
				// the model node's own IsEnabled flag says.
				_realPercentageValue.IsEnabled = false;
				_realPercentageValue.ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2;
				_realPercentageValue.HelpText = _realPercentageValueDefaultTextHelpTextValue;
				_realPercentageValue.Title = _realPercentageValueDefaultTextHelpTextValue;
				// The box is published to its field before the remaining settings, which are
				// applied through that field.
				generatedController._nbxRealPercentageValue = _realPercentageValue;
				_nbxRealPercentageValue.MaskType = NumberDataMask.Grouping;
				_nbxRealPercentageValue.Value = this.Model.RealPercentage;
				// Minimum comes from the model only when the node exists and its MinValue is set;
				// a null node, a null MinValue or an empty one all fall back to 0.
				if (((this.Model.RealPercentage != null) 
							&& ((this.Model.RealPercentage.MinValue != null) && this.Model.RealPercentage.MinValue.HasValue)))
				{
					_nbxRealPercentageValue.MinValue = this.Model.RealPercentage.MinValue;
				}
				else
				{
					_nbxRealPercentageValue.MinValue = new IntValueWrapper(0);
				}
				// Maximum follows the same rule with a fallback of 100, so a node with no bounds
				// gives a 0 to 100 range, and a node with only MaxValue 50 gives 0 to 50.
				if (((this.Model.RealPercentage != null) 
							&& ((this.Model.RealPercentage.MaxValue != null) && this.Model.RealPercentage.MaxValue.HasValue)))
				{
					_nbxRealPercentageValue.MaxValue = this.Model.RealPercentage.MaxValue;
				}
				else
				{
					_nbxRealPercentageValue.MaxValue = new IntValueWrapper(100);
				}
				// Two decimal digits with FixedDecimalDigits set, plus a thousand separator,
				// configure how the number is formatted.
				_nbxRealPercentageValue.DecimalDigits = new ShortValueWrapper(2);
				_nbxRealPercentageValue.FixedDecimalDigits = new BooleanValueWrapper(true);
				_nbxRealPercentageValue.UseThousandSeparator = new BooleanValueWrapper(true);
				// The node identifier is attached only when the model node exists and is enabled;
				// a null or disabled node keeps whatever NodeId it already had.
				if (((!object.ReferenceEquals(this.Model.RealPercentage, null) 
							&& this.Model.RealPercentage.IsEnabled)))
				{
					// The identifier wraps the model node and is named after the box, tying the
					// model value to the element name "nbxRealPercentageValue".
					MVCViewElementNodeIdentifier realPercentageValueNodeIdentifierExtension = new MVCViewElementNodeIdentifier(this.Model.RealPercentage);
					realPercentageValueNodeIdentifierExtension.Name = "nbxRealPercentageValue";
					this.Model.RealPercentage.NodeId = realPercentageValueNodeIdentifierExtension;
				}
			}
		}

		public virtual void InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionCell3Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell3 == null))
			{
				// The validation cell is created without a child collection, so it holds no
				// elements.
				this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell3 = new MVCViewTableCell(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowRealPercentageOfExecution_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution
				};
			}
		}

		/// <summary>
		/// Builds the plan description row in the same order as the percentage row, but sets no
		/// visibility delegate, so the row's visibility is left at the default of MVCViewTableRow.
		/// </summary>
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionElement()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription = new MVCViewTableRow(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanDescription", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTable
				};
				// The row is already stored in its field by the initializer above, so the cell
				// initializers below can read it as their parent.
				_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription.Cells = new MVCViewTableCellCollection();
				this.InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell1Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1);
				this.InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell2Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2);
				this.InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell3Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3);
			}
		}

		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell1Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1 == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1 = new MVCViewTableCell(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanDescription_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription
				};
				((MVCViewCompositeElement<MVCViewElement>)(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label's default text is "Delivery Observations"; as with the percentage
				// label, that one wrapper supplies text, title and help text.
				this.InitializePlanDescriptionLabelElement();
				((MVCViewCompositeElement<MVCViewElement>)(this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1)).ChildElements.Add(_lblPlanDescriptionLabel);
			}
		}

		public virtual void InitializePlanDescriptionLabelElement()
		{
			if ((this._lblPlanDescriptionLabel == null))
			{
				StringValueWrapper _lblPlanDescriptionLabelDefaultTextHelpTextValue = new StringValueWrapper("Delivery Observations");
				this._lblPlanDescriptionLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEditByPercentage.lblPlanDescriptionLabel") {
					Controller = this, 
					Id = "lblPlanDescriptionLabel", 
					ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1, 
					HelpText = _lblPlanDescriptionLabelDefaultTextHelpTextValue, 
					Title = _lblPlanDescriptionLabelDefaultTextHelpTextValue, 
					Text = _lblPlanDescriptionLabelDefaultTextHelpTextValue
				};
				// Same serialization as the percentage label: only a format-wrapper text produces
				// the data-sentencevalues attribute, with missing values written as empty strings.
				if ((this._lblPlanDescriptionLabel.Text is StringFormatValueWrapper))
				{
					List<object> _sentenceValuesProperties = new List<object>();
					StringFormatValueWrapper _dataSentenceWrapper = ((this._lblPlanDescriptionLabel.Text as StringFormatValueWrapper));
					foreach (IValueWrapper<string> _textValue in _dataSentenceWrapper.Values)
					{
						_sentenceValuesProperties.Add(new
						{
							id = "",
							value = (_textValue.HasValue ? _textValue.Value : string.Empty)
						});
					}
					this._lblPlanDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesProperties);
				}
			}
		}

		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell2Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2 == null))
			{
				// The Field cell is stored before its child is initialized so the child can
				// reference it as parent.
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2 = new MVCViewTableCell(null) {
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanDescription_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription
				};
				((MVCViewCompositeElement<MVCViewElement>)(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The description value element is initialized and then added as the only child of
				// the Field cell.
				this.InitializePlanDescriptionValueElement();
				((MVCViewCompositeElement<MVCViewElement>)(this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2)).ChildElements.Add(_txaPlanDescriptionValue);
			}
		}
	}
}
