/*
 * Builds, on demand, part of the controller's view element tree for the general info table: a
 * first row with one cell spanning three columns that holds a one-space span and a line break, and
 * a second row whose first cell holds the strategic perspective label and whose second cell holds
 * the strategic perspective field. Each Initialize method creates its element only while its
 * backing field is null, fills in controller, id, parent and other settings, runs its children's
 * initializers and adds them in order, then registers itself through AddViewElementInstance under
 * a string key. A parent assigns its own field before calling child initializers, so each child's
 * ParentElement reads the already-built parent. The row initializers read
 * _fdsGeneralInfoTblGeneralInfoTable when they run, so if that field is still null at that point,
 * the rows get a null ParentElement.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// The row's visibility is wrapped in a lambda, so the model is read each time the wrapper
		/// is evaluated, not when the row is built. The &amp;&amp; chain short-circuits, so a null
		/// or valueless plan hides the row without dereferencing anything. The row also stays
		/// hidden while BaseState.Value equals default(AppStateDataContract).
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVElement()
		{
			// The null guard makes repeated calls do nothing, so each element is created and
			// registered at most once per controller instance.
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan != null && Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value != null && (!Object.Equals(Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value, default(AppStateDataContract)))),
					ParentElement = _fdsGeneralInfoTblGeneralInfoTable
				}; _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells = new MVCViewTableCellCollection();
				// The child initializer runs before the Add. If the cell was built by an earlier
				// call, its guard skips creation and the existing instance is the one added.
				InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element(); _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
				AddViewElementInstance("GeneralInfoGeneralInfoTableRow1BrMV", _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV);
			}
		}

		/// <summary>
		/// Builds the single cell of row 1, set to span three columns, with the span first and the
		/// break line after it.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMV,
					ColumnSpan = new IntValueWrapper(3)
				}; _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement(); _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV);
				InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement(); _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV);
				_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("GeneralInfoGeneralInfoTableRow1BrMVCell1", _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1);
			}
		}

		/// <summary>
		/// Builds a span whose help text, title and visible text all share one wrapper holding a
		/// single space. The constructor argument is a resource-style key, while Id repeats only
		/// its last segment.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMVElement()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV == null)
			{
				var constValueHelper = new StringValueWrapper(" ");

				_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV")
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_spnSpanBrMV",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1,
					HelpText = constValueHelper,
					Title = constValueHelper,
					Text = constValueHelper
				};



				// This branch runs only when Text is a StringFormatValueWrapper. It writes a
				// data-sentencevalues attribute with one entry per format value, each with an
				// empty text and the value as key, or an empty key when HasValue is false. For
				// example, values "A" and an unset one give [{text:"",key:"A"},{text:"",key:""}].
				if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text is StringFormatValueWrapper)
				{   //Transform values in an empty dynamic obj because it's not client resource resource translation
					var dynamicStringFormatValuesEmpty = new List<dynamic>();
					var formatText = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> formatValue in formatText.Values)
					{
						dynamicStringFormatValuesEmpty.Add(new { text = string.Empty, key = formatValue.HasValue ? formatValue.Value : string.Empty });
					}

					_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicStringFormatValuesEmpty);
				}


				AddViewElementInstance("GeneralInfoGeneralInfoTableRow1BrMVCell1SpanBrMV", _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1SpnSpanBrMV);
			}
		}

		/// <summary>
		/// Builds the line break that follows the span in the same cell. It has no children or
		/// text, so only its id, parent and registration matter.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1BrMVCell1brMVElement()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV = new MVCViewBreakline
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1BrMV_tdCell1_brkbrMV",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1
				};

				AddViewElementInstance("GeneralInfoGeneralInfoTableRow1BrMVCell1brMV", _fdsGeneralInfoTblGeneralInfoTableTrRow1BrMVTdCell1BrkbrMV);
			}
		}

		/// <summary>
		/// Builds row 2, shown according to the current plan's StrategicPerspective.IsVisible flag,
		/// read when the lambda is evaluated. It has no separate null checks on the plan, unlike
		/// row 1.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow2Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow2 == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.IsVisible),
					ParentElement = _fdsGeneralInfoTblGeneralInfoTable
				}; _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order 1, 2, 3, and that order is the left-to-right column
				// order of the row.
				InitializeGeneralInfoGeneralInfoTableRow2Cell1Element(); _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1);
				InitializeGeneralInfoGeneralInfoTableRow2Cell2Element(); _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2);
				InitializeGeneralInfoGeneralInfoTableRow2Cell3Element(); _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3);
				AddViewElementInstance("GeneralInfoGeneralInfoTableRow2", _fdsGeneralInfoTblGeneralInfoTableTrRow2);
			}
		}

		/// <summary>
		/// Builds the first cell of row 2 with CssClass "Label". It holds only the strategic
		/// perspective label.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell1Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell1",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow2,
					CssClass = "Label"
				}; _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection();
				InitializeStrategicPerspectiveLabelElement(); _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements.Add(_lblStrategicPerspectiveLabel);
				AddViewElementInstance("GeneralInfoGeneralInfoTableRow2Cell1", _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Builds the label for the strategic perspective field, with the same text, title and help
		/// text and the same format-value handling as the row 1 span.
		/// </summary>
		public virtual void InitializeStrategicPerspectiveLabelElement()
		{
			if (_lblStrategicPerspectiveLabel == null)
			{
				var constValueHelper = new StringValueWrapper("Strategic perspective: ");

				_lblStrategicPerspectiveLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblStrategicPerspectiveLabel")
				{
					Controller = this,
					Id = "lblStrategicPerspectiveLabel",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1,
					HelpText = constValueHelper,
					Title = constValueHelper,
					Text = constValueHelper
				};



				// The label's text is a plain StringValueWrapper, so this branch applies only if
				// that wrapper is a StringFormatValueWrapper. It then adds the same
				// data-sentencevalues attribute as the span.
				if (_lblStrategicPerspectiveLabel.Text is StringFormatValueWrapper)
				{   //Transform values in an empty dynamic obj because it's not client resource resource translation
					var dynamicStringFormatValuesEmpty = new List<dynamic>();
					var formatText = _lblStrategicPerspectiveLabel.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> formatValue in formatText.Values)
					{
						dynamicStringFormatValuesEmpty.Add(new { text = string.Empty, key = formatValue.HasValue ? formatValue.Value : string.Empty });
					}

					_lblStrategicPerspectiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicStringFormatValuesEmpty);
				}


				AddViewElementInstance("StrategicPerspectiveLabel", _lblStrategicPerspectiveLabel);
			}
		}

		/// <summary>
		/// Builds the second cell of row 2 with CssClass "Field". Its single child is
		/// _txaStrategicPerspective, whose construction lives in
		/// InitializeStrategicPerspectiveElement.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell2Element()
		{
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 == null)
			{
				_fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell2",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow2,
					CssClass = "Field"
				}; _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection();
				// Calling InitializeStrategicPerspectiveElement first lets the field read this
				// cell as its parent, because the cell's backing field is already set.
				InitializeStrategicPerspectiveElement(); _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements.Add(_txaStrategicPerspective);
				AddViewElementInstance("GeneralInfoGeneralInfoTableRow2Cell2", _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2);
			}
		}
	}
}
