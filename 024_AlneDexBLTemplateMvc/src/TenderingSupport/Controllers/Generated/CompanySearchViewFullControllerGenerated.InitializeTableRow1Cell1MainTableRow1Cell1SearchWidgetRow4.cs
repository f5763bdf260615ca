/*
 * Builds, on first call, the view element tree for two rows of a search widget table and caches
 * each element in a controller field. A row method creates the row, gives it an empty cell
 * collection, and then, for each cell in turn, calls that cell's initializer and adds the cached
 * cell. Each cell initializer builds its own children the same way. In row 4 these are a "DUNS"
 * label span, a text box bound to the DUNS node of the model's company search criteria, and a
 * validation cell with no children. Row 5 starts with a "Country" label. Each element's
 * ParentElement is read from the parent's field at the moment the element is built, so parents
 * must be initialized before their children.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.Mvc.Community.Interests.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewEvents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	/// <summary>
	/// This class contains the implementation of elements of type Controller.CompanySearchViewFull
	/// </summary>
	public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
	{
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element()
		{
			// The null check makes repeat calls do nothing, so the row and its cells are built
			// once per controller instance and later calls keep the existing objects.
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 == null)
			{
				// ParentElement takes the search widget field's current value, so the widget
				// should already be assigned. The IsVisible delegate always returns false, so this
				// row reports itself as not visible whatever the model holds.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = new MVCViewTableRow(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4",
					IsVisible= new DelegateValueWrapper<Nullable<Boolean>>(()=>false),
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
				};
				// The collection is created before any cell is added. Each Add below reads a field
				// that only the preceding initializer call fills in.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells=new MVCViewTableCellCollection();
				// Calls and adds alternate, so the cells enter the collection in the order 1, 2,
				// 3: label, field, validation. Swapping a call with its Add would add the field's
				// old value, which is null on first build.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1",
					CssClass="Label",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
				};
				// The label cell gets its child collection before InitializeDUNSGenElement runs.
				// The cell field is already assigned here, so the span's ParentElement points at
				// this cell.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDUNSGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements.Add(this._spnDUNSGen);
			}
		}
		public virtual void InitializeDUNSGenElement()
		{
			if (this._spnDUNSGen == null)
			{
				// The span's help text, title and display text all use the same literal wrapper.
				this._spnDUNSGen = new MVCViewSpan("BusinessLine.TenderingSupport.CompanySearchViewFull.spnDUNSGen")
				{
					Controller=this,
					Id="spnDUNSGen",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1,
					HelpText = new StringValueWrapper("DUNS"),
					Title = new StringValueWrapper("DUNS"),
					Text = new StringValueWrapper("DUNS"),
				};
				// This block runs only when Text is a StringFormatValueWrapper. It builds one
				// entry per format value, each with an empty Name and either the value or an empty
				// string when the wrapper has none. For example, values "A" and an unset one give
				// [{Name:"",Value:"A"},{Name:"",Value:""}]. The list is then serialized into the
				// data-sentencevalues HTML attribute.
				if (this._spnDUNSGen.Text is StringFormatValueWrapper)
				{
					List<Object> attrValue = new List<Object>();
					var stringFormat = (StringFormatValueWrapper)this._spnDUNSGen.Text;
					foreach (IValueWrapper<String> val in stringFormat.Values)
					{
						attrValue.Add(new { Name=String.Empty, Value = ((IValueWrapper)val).HasValue ? val.Value : String.Empty });
					}
					this._spnDUNSGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(attrValue);
				}
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = new MVCViewTableCell(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2",
					CssClass="Field",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
				};
				// This follows the same order as the label cell: create the collection, build the
				// text box, then add it as the cell's only child.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDUNS1GenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements.Add(this._txtDUNS1Gen);
			}
		}
		public virtual void InitializeDUNS1GenElement()
		{
			if (this._txtDUNS1Gen == null)
			{
				// ValueNode is a lambda, so it re-reads the DUNS node each time it is evaluated.
				// Value is read once, here, and keeps whatever node DUNS held at construction.
				this._txtDUNS1Gen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtDUNS1Gen")
				{
					Controller=this,
					Id="txtDUNS1Gen",
					Name="txtDUNS1Gen",
					ValueNode = ()=>this.Model.CompaniesSearchCriteria.Value.DUNS,
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2,
					HelpText = new StringValueWrapper(string.Empty),
					Title = new StringValueWrapper(string.Empty),
					Value = this.Model.CompaniesSearchCriteria.Value.DUNS,
				};
				// The node identifier is set only when the criteria has a value, its DUNS node is
				// non-null and that node is enabled. Otherwise DUNS.NodeId is left unchanged.
				if (this.Model.CompaniesSearchCriteria.HasValue && this.Model.CompaniesSearchCriteria.Value.DUNS != null && this.Model.CompaniesSearchCriteria.Value.DUNS.IsEnabled)
				{
					var __nodeId=new MVCViewElementNodeIdentifier(this.Model.CompaniesSearchCriteria.Value.DUNS);
					// The identifier is named after the text box's Name, "txtDUNS1Gen", so the
					// model node and the form field share one name.
					__nodeId.Name=this._txtDUNS1Gen.Name;
					this.Model.CompaniesSearchCriteria.Value.DUNS.NodeId=__nodeId;
				}
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 == null)
			{
				// Unlike the label and field cells, this validation cell gets no ChildElements
				// collection and no children.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = new MVCViewTableCell(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3",
					CssClass="Validation",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4,
				};
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 == null)
			{
				// Row 5 repeats row 4's pattern: a row whose visibility delegate always returns
				// false, parented to the search widget, with three cells added in order.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = new MVCViewTableRow(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5",
					IsVisible= new DelegateValueWrapper<Nullable<Boolean>>(()=>false),
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
				};
				// As in row 4, the collection must exist before the first Add. Each Add must
				// follow its initializer, or it would add a null field.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells=new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = new MVCViewTableCell(null)
				{
					Controller=this,
					Id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1",
					CssClass="Label",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5,
				};
				// The Country label span is built after this cell's field is set, so its
				// ParentElement refers to this cell.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCountryGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements.Add(this._spnCountryGen);
			}
		}
		public virtual void InitializeCountryGenElement()
		{
			if (this._spnCountryGen == null)
			{
				this._spnCountryGen = new MVCViewSpan("BusinessLine.TenderingSupport.CompanySearchViewFull.spnCountryGen")
				{
					Controller=this,
					Id="spnCountryGen",
					ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1,
					HelpText = new StringValueWrapper("Country"),
					Title = new StringValueWrapper("Country"),
					Text = new StringValueWrapper("Country"),
				};
				// This is the same conversion as for the DUNS label. It takes effect only if Text
				// is a StringFormatValueWrapper, in which case each format value becomes an entry
				// with an empty Name in the data-sentencevalues attribute.
				if (this._spnCountryGen.Text is StringFormatValueWrapper)
				{
					List<Object> attrValue = new List<Object>();
					var stringFormat = (StringFormatValueWrapper)this._spnCountryGen.Text;
					foreach (IValueWrapper<String> val in stringFormat.Values)
					{
						attrValue.Add(new { Name=String.Empty, Value = ((IValueWrapper)val).HasValue ? val.Value : String.Empty });
					}
					this._spnCountryGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(attrValue);
				}
			}
		}
	}
}
