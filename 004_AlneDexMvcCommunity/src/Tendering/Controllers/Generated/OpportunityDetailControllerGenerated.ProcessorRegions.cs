/*
 * Lazily builds the view elements of one table row that shows a civil liability percentage: a
 * label-styled empty cell, a cell holding a disabled radio button, a three-column cell holding a
 * disabled numeric box, and a validation-styled cell. Each initializer creates its element only
 * while the backing field is null, so repeated calls keep the first instance. The two container
 * cells call their child's initializer and then add the child to a new ChildElements collection.
 * Every cell takes _trCivilLiabilityPercentageRow as its parent, so that row should exist before
 * these initializers run. The radio button and numeric box read the notice's financial settings
 * from Model and tag enabled model nodes with element identifiers.
 */
#pragma warning disable CS0168
#pragma warning disable CS1574

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Resources;
using AlneDex.Mvc.Community.Configuration;
using Fenlalio.CommonLibrary.Services.Messages;
using StarterSTSLib.Models;
using AlneDex.Services.Community.Contracts.Types;
using Fenlalio.CommonLibrary.MvcLib.Processing;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base generated class for OpportunityDetailController
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{



		#region Element declarations



		/// <summary>
		/// MVCViewTableRow _trCivilLiabilityPercentageRow
		/// </summary>

		/// <summary>
		/// MVCViewTableCell _trCivilLiabilityPercentageRowTdEmptyCell1
		/// </summary>

		/// <summary>
		/// MVCViewTableCell _tdCivilLiabilityPercentageRBCell
		/// </summary>

		/// <summary>
		/// MVCViewRadioButton _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB
		/// </summary>

		/// <summary>
		/// MVCViewTableCell _tdCivilLiabilityPercentageFieldCell
		/// </summary>

		/// <summary>
		/// MvcViewNumericBox _nbxCivilLiabilityPercentageField
		/// </summary>

		/// <summary>
		/// MVCViewTableCell _trCivilLiabilityPercentageRowTdCell3
		/// </summary>



		#endregion Element declarations



		#region Processor regions


		/// <summary>
		/// Initialize element _trCivilLiabilityPercentageRowTdEmptyCell1
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageRowEmptyCell1Element()
		{
			#region Initialize CivilLiabilityPercentageRowEmptyCell1

			// The null guard makes this safe to call more than once. ParentElement copies the row
			// field's current value, so a row created later is not linked to this cell.
			if(_trCivilLiabilityPercentageRowTdEmptyCell1 == null)
			{
				_trCivilLiabilityPercentageRowTdEmptyCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trCivilLiabilityPercentageRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trCivilLiabilityPercentageRow
				};
			}
			#endregion Initialize CivilLiabilityPercentageRowEmptyCell1
		}


		/// <summary>
		/// Initialize element _tdCivilLiabilityPercentageRBCell
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageRBCellElement()
		{
			#region Initialize CivilLiabilityPercentageRBCell

			if(_tdCivilLiabilityPercentageRBCell == null)
			{
				_tdCivilLiabilityPercentageRBCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCivilLiabilityPercentageRBCell",
					ParentElement = _trCivilLiabilityPercentageRow
				};
				// The collection is created before the child initializer runs, and the Add comes
				// after it, so the collection receives the radio button the initializer has just
				// built.
				_tdCivilLiabilityPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement();
				_tdCivilLiabilityPercentageRBCell.ChildElements.Add(_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB);
			}
			#endregion Initialize CivilLiabilityPercentageRBCell
		}


		/// <summary>
		/// Initialize element _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageRBCellCivilLiabilityPercentageRBElement()
		{
			#region Initialize CivilLiabilityPercentageRBCellCivilLiabilityPercentageRB

			if(_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// wording.
				StringValueWrapper helpTextWrapper = new StringValueWrapper(@"% value of the offer");
			
				// ValueNode is a lambda, so the model path is read each time the element asks for
				// its value, not here. Value "true" is the value this radio button carries when it
				// is selected.
				_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB = new MVCViewRadioButton(@"Community.Tendering.OpportunityDetail.tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB")
				{
					Controller = this,
					Id = @"tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB",
					Name = "CivilLiabilityPercentageRB",
					ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck;},
					IsEnabled = false,
			
					ParentElement = _tdCivilLiabilityPercentageRBCell,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Text = helpTextWrapper,
					Value = new StringValueWrapper(@"true"),
				};
			
				
				// This branch runs only when Text's runtime type is StringFormatValueWrapper. Each
				// format value becomes an entry with an empty placeholder, and a value without
				// HasValue becomes an empty string. For example, values 5 and an empty one
				// serialize as [{Placeholder:"",Value:5},{Placeholder:"",Value:""}] in
				// data-sentencevalues.
				if(_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatText = _tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Text as StringFormatValueWrapper;
					foreach(var value in formatText.Values)
					{
						sentenceValues.Add(new { Placeholder = "", Value = value.HasValue ? value.Value : "" });
					}
					_tdCivilLiabilityPercentageRBCellRdbCivilLiabilityPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Every link in the chain is checked here, so a missing notice, missing settings
				// or a null or disabled check node simply skips the tagging.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.IsEnabled)
				{
					// The identifier wraps the model node, takes the element Id as its name, and
					// is stored back on the node, which links the model value to this radio
					// button.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck );
					nodeId.Name = @"tdCivilLiabilityPercentageRBCell_rdbCivilLiabilityPercentageRB";
					Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.NodeId = nodeId;
				}
			
			}
			#endregion Initialize CivilLiabilityPercentageRBCellCivilLiabilityPercentageRB
		}


		/// <summary>
		/// Initialize element _tdCivilLiabilityPercentageFieldCell
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageFieldCellElement()
		{
			#region Initialize CivilLiabilityPercentageFieldCell

			if(_tdCivilLiabilityPercentageFieldCell == null)
			{
				// ColumnSpan 3 lets the field cell stretch across three columns of the row.
				_tdCivilLiabilityPercentageFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCivilLiabilityPercentageFieldCell",
					ParentElement = _trCivilLiabilityPercentageRow,
					ColumnSpan = new IntValueWrapper(3),
				};
				_tdCivilLiabilityPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The numeric box must be built before the Add below, or the collection would
				// receive the still-null field.
				InitializeCivilLiabilityPercentageFieldElement();
				_tdCivilLiabilityPercentageFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageField);
				// The span is assigned again after the child is added, with the same value of 3.
				_tdCivilLiabilityPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
			}
			#endregion Initialize CivilLiabilityPercentageFieldCell
		}


		/// <summary>
		/// Initialize element _nbxCivilLiabilityPercentageField
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageFieldElement()
		{
			#region Initialize CivilLiabilityPercentageField

			if(_nbxCivilLiabilityPercentageField == null)
			{
				// The empty wrapper is shared by HelpText and Title, so the box gets no tooltip
				// text.
				var helpTextWrapper = new StringValueWrapper(@"");
			
				_nbxCivilLiabilityPercentageField = new MvcViewNumericBox(@"Community.Tendering.OpportunityDetail.nbxCivilLiabilityPercentageField")
				{
					Controller = this,
					Id = @"nbxCivilLiabilityPercentageField",
					Name = "nbxCivilLiabilityPercentageField",
					ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage;},
					CssClass = "WidthPixel150 AlignRight",
					IsEnabled = false,
			
					ParentElement = _tdCivilLiabilityPercentageFieldCell,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper
					  };
					_nbxCivilLiabilityPercentageField.MaskType = NumberDataMask.VATNumericMask;
				// Unlike ValueNode, this reads the model node immediately, so CurrentNotice and
				// FinancialSettings are dereferenced at creation time.
				_nbxCivilLiabilityPercentageField.Value

 = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage;
				// The lower bound comes from the model only when the node, its MinValue wrapper
				// and that wrapper's value are all present. Otherwise it falls back to 0.
				if(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue.HasValue)
				{
					_nbxCivilLiabilityPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue;
				}
				else
				{
					_nbxCivilLiabilityPercentageField.MinValue = new DecimalValueWrapper(0);
				}
				// The upper bound follows the same rule with a fallback of 100. For example, a
				// model MinValue of 10 with no MaxValue gives an allowed range of 10 to 100.
				if(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue.HasValue)
				{
					_nbxCivilLiabilityPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue;
				}
				else
				{
					_nbxCivilLiabilityPercentageField.MaxValue = new DecimalValueWrapper(100);
				}
					// Negative input is disallowed whatever bounds the model supplies.
					_nbxCivilLiabilityPercentageField.AllowNegativeValues 
 = new BooleanValueWrapper(false) ;
				    
				// This uses the same full null and IsEnabled guard as the radio button, so only an
				// enabled percentage node gets an identifier, named after the box's Id.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage );
					nodeId.Name = @"nbxCivilLiabilityPercentageField";
					Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.NodeId = nodeId;
				}
			
			}
			#endregion Initialize CivilLiabilityPercentageField
		}


		/// <summary>
		/// Initialize element _trCivilLiabilityPercentageRowTdCell3
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageRowCell3Element()
		{
			#region Initialize CivilLiabilityPercentageRowCell3

			if(_trCivilLiabilityPercentageRowTdCell3 == null)
			{
				// This validation-styled cell has no children and completes the row after the
				// empty, radio and field cells.
				_trCivilLiabilityPercentageRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trCivilLiabilityPercentageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trCivilLiabilityPercentageRow
				};
			}
			#endregion Initialize CivilLiabilityPercentageRowCell3
		}


		#endregion Processor regions
	}
}
