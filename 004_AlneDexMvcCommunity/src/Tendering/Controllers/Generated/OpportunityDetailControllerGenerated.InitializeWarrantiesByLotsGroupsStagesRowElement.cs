/*
 * Builds, once per controller instance, the view elements for two rows of the financial settings
 * table: one showing whether warranties are set by lots, groups and stages as a Yes or No span,
 * and one for seriousness. Each Initialize method returns at once if its field is already set;
 * otherwise it creates the element with this controller and a parent taken from the enclosing
 * field, then calls the child initializers and adds their results. Row and span visibility are
 * delegates, so they read Model.CurrentNotice each time they are evaluated, not when the element
 * is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using SerializationType = Newtonsoft.Json.TypeNameHandling;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Data;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Data;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		/// <summary>
		/// Because of the null guard, repeated calls are no-ops and the same row object is reused.
		/// </summary>
		public virtual void InitializeWarrantiesByLotsGroupsStagesRowElement()
		{
			if (_trWarrantiesByLotsGroupsStagesRow == null)
			{
				_trWarrantiesByLotsGroupsStagesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trWarrantiesByLotsGroupsStagesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages != null),
					ParentElement = _tblFinancialSettingsTable
				};
				// The collection must exist before the Add calls, and the add order (label, field,
				// validation) fixes the column order.
				_trWarrantiesByLotsGroupsStagesRow.Cells = new MVCViewTableCellCollection();
				// The child initializers run only after the row field is assigned, so each cell's
				// ParentElement captures the row; calling a cell initializer first would build the
				// cell with a null parent, and the null guard would then keep that cell.
				InitializeWarrantiesByLotsGroupsStagesLabelCellElement();
				_trWarrantiesByLotsGroupsStagesRow.Cells.Add(_tdWarrantiesByLotsGroupsStagesLabelCell);
				InitializeWarrantiesByLotsGroupsStagesFieldCellElement();
				_trWarrantiesByLotsGroupsStagesRow.Cells.Add(_tdWarrantiesByLotsGroupsStagesFieldCell);
				InitializeWarrantiesByLotsGroupsStagesRowCell3Element();
				_trWarrantiesByLotsGroupsStagesRow.Cells.Add(_trWarrantiesByLotsGroupsStagesRowTdCell3);
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesLabelCellElement()
		{
			if (_tdWarrantiesByLotsGroupsStagesLabelCell == null)
			{
				_tdWarrantiesByLotsGroupsStagesLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesByLotsGroupsStagesLabelCell",
					CssClass = "Label",
					ParentElement = _trWarrantiesByLotsGroupsStagesRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeWarrantiesByLotsGroupsStagesLabelElement();
				_tdWarrantiesByLotsGroupsStagesLabelCell.ChildElements.Add(_lblWarrantiesByLotsGroupsStagesLabel);
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesLabelElement()
		{
			if (_lblWarrantiesByLotsGroupsStagesLabel == null)
			{
				// One wrapper feeds HelpText, Title and Text, so the tooltip, the help and the
				// visible label all show the same string.
				StringValueWrapper labelValueWrapper = new StringValueWrapper("Warranties By Lots Groups Stages?");
				_lblWarrantiesByLotsGroupsStagesLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblWarrantiesByLotsGroupsStagesLabel")
				{
					Controller = this,
					Id = "lblWarrantiesByLotsGroupsStagesLabel",
					ParentElement = _tdWarrantiesByLotsGroupsStagesLabelCell,
					HelpText = labelValueWrapper,
					Title = labelValueWrapper,
					Text = labelValueWrapper
				};
				// This runs only when Text's runtime type is a StringFormatValueWrapper, and it
				// adds a data-sentencevalues attribute holding the format values.
				if (_lblWarrantiesByLotsGroupsStagesLabel.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					StringFormatValueWrapper stringValueWrapper = _lblWarrantiesByLotsGroupsStagesLabel.Text as StringFormatValueWrapper;
					foreach (var item in stringValueWrapper.Values)
					{
						// Each value becomes an object with an empty Id, and a value without one
						// becomes an empty string; for example, values "a" and an empty one give
						// [{Id:"",Value:"a"},{Id:"",Value:""}].
						dataSentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized with the library's HTML-attribute helper before being
					// stored as the attribute text.
					_lblWarrantiesByLotsGroupsStagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesFieldCellElement()
		{
			if (_tdWarrantiesByLotsGroupsStagesFieldCell == null)
			{
				// The field cell spans four columns and holds both answer spans.
				_tdWarrantiesByLotsGroupsStagesFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdWarrantiesByLotsGroupsStagesFieldCell",
					CssClass = "Field",
					ParentElement = _trWarrantiesByLotsGroupsStagesRow,
					ColumnSpan = new IntValueWrapper(4),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Both spans are always added to the cell. Their opposite visibility delegates let
				// at most one of them render.
				InitializeWarrantiesByLotsGroupsStagesFieldTrueElement();
				_tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(_spnWarrantiesByLotsGroupsStagesFieldTrue);
				InitializeWarrantiesByLotsGroupsStagesFieldFalseElement();
				_tdWarrantiesByLotsGroupsStagesFieldCell.ChildElements.Add(_spnWarrantiesByLotsGroupsStagesFieldFalse);
				_tdWarrantiesByLotsGroupsStagesFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesFieldTrueElement()
		{
			if (_spnWarrantiesByLotsGroupsStagesFieldTrue == null)
			{
				StringValueWrapper spanValueWrapper = new StringValueWrapper("Yes");
				_spnWarrantiesByLotsGroupsStagesFieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnWarrantiesByLotsGroupsStagesFieldTrue")
				{
					Controller = this,
					Id = "spnWarrantiesByLotsGroupsStagesFieldTrue",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value),
					ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell,
					HelpText = spanValueWrapper,
					Title = spanValueWrapper,
					Text = spanValueWrapper
				};
				// This is the same data-sentencevalues handling as the label, applied to the Yes
				// span.
				if (_spnWarrantiesByLotsGroupsStagesFieldTrue.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					StringFormatValueWrapper stringValueWrapper = _spnWarrantiesByLotsGroupsStagesFieldTrue.Text as StringFormatValueWrapper;
					foreach (var item in stringValueWrapper.Values)
					{
						dataSentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_spnWarrantiesByLotsGroupsStagesFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesFieldFalseElement()
		{
			if (_spnWarrantiesByLotsGroupsStagesFieldFalse == null)
			{
				StringValueWrapper spanValueWrapper = new StringValueWrapper("No");
				_spnWarrantiesByLotsGroupsStagesFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnWarrantiesByLotsGroupsStagesFieldFalse")
				{
					Controller = this,
					Id = "spnWarrantiesByLotsGroupsStagesFieldFalse",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value),
					ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell,
					HelpText = spanValueWrapper,
					Title = spanValueWrapper,
					Text = spanValueWrapper
				};
				// This is the same data-sentencevalues handling, applied to the No span.
				if (_spnWarrantiesByLotsGroupsStagesFieldFalse.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					StringFormatValueWrapper stringValueWrapper = _spnWarrantiesByLotsGroupsStagesFieldFalse.Text as StringFormatValueWrapper;
					foreach (var item in stringValueWrapper.Values)
					{
						dataSentenceValues.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_spnWarrantiesByLotsGroupsStagesFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}
			}
		}

		public virtual void InitializeWarrantiesByLotsGroupsStagesRowCell3Element()
		{
			if (_trWarrantiesByLotsGroupsStagesRowTdCell3 == null)
			{
				// The third column is a validation cell. It has no child elements and no
				// ChildElements collection, so nothing may be added to it as built.
				_trWarrantiesByLotsGroupsStagesRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trWarrantiesByLotsGroupsStagesRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trWarrantiesByLotsGroupsStagesRow
				};
			}
		}

		public virtual void InitializeSeriousnessRowElement()
		{
			if (_trSeriousnessRow == null)
			{
				// The row uses the same once-only build and parent-capture order as the warranties
				// row.
				_trSeriousnessRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trSeriousnessRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.IsVisible ? Model.CurrentNotice.Value.FinancialSettings.Value.Seriousness.HasValue : false),
					ParentElement = _tblFinancialSettingsTable
				};
				// As above, the cells are created and added in label, field, validation order
				// after the row field is set, so each one captures the row as its parent.
				_trSeriousnessRow.Cells = new MVCViewTableCellCollection();
				InitializeSeriousnessLabelCellElement();
				_trSeriousnessRow.Cells.Add(_tdSeriousnessLabelCell);
				InitializeSeriousnessFieldCellElement();
				_trSeriousnessRow.Cells.Add(_tdSeriousnessFieldCell);
				InitializeSeriousnessRowCell3Element();
				_trSeriousnessRow.Cells.Add(_trSeriousnessRowTdCell3);
			}
		}

		public virtual void InitializeSeriousnessLabelCellElement()
		{
			if (_tdSeriousnessLabelCell == null)
			{
				// The seriousness label cell takes the Label CSS class and gets an empty child
				// collection before the label is added.
				_tdSeriousnessLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdSeriousnessLabelCell",
					CssClass = "Label",
					ParentElement = _trSeriousnessRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The label is built after the cell is assigned, so it can take the cell as its
				// parent; it is the cell's only child.
				InitializeSeriousnessLabelElement();
				_tdSeriousnessLabelCell.ChildElements.Add(_lblSeriousnessLabel);
			}
		}
	}
}
