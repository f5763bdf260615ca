#region

using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	///     Document Type: Screen.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated :
		CommunityControllerBase<OpportunityDetailModel>
	{
		#region Methods

		/// <summary>
		///     Initialize the instance of chkComplianceInvestmentCB.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestmentCBElement()
		{
			#region Initialize

			// Built once per controller instance; later calls keep the existing checkbox and any
			// changes made to it.
			if( _chkComplianceInvestmentCB == null )
			{
				// One empty wrapper serves as both help text and title, so the checkbox shows no
				// tooltip text of its own.
				StringValueWrapper textWrapper = new StringValueWrapper( "" );
				// Read-only display: IsEnabled is false and the value is bound lazily through
				// ValueNode, so the model path is resolved when the checkbox reads its value, not
				// when it is built.
				_chkComplianceInvestmentCB =
					new MVCViewCheckBox(
						"Community.Tendering.OpportunityDetail.chkComplianceInvestmentCB" )
					{
						Controller = this,
						Id = "chkComplianceInvestmentCB",
						Name = "chkComplianceInvestmentCB",
						ValueNode = ( () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment ),
						IsEnabled = false,
						ParentElement = _tdComplianceInvestmentLabelCell,
						HelpText = textWrapper,
						Title = textWrapper,
					};
				// The node identifier is attached only when the notice, its financial settings and
				// ComplianceInvestment all exist and the node is enabled; in every other case the
				// node keeps whatever NodeId it already had.
				if( Model.CurrentNotice.HasValue
					&& Model.CurrentNotice.Value.FinancialSettings.HasValue
					&& Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null
					&& Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled )
				{
					// Name matches the checkbox Name so the model node and the rendered input
					// share the identifier "chkComplianceInvestmentCB".
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment )
					{
						Name = "chkComplianceInvestmentCB"
					};
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.NodeId =
						identifier;
				}
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of tdComplianceInvestmentFieldCell.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestmentFieldCellElement()
		{
			#region Initialize

			if( _tdComplianceInvestmentFieldCell == null )
			{
				_tdComplianceInvestmentFieldCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdComplianceInvestmentFieldCell",
					CssClass = "Field",
					ParentElement = _trComplianceInvestmentRow,
					ColumnSpan = new IntValueWrapper( 4 )
				};
				// The child collection must exist before the label is added; the label is created
				// here if no earlier call has made it.
				_tdComplianceInvestmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestmentLabelElement();
				_tdComplianceInvestmentFieldCell.ChildElements.Add( _lblComplianceInvestmentLabel );
				// ColumnSpan is set again after the children are added, leaving the cell spanning
				// 4 columns either way.
				_tdComplianceInvestmentFieldCell.ColumnSpan = new IntValueWrapper( 4 );
			}

			#endregion
		}

		/// <summary>
		///     Initialize the instance of lblComplianceInvestmentLabel.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestmentLabelElement()
		{
			#region Initialize

			if( _lblComplianceInvestmentLabel == null )
			{
				// The same wrapper supplies the label text, help text and title, so all three show
				// this one sentence.
				StringValueWrapper textWrapper = new StringValueWrapper( "Good use and right investment of the advance payment" );
				_lblComplianceInvestmentLabel = new MVCViewLabel(
					"Community.Tendering.OpportunityDetail.lblComplianceInvestmentLabel" )
				{
					Controller = this,
					Id = "lblComplianceInvestmentLabel",
					ParentElement = _tdComplianceInvestmentFieldCell,
					HelpText = textWrapper,
					Title = textWrapper,
					Text =
						textWrapper
				};
				// Only a format wrapper carries placeholder values; a plain string wrapper skips
				// this block and gets no data-sentencevalues attribute.
				if( _lblComplianceInvestmentLabel.Text is StringFormatValueWrapper )
				{
					var sentenceValues =
						new List<object>();
					var formatterValues =
						_lblComplianceInvestmentLabel.Text as
							StringFormatValueWrapper;
					foreach( IValueWrapper<string> item in formatterValues.Values )
					{
						// Each placeholder becomes an entry with an empty valueId, and a value
						// that falls back to an empty string when the wrapper has no value, so the
						// list length always equals the number of format values.
						sentenceValues.Add(
							new {
								valueId = string.Empty,
								value = item.HasValue
									? item.Value : string.Empty
							} );
					}
					// Stored as an HTML-attribute-encoded JSON array, in the same order as the
					// format values.
					_lblComplianceInvestmentLabel.Attributes[ "data-sentencevalues" ]
						= JsonHelper.SerializeToHtmlAttribute( sentenceValues );
				}
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of trComplianceInvestmentRow_tdCell3.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestmentRowCell3Element()
		{
			#region Initialize

			if( _trComplianceInvestmentRowTdCell3 == null )
			{
				// Trailing cell with CssClass "Validation", holding the row's validation output
				// column.
				_trComplianceInvestmentRowTdCell3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trComplianceInvestmentRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceInvestmentRow
				};
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of trComplianceInvestPercentageRow.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestPercentageRowElement()
		{
			#region Initialize

			if( _trComplianceInvestPercentageRow == null )
			{
				// Shown only when Warranties, Compliance and ComplianceInvestment are all true and
				// warranties are not split by lots, groups or stages; an unset
				// WarrantiesByLotsGroupsStages counts as not split. The checks are re-evaluated
				// each time IsVisible is read, since they sit in a delegate, so the row follows
				// later model changes without being rebuilt.
				_trComplianceInvestPercentageRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "trComplianceInvestPercentageRow",
					IsVisible =
						new DelegateValueWrapper<bool?>(
						() =>
							Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue &&
							Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null &&
							( Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value &&
								Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue &&
								Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null &&
								Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value &&
								Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue &&
								Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null &&
								Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value &&
								(Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue
								? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true ) )
							),
					ParentElement = _tblFinancialSettingsTable
				};
				// Cells render in the order added: spacer label cell, radio-button cell,
				// percentage field, start-date label, start-date field, then the validation cell.
				// Each initializer runs right before its Add so the field it fills is non-null
				// when added.
				_trComplianceInvestPercentageRow.Cells =
					new MVCViewTableCellCollection();
				InitializeComplianceInvestPercentageRowEmptyCell1Element();
				_trComplianceInvestPercentageRow.Cells.Add(
					_trComplianceInvestPercentageRowTdEmptyCell1 );
				InitializeComplianceInvestPercentageRBCellElement();
				_trComplianceInvestPercentageRow.Cells.Add(
					_tdComplianceInvestPercentageRBCell );
				InitializeComplianceInvestPercentageFieldCellElement();
				_trComplianceInvestPercentageRow.Cells.Add(
					_tdComplianceInvestPercentageFieldCell );
				InitializeComplianceInvestStartDateLabelCellElement();
				_trComplianceInvestPercentageRow.Cells.Add(
					_tdComplianceInvestStartDateLabelCell );
				InitializeComplianceInvestStartDateFieldCellElement();
				_trComplianceInvestPercentageRow.Cells.Add(
					_tdComplianceInvestStartDateFieldCell );
				InitializeComplianceInvestPercentageRowCell3Element();
				_trComplianceInvestPercentageRow.Cells.Add(
					_trComplianceInvestPercentageRowTdCell3 );
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of trComplianceInvestPercentageRow_tdEmptyCell1.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestPercentageRowEmptyCell1Element()
		{
			#region Initialize

			if( _trComplianceInvestPercentageRowTdEmptyCell1 == null )
			{
				// Empty cell with the "Label" class keeps the percentage row lined up under the
				// label column of the rows above.
				_trComplianceInvestPercentageRowTdEmptyCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trComplianceInvestPercentageRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement =
						_trComplianceInvestPercentageRow
				};
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of tdComplianceInvestPercentageRBCell.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestPercentageRBCellElement()
		{
			#region Initialize

			if( _tdComplianceInvestPercentageRBCell == null )
			{
				_tdComplianceInvestPercentageRBCell = new MVCViewTableCell
				{
					Controller = this,
					Id = "tdComplianceInvestPercentageRBCell",
					ParentElement =
						_trComplianceInvestPercentageRow
				};
				// The collection is created before the div is added, and the div initializer runs
				// first so the added element is non-null.
				_tdComplianceInvestPercentageRBCell.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestPercentageRBCellComplianceRepayPercentageRBDivElement();
				_tdComplianceInvestPercentageRBCell.ChildElements.Add(
					_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv );
			}
			#endregion
		}

		/// <summary>
		///     Initialize the instance of
		///     tdComplianceInvestPercentageRBCell_divComplianceRepayPercentageRBDiv.
		///     This method can be overrided in order to change the behavior of the create of the
		///     instance.
		/// </summary>
		public virtual void InitializeComplianceInvestPercentageRBCellComplianceRepayPercentageRBDivElement()
		{
			#region Initialize

			if( _tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv == null )
			{
				// A fixed 160px width keeps the radio-button block the same width whatever its
				// option text.
				_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv = new MVCViewDiv
				{
					Controller = this,
					Id = "tdComplianceInvestPercentageRBCell_divComplianceRepayPercentageRBDiv",
					Width = new Unit( "160px" ),
					ParentElement = _tdComplianceInvestPercentageRBCell
				};
				// Children are set up the same way: collection first, then the radio-button
				// element is initialized and added as the div's only child.
				_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestPercentageRBCellComplianceRepayPercentageRBDivComplianceInvestPercentageRBElement();
				_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements
					.Add(
						_tdComplianceInvestPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceInvestPercentageRB );
			}
			#endregion
		}

		#endregion Methods
	}
}
