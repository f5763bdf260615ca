/*
 * Builds, on demand, the first two rows of a search widget table in the company search view, as a
 * tree of row, cell, label and text box elements. Each method creates its element only while its
 * backing field is null, sets Controller to this controller and ParentElement to the enclosing
 * element's field, and keeps the result in that field. Row methods call their cell methods and
 * append each cell to Cells; cell methods call their content methods and append the result to
 * ChildElements. A parent field must already be assigned when a child method runs, because
 * ParentElement is read only at construction. Row 1 pairs a "Search" label with a text box bound
 * to the AllWords2Search search criterion, and row 2 is never visible.
 */
using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
	{
		/// <summary>
		/// Builds row 1 of the search widget once; later calls find the field set and return at
		/// once, so the cells are never added twice.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
		{
			// ParentElement below is copied from the widget table field now, so that field must be
			// built before this method runs or the row gets a null parent.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
				};
				// The row field is assigned before any cell method runs, so each cell's
				// ParentElement picks up this row and not null.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();

				// Cells are added in label, field, validation order, which is the order they sit
				// in the row.
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Label cell of row 1, with the "Label" CSS class and one child, the "Search" label.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
				};
				// The collection exists before the label method runs, so the label can be added
				// straight after it is built.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeSearchGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
			}
		}

		/// <summary>
		/// Creates the "Search" label once, sharing one wrapper for its help text, title and text,
		/// so all three show the same string.
		/// </summary>
		public virtual void InitializeSearchGenElement()
		{
			if (_lblSearchGen == null)
			{
				var hv = new StringValueWrapper("Search");
				_lblSearchGen = new MVCViewLabel("BusinessLine.TenderingSupport.CompanySearchViewFull.lblSearchGen")
				{
					Controller = this,
					Id = "lblSearchGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
					HelpText = hv,
					Title = hv,
					Text = hv,
				};

				// Runs only when Text holds a StringFormatValueWrapper; with the plain
				// StringValueWrapper assigned above the test depends on that type's inheritance,
				// and when it fails no attribute is written.
				if (_lblSearchGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var arr_values = new List<object>();
					var value_wrapper = _lblSearchGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach(var val_wrap in value_wrapper.Values)
					{
						// Each wrapped value becomes an entry with an empty Name and its value, or
						// an empty string when it has none; for example values "5" and one with no
						// value give [{Name:"",Value:"5"},{Name:"",Value:""}].
						arr_values.Add(new { Name = string.Empty, Value = val_wrap.HasValue ? val_wrap.Value : string.Empty });
					}

					// The list is serialized with the HTML-attribute JSON helper and stored as
					// data-sentencevalues on the label.
					_lblSearchGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arr_values);					
				}
			}
		}

		/// <summary>
		/// Field cell of row 1, with the "Field" CSS class and the search text box as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeAllWords2SearchGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtAllWords2SearchGen);
			}
		}

		/// <summary>
		/// Creates the search text box once and ties it to the model's AllWords2Search criterion.
		/// </summary>
		public virtual void InitializeAllWords2SearchGenElement()
		{
			if (_txtAllWords2SearchGen == null)
			{
				var hv = new StringValueWrapper("");
				// Value copies the criterion as it is now, while the ValueNode lambda reads Model
				// again each time it is called, so it follows later changes to the model.
				_txtAllWords2SearchGen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtAllWords2SearchGenPlaceholder")
				{
					Controller = this,
					Id = "txtAllWords2SearchGen",
					Name = "txtAllWords2SearchGen",
					ValueNode = () => Model.CompaniesSearchCriteria.Value.AllWords2Search,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
					HelpText = hv,
					Title = hv,
					Value = Model.CompaniesSearchCriteria.Value.AllWords2Search,
					PlaceHolder = new StringValueWrapper("Search for Company Name or Vat"),
				};

				// A node identifier is attached only when the criteria are present, the criterion
				// is not null and it is enabled; otherwise NodeId is left as it was.
				if(Model.CompaniesSearchCriteria.HasValue && Model.CompaniesSearchCriteria.Value.AllWords2Search != null && Model.CompaniesSearchCriteria.Value.AllWords2Search.IsEnabled)
				{
					// The identifier's Name is the same string used as the text box Id and Name,
					// linking the model node to that form field.
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompaniesSearchCriteria.Value.AllWords2Search) {
						Name = "txtAllWords2SearchGen",
					};
					Model.CompaniesSearchCriteria.Value.AllWords2Search.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Validation cell of row 1; it gets the "Validation" CSS class and parent, but no
		/// ChildElements collection is created and nothing is added to it here.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
				};

			}
		}

		/// <summary>
		/// Builds row 2 once, in the same way as row 1, with cells added in the order cell 1, 2, 3.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 == null)
			{
				// IsVisible wraps a delegate that always returns false, so the row is built with
				// its cells but is never shown.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => false),
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
				};
				// The row field is set first so the cell methods below pick it up as their parent.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Label cell of row 2, with the "Label" CSS class and the "Company Name" label as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCompanyNameGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements.Add(_lblCompanyNameGen);
			}
		}

		/// <summary>
		/// Creates the "Company Name" label once, in the same way as the "Search" label, with one
		/// wrapper shared by its help text, title and text.
		/// </summary>
		public virtual void InitializeCompanyNameGenElement()
		{
			if (_lblCompanyNameGen == null)
			{
				var hv = new StringValueWrapper("Company Name");
				_lblCompanyNameGen = new MVCViewLabel("BusinessLine.TenderingSupport.CompanySearchViewFull.lblCompanyNameGen")
				{
					Controller = this,
					Id = "lblCompanyNameGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1,
					HelpText = hv,
					Title = hv,
					Text = hv,
				};

				// As for the "Search" label, the data-sentencevalues attribute is written only
				// when Text is a StringFormatValueWrapper, one empty-named entry per wrapped
				// value.
				if (_lblCompanyNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var arr_values = new List<object>();
					var value_wrapper = _lblCompanyNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach(var val_wrap in value_wrapper.Values)
					{
						arr_values.Add(new { Name = string.Empty, Value = val_wrap.HasValue ? val_wrap.Value : string.Empty });
					}

					_lblCompanyNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arr_values);					
				}
			}
		}
	}
}
