/*
 * Builds the grand-total row of the award flat tree as a full-width two-row table, with a
 * localized label cell at the start of each row. AddContent creates the table and labels. AddCell
 * builds one read-only numeric cell for a single property: it sets the decimal digits from the
 * property's decimal rule and the award model settings, and reads the value from the line model's
 * value nodes by property name. ConfigureRow and HasChildNodes make the row a standalone,
 * always-expanded leaf with no checkbox.
 */
using AlneDex.BusinessItemLibraryProperties;
using System;

using System.Linq;

using System.Collections;

using System.Collections.Generic;

using System.Globalization;






using AlneDex;

using AlneDex.Mvc.Marketplace;

using AlneDex.Extensions;



using AlneDex.CommonBusiness.MetaModels;


using AlneDex.CommonBusiness.Mvc.TreeModel;


using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.CommonBusiness.Mvc.Controllers;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Routing;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;




using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MetaModels;




using AlneDex.Mvc.Marketplace.TenderingSupport;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;



using System.Web.Mvc;

using System.Web.UI.WebControls;










using System.Runtime.Serialization.Json;




using Fenlalio.BI.MvcLib.ViewElements;

using Fenlalio.BI.MvcLib;


using Fenlalio.ReferenceData.Mvc;


















using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Mvc.Helpers;




using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators
{
	/// <summary>
	/// AwardBaseGrandTotalRow
	/// </summary>
	[Serializable]
	public class AwardBaseGrandTotalLineRowCreator<T> : AwardLineBaseRowCreator<T> where T : IAwardLineRowModel
	{
		public override void AddContent(MVCViewTableCell contentCell)
		{
			base.AddContent(contentCell);

			// This replaces whatever the base call put in the cell, so the cell holds only the
			// totals table built below.
			contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var mainTable = new MVCViewTable(null) { Controller = contentCell.Controller, CssClass = "BusinessItemLineMap", Width = new System.Web.UI.WebControls.Unit("100%") };
			mainTable.Rows = new MVCViewTableRowCollection();
			contentCell.ChildElements.Add(mainTable);
			var tableRow1 = new MVCViewTableRow(null) { Controller = contentCell.Controller };
			tableRow1.Cells = new MVCViewTableCellCollection();
			mainTable.Rows.Add(tableRow1);
			// Only the first row gets the "TOTAL_BUYER" context id; the second row is left without
			// one.
			var rowContextId = "TOTAL_BUYER";
			tableRow1.ContextId = rowContextId;
			var tableRow2 = new MVCViewTableRow(null) { Controller = contentCell.Controller };
			tableRow2.Cells = new MVCViewTableCellCollection();
			mainTable.Rows.Add(tableRow2);

			var cfg = CacheManager.BusinessItemLibraryCacheManager.Instance.Get(this.Tag.BuyerItem.ItemConfigurationUniqueName);



			var propsItems = cfg.Properties.GrandTotals.Items  as IEnumerable<PropertyTypeBase>;



			// One label cell per row: the first row is labelled with the total-values text and the
			// second with the award-total text.
			var labelCell1 = new MVCViewTableCell(null) { Controller = contentCell.Controller };
			labelCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var labelCell2 = new MVCViewTableCell(null) { Controller = contentCell.Controller };
			labelCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var sp1 = new MVCViewSpan(null) { Controller = contentCell.Controller, Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapTotalValues };

			labelCell1.ChildElements.Add(sp1);

			var sp2 = new MVCViewSpan(null) { Controller = contentCell.Controller, Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapAwardTotal };
			labelCell2.ChildElements.Add(sp2);

			tableRow1.Cells.Add(labelCell1);
			tableRow2.Cells.Add(labelCell2);
		}

		internal void AddCell(MVCControllerBase controller, MVCViewTableRow row1, BusinessItemConfiguration cfg, PropertyTypeBase prop, BusinessItemLineModel tag, Unit cellWidth, string cellCss, NumberDataMask? dataFormat, string rowContextId)
		{
			var cell = new MVCViewTableCell(null) { Controller = controller, CssClass = cellCss, ChildElements = new MVCViewElementCollection<MVCViewElement>(), Width = cellWidth };

			// Two decimal digits are the default, kept when the property is not a number type, has
			// no rules, or its award model setting is absent.
			var textBox = new MvcViewNumericBox(null) { Controller = controller, DecimalDigits = new ShortValueWrapper(2) };
			var numberProp = prop as NumberBaseType ;
			if ((numberProp != null) && (numberProp.Rules != null))
			{
				// The three checks test different DecimalType values, so at most one applies. The
				// award model's place counts are used only when they hold a value.
				if (numberProp.Rules.DecimalType == DecimalTypeEnum.FixedNumberofPosition && AwardModel.TotalsDecimalPlaces != null && AwardModel.TotalsDecimalPlaces.HasValue)
				{
					textBox.DecimalDigits = new ShortValueWrapper(AwardModel.TotalsDecimalPlaces.Value.Value);
				}

				if (numberProp.Rules.DecimalType == DecimalTypeEnum.IntermediateUnitPrice && AwardModel.IntermediumDecimalPlaces != null && AwardModel.IntermediumDecimalPlaces.HasValue)
				{
					textBox.DecimalDigits = new ShortValueWrapper(AwardModel.IntermediumDecimalPlaces.Value.Value);
				}

				if (numberProp.Rules.DecimalType == DecimalTypeEnum.FixedLimitedByOffers)
				{
					textBox.DecimalDigits = new ShortValueWrapper(2);
				}
			}

			var value = new BusinessItemLineValueModelValueNode();
			if (tag.Values.HasValue)
			{
				var values = tag.Values.Value.ChildNodes;
				// Takes the first child node whose key equals the property name. If none matches,
				// the box's value is left unset.
				value = values.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();
				if (value != null)
				{				
					decimal decimalValue = 0;
					if(value.Value.Value.HasValue)
					{
						// Parsing uses the invariant culture, so a stored "1234.50" reads as
						// 1234.5 whatever the server culture is. If parsing fails, the box's value
						// is left unset.
						if (decimal.TryParse(value.Value.Value.ToString(), NumberStyles.Number, CommonCultureHelper.Invariant, out decimalValue))
						{
							textBox.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode(decimalValue);
						}
					}					
					else{
						// A matching node that has no value is shown as zero.
						textBox.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode(decimalValue);
					}
				}

			}
			if(dataFormat.HasValue)
			{
				textBox.MaskType = dataFormat.Value;
			}	
			// Fixed decimal digits are switched on only when a matched node exists and its type is
			// Number.
			textBox.FixedDecimalDigits = new BooleanValueWrapper(value != null && value.Value.Type != null && value.Value.Type.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValueTypeDataContract.Number ? true : false);
            // Dots in the line identifier become underscores, so property "Total" on line "1.2"
            // gets the id "txtTotal_1_2". This keeps ids unique per property and line.
            textBox.Id = $"txt{prop.Name}_{tag.Identifier.Value.Replace(".", "_")}";
            textBox.ContextVarId = prop.Name;              
            // The box only displays its value: value binding is switched off, the text is
            // right-aligned, and the box is read-only.
            textBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            textBox.Attributes.Add("style", "text-align:right");
            textBox.IsReadOnly = true;
			cell.ChildElements.Add(textBox);
			row1.Cells.Add(cell);
		}

		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			// After the base setup, the row is taken out of the hierarchy and shown expanded with
			// no selection checkbox.
			base.ConfigureRow(row);

			row.Data.IncludeInHierarchy = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			row.Data.ShowCheckBox = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			row.Data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;

			row.CssClass = "FltTr BusinessItemLineMapTotalRow";
		}

		/// <summary>
		/// The totals row never has child rows beneath it.
		/// </summary>
		public override bool HasChildNodes()
		{
			return false;
		}
	}
}
