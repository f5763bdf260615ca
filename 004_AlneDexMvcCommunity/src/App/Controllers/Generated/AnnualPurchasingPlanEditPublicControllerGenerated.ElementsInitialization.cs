#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Mvc.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<App.Models.AnnualPurchasingPlanEditPublicModel>
	{
		#region Elements Initialization
		#region 'General Info' (MVCViewFieldSet) Element Initialization
		/// <summary>
		/// Entry point for this branch. Repeated calls are no-ops once _fdsGeneralInfo exists, so
		/// the tree is built at most once per controller instance unless the field is cleared.
		/// ParentElement takes whatever _stpGeneralInfoStep holds at the moment of the call.
		/// </summary>
		public virtual void InitializeGeneralInfoElement()
		{
			if (_fdsGeneralInfo == null)
			{
				// HelpText
				var helpText = new StringValueWrapper("General Info");
				// Element 'fdsGeneralInfo' (MVCViewFieldSet) Initialization
				_fdsGeneralInfo = new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsGeneralInfo") { Controller = this, Id = "fdsGeneralInfo", ParentElement = _stpGeneralInfoStep, SentenceCode = "Community.App.AnnualPurchasingPlanEditPublic.fdsGeneralInfo" };
				// The legend text is set separately from the constructor's sentence code. The
				// helpText local above is not attached to the fieldset.
				_fdsGeneralInfo.Legend = new StringValueWrapper("General Info");
				// The collection must exist before the child initializer runs, because the Add
				// below writes into it.
				_fdsGeneralInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'tblGeneralInfoTable' (MVCViewTable) Initialization
				InitializeGeneralInfoGeneralInfoTableElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTable' to 'fdsGeneralInfo'
				_fdsGeneralInfo.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTable);
			}
		}
		#endregion
		#region 'tblGeneralInfoTable' (MVCViewTable) Element Initialization
		/// <summary>
		/// Can be called on its own. If the fieldset has not been built yet, the table is created
		/// with a null ParentElement, and later calls will not correct that because the null guard
		/// skips re-creation.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableElement()
		{
			// The guard also means a table built earlier keeps its original children and parent.
			// Only the first call decides the structure.
			if (_fdsGeneralInfoTblGeneralInfoTable == null)
			{
				// Element 'tblGeneralInfoTable' (MVCViewTable) Initialization
				_fdsGeneralInfoTblGeneralInfoTable = new MVCViewTable(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable", CssClass = "Form", ParentElement = _fdsGeneralInfo };
				// Children are added in the order shown: the year/BC row, a break line, row 1, a
				// break line, row 2. Reordering these pairs changes the order of the collection.
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'trRowYearAndBC' (MVCViewTableRow) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC' to 'fdsGeneralInfoTblGeneralInfoTable'
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC);
				// Element 'tRow0BrYEAR' (MVCViewBreakLine) Initialization
				InitializeGeneralInfoGeneralInfoTableRow0BrYearElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear' to 'fdsGeneralInfoTblGeneralInfoTable'
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYear);
				// Element 'trRow1' (MVCViewTableRow) Initialization
				InitializeGeneralInfoGeneralInfoTableRow1Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRow1' to 'fdsGeneralInfoTblGeneralInfoTable'
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1);
				// Element 'tRow1BrMV' (MVCViewBreakLine) Initialization
				InitializeGeneralInfoGeneralInfoTableRow1BrMVElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV' to 'fdsGeneralInfoTblGeneralInfoTable'
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV);
				// Element 'trRow2' (MVCViewTableRow) Initialization
				InitializeGeneralInfoGeneralInfoTableRow2Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRow2' to 'fdsGeneralInfoTblGeneralInfoTable'
				_fdsGeneralInfoTblGeneralInfoTable.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2);
			}
		}
		#endregion
		#region 'trRowYearAndBC' (MVCViewTableRow) Element Initialization
		/// <summary>
		/// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection rather
		/// than in ChildElements, so cell initializers add to Cells.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCElement()
		{
			// Same lazy pattern: create once, then reuse the field.
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC == null)
			{
				// Element 'trRowYearAndBC' (MVCViewTableRow) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC = new MVCViewTableRow(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC", ParentElement = _fdsGeneralInfoTblGeneralInfoTable };
				// Created before the cell initializer below so that the Add has a target.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC.Cells = new MVCViewTableCellCollection();
				// Element 'tdCell1' (MVCViewTableCell) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1);
			}
		}
		#endregion
		#region 'tdCell1' (MVCViewTableCell) Element Initialization
		/// <summary>
		/// Builds the single wide cell of the year/BC row. It gets a ColumnSpan of 3 and holds a
		/// whole nested table instead of a field.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1Element()
		{
			// The ColumnSpan in the initializer and the assignment after the child is added both
			// use the value 3, so the cell's span is 3 whichever one is read.
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 == null)
			{
				// Element 'tdCell1' (MVCViewTableCell) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1", CssClass = "Label", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBC, ColumnSpan = new IntValueWrapper(3) };
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'tblTableYearAndBC' (MVCViewTable) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC);
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#endregion
		#region 'tblTableYearAndBC' (MVCViewTable) Element Initialization
		/// <summary>
		/// The nested table reuses the "Form" CSS class of the outer table. Its Id continues the
		/// underscore-joined path of its ancestors, for example
		/// "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC".
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCElement()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC == null)
			{
				// Element 'tblTableYearAndBC' (MVCViewTable) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC = new MVCViewTable(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC", CssClass = "Form", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1 };
				// The nested table has exactly one row, trRow0, which carries every cell of the
				// year/BC line.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'trRow0' (MVCViewTableRow) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0);
			}
		}
		#endregion
		#region 'trRow0' (MVCViewTableRow) Element Initialization
		/// <summary>
		/// The three cells are added in order as label cell, value cell, then the tdCellBCard cell.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 == null)
			{
				// Element 'trRow0' (MVCViewTableRow) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBC };
				// The Cells collection must be assigned before any of the three Adds below.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells = new MVCViewTableCellCollection();
				// Element 'tdCell1' (MVCViewTableCell) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell1Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1);
				// Element 'tdCell2' (MVCViewTableCell) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell2Element();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2);
				// Element 'tdCellBCard' (MVCViewTableCell) Initialization
				InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0CellBCardElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCellBCard);
			}
		}
		#endregion
		#region 'tdCell1' (MVCViewTableCell) Element Initialization
		/// <summary>
		/// The cell takes the "Label" CSS class and holds only the year label.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell1Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 == null)
			{
				// Element 'tdCell1' (MVCViewTableCell) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCell1", CssClass = "Label", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 };
				// The label's own initializer sets its ParentElement from this cell's field, so
				// this cell must be assigned first, as it is here.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'lblYearLabel' (MVCViewLabel) Initialization
				InitializeYearLabelElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1LblYearLabel' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1.ChildElements.Add(_lblYearLabel);
			}
		}
		#endregion
		#region 'lblYearLabel' (MVCViewLabel) Element Initialization
		/// <summary>
		/// The label's Id is the short "lblYearLabel" rather than the path-style Ids used by the
		/// table parts.
		/// </summary>
		public virtual void InitializeYearLabelElement()
		{
			// The single StringValueWrapper "Year: " is shared as HelpText, Title and Text.
			// IsVisible is a delegate, so the label's visibility follows the model's
			// Year.IsVisible each time it is evaluated, not its value at initialization.
			if (_lblYearLabel == null)
			{
				// HelpText
				var helpText = new StringValueWrapper("Year: ");
				// Element 'lblYearLabel' (MVCViewLabel) Initialization
				_lblYearLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblYearLabel") { Controller = this, Id = "lblYearLabel", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.Year.IsVisible), ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell1, HelpText = helpText, Title = helpText };
				// Text is assigned after construction, so the type check below sees this wrapper.
				_lblYearLabel.Text = helpText;
				// The branch runs only when Text is a StringFormatValueWrapper. Each of its values
				// becomes an entry with an empty Name, and an absent value becomes an empty
				// string. For values "A" and an absent one, the list holds {Name "", Value "A"}
				// and {Name "", Value ""}.
				if (_lblYearLabel.Text is StringFormatValueWrapper)
				{
					// Get Sentence Values for client side corrections
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _lblYearLabel.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						// Anonymous objects keep the serialized shape limited to Name and Value.
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Add sentence values to the label
					_lblYearLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region 'tdCell2' (MVCViewTableCell) Element Initialization
		/// <summary>
		/// The value cell uses the "Field" CSS class, so the row alternates a Label cell and a
		/// Field cell.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRowYearAndBCCell1TableYearAndBCRow0Cell2Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 == null)
			{
				// Element 'tdCell2' (MVCViewTableCell) Initialization
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsGeneralInfo_tblGeneralInfoTable_trRowYearAndBC_tdCell1_tblTableYearAndBC_trRow0_tdCell2", CssClass = "Field", ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0 };
				// Holds only the year span. The span's ParentElement reads this field, which is
				// why it is assigned before InitializeYearSpanElement runs.
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Element 'spnYearSpan' (MVCViewSpan) Initialization
				InitializeYearSpanElement();
				// Adding Child Element 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2SpnYearSpan' to 'fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2'
				_fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2.ChildElements.Add(_spnYearSpan);
			}
		}
		#endregion
		#region 'spnYearSpan' (MVCViewSpan) Element Initialization
		/// <summary>
		/// ValueNode and IsVisible are lambdas and re-read the model when evaluated. Text, by
		/// contrast, is captured once here. Both lambdas read CurrentAnnualPurchasingPlan.Value
		/// directly.
		/// </summary>
		public virtual void InitializeYearSpanElement()
		{
			// Only the first call builds the span and runs the node-identifier step below.
			if (_spnYearSpan == null)
			{
				// Element 'spnYearSpan' (MVCViewSpan) Initialization
				_spnYearSpan = new MVCViewSpan(null) { Controller = this, Id = "spnYearSpan", ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.Year, IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.Year.IsVisible), ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRowYearAndBCTdCell1TblTableYearAndBCTrRow0TdCell2 };
				// Text becomes the Year node itself, cast to IValueWrapper<string>, only when a
				// plan is present and its Year has a value. Otherwise it is null, and the
				// StringFormatValueWrapper check below is false.
				_spnYearSpan.Text = (IValueWrapper<string>)(Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.Year : null);
				// Builds the same data-sentencevalues attribute as the label does, from the span's
				// text values.
				if (_spnYearSpan.Text is StringFormatValueWrapper)
				{
					// Get Sentence Values for client side corrections
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = _spnYearSpan.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Add sentence values to the label
					_spnYearSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The && chain short-circuits, so Value is read only when HasValue is true. The
				// identifier is assigned only when Year is non-null and IsEnabled. A disabled Year
				// keeps whatever NodeId it already had.
				if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Year != null && Model.CurrentAnnualPurchasingPlan.Value.Year.IsEnabled)
				{
					// The identifier wraps the Year node and is then renamed to the span's Id,
					// "spnYearSpan", tying the model node to this element's name.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.Year);
					nodeIdentifier.Name = "spnYearSpan";
					// Writing NodeId changes the model node itself, so the change is visible to
					// any code holding the same Year node.
					Model.CurrentAnnualPurchasingPlan.Value.Year.NodeId = nodeIdentifier;
				}
			}
		}
		#endregion
		#endregion
	}
}

#pragma warning restore CS1591
