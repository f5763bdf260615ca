/*
 * Builds the weight column of a flat-tree table. AddHeaderContent puts the column title in the
 * header cell. AddRowContent, called per row, places a numeric input bound to the row's
 * WeightPercentage only in rows made by WeightingItemModelRowCreator. The input's font colour
 * comes from GetRandomColour, which maps row depth onto a lazily built colour list, the only state
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.WeightingModelEdit
{
	[Serializable]
	public class WeightingItemWeightCellCreator : IMVCViewFlatTreeContextCellCreator
	{
		#region IMVCViewFlatTreeContextCellCreator Members

		public string ColumnTitle { get; set; }

		/// <summary>
		/// Replaces any existing child elements with a single span, so ColumnTitle must be set
		/// before the header is built.
		/// </summary>
		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			cell.CssClass = "NoBreakLine LeftSeparator";
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewSpan span = new MVCViewSpan(null);
			span.Text = new StringValueWrapper(ColumnTitle);
			cell.ChildElements.Add(span);
		}

		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
		{
			// Appends rather than assigns, keeping classes set earlier; rows of other creators get
			// only this class and keep their children.
			cell.CssClass += " LeftSeparator";

			if(rowData.RowCreator is WeightingItemModelRowCreator)
			{
				WeightingItemModelRowCreator row = (WeightingItemModelRowCreator)rowData.RowCreator;

				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				MvcViewNumericBox textbox = new MvcViewNumericBox(null);
				textbox.Controller = cell.Controller;
				// ValueNode hands the framework the model node behind the box, while Value
				// supplies what is shown initially.
				textbox.ValueNode = () => { return row.Tag.WeightPercentage; };
				textbox.Value = row.Tag.WeightPercentage;                
				textbox.CssClass += " Bold";
				// Five characters allow a typed weight up to "100.0", together
				// with one decimal digit below.
				textbox.MaxLength = 5;
				textbox.Width = Unit.Pixel(50);
				textbox.FontColor = GetRandomColour(row.Tag.Depth.Value.Value);
                
				// The flag is set on the model node rather than on the box, so it stays set after
				// this cell is rendered.
				row.Tag.WeightPercentage.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
																			{
																				return true;
																			});

				// Dots in the identifier become underscores, e.g. "2.1.3" gives "txtWeight_2_1_3".
				textbox.Id = string.Format("txtWeight_{0}", row.Tag.UniqueIdentifier.Value.Replace(".", "_"));
				textbox.MaskType = NumberDataMask.NumberAsDecimalWithDecimalDigits;
				textbox.DecimalDigits = new ShortValueWrapper(1);
				
				cell.ChildElements.Add(textbox);
			}
		}

		#endregion

		#region Private members

		private List<KnownColor> _colours;

		/// <summary>
		/// Not random: depth 0 picks the first of the 18 colours and larger depths wrap, e.g. depth
		/// 20 becomes 2, giving Red; a negative depth is not adjusted and the list index throws.
		/// </summary>
		public string GetRandomColour(int depth)
		{
			if(_colours == null)
			{
				FillKnownColors();
			}

			while(depth > _colours.Count() - 1)
			{
				depth -= _colours.Count();
			}

			Color color = Color.FromKnownColor(_colours[depth]);
			string colorCode = ColorTranslator.ToHtml(color);

			return colorCode;
		}

		private void FillKnownColors()
		{
			_colours = new List<KnownColor>();

			_colours.Add(KnownColor.Black);
			_colours.Add(KnownColor.Blue);
			_colours.Add(KnownColor.Red);
			_colours.Add(KnownColor.Fuchsia);
			_colours.Add(KnownColor.Green);
			_colours.Add(KnownColor.Orange);
			_colours.Add(KnownColor.Gray);
			_colours.Add(KnownColor.Brown);
			_colours.Add(KnownColor.BlueViolet);
			_colours.Add(KnownColor.Chocolate);
			_colours.Add(KnownColor.Coral);
			_colours.Add(KnownColor.DarkGreen);
			_colours.Add(KnownColor.DarkSalmon);
			_colours.Add(KnownColor.Turquoise);
			_colours.Add(KnownColor.Violet);
			_colours.Add(KnownColor.YellowGreen);
			_colours.Add(KnownColor.Pink);
			_colours.Add(KnownColor.Gold);
		}
		#endregion
	}
}
