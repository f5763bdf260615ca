/*
 * Lazily builds one branch of the page's view-element tree: rows 3 and 4 of a search widget table.
 * Each rows 3 and 4 cell sits under a table row, and the row 3 and 4 label cells hold a span,
 * while the row 3 field cell holds a text box bound to the model's VAT search criterion. Every
 * Initialize method follows one pattern: return at once if its controller field is already set,
 * otherwise create the element, link it to this controller and to its parent field, store it in
 * its own field, then call its children's initializers and attach the results. Because each
 * element is stored before its children are built, a child's ParentElement reads the freshly
 * assigned parent rather than null.
 */
#pragma warning disable 1591
#region MVC Aspects
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InviteMoreSuppliersModel>
	{
		/// <summary>
		/// Creates row 3 and fills it with three cells in order (label, field, validation), so the
		/// cell order in the collection follows the order of these calls.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element()
		{
			// The null guard makes repeated calls no-ops, so the row is never rebuilt and its
			// cells are never added twice.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableRow(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3";
				// The parent is read from the search-widget table field at this moment; if that
				// field has not been initialized yet, the row keeps a null parent.
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				// Storing the row here, before the cell initializers run, is what lets each cell
				// pick up this row as its ParentElement.
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = _instance;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells = new MVCViewTableCellCollection();
				// Each cell initializer only fills the controller field; the following Add reads
				// that field, so it also attaches a cell that was created earlier by another
				// caller.
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
			}
		}
		
		/// <summary>
		/// Builds the row 3 label cell with CSS class "Label" and places the VAT caption span
		/// inside it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableCell(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1";
				_instance.CssClass = "Label";
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = _instance;
				// The child collection must exist before InitializeVATGenElement runs and its
				// result is added below.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVATGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements.Add(_spnVATGen);
			}
		}
		
		/// <summary>
		/// Builds the caption span for the VAT criterion, keyed by a resource-style name passed to
		/// the MVCViewSpan constructor.
		/// </summary>
		public virtual void InitializeVATGenElement()
		{
			if (_spnVATGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var _HelpTextWrapper = new StringValueWrapper("VAT");
                var _controller = this;
				var _instance = new MVCViewSpan("BusinessLine.Tendering.InviteMoreSuppliers.spnVATGen");
                _instance.Controller = this;
                _instance.Id = "spnVATGen";
                _instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
                _instance.HelpText = _HelpTextWrapper;
                _instance.Title = _HelpTextWrapper;
				_instance.Text = _HelpTextWrapper;
                _controller._spnVATGen = _instance;
				// Only a StringFormatValueWrapper text carries sentence parameters; any other
				// wrapper type skips the attribute entirely.
				if (_spnVATGen.Text is StringFormatValueWrapper)
				{
					var _sentenceParameterValues = new List<dynamic>();
					var _sentenceWrapper = _spnVATGen.Text as StringFormatValueWrapper;
					foreach (var sentenceParameter in _sentenceWrapper.Values)
					{  
						// Each parameter becomes an object with an empty methodCall and its value,
						// or an empty string when it has none; for example values "x" and an
						// absent one give two entries with data "x" and data "".
						_sentenceParameterValues.Add(new { methodCall = string.Empty, data = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty });
					}
                    // The parameter list is emitted as JSON in the data-sentencevalues HTML
                    // attribute so page-side code can read the sentence values.
                    _spnVATGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceParameterValues);
				}
            }
		}
		
		/// <summary>
		/// Builds the row 3 field cell with CSS class "Field" and places the VAT text box inside
		/// it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableCell(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2";
				_instance.CssClass = "Field";
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = _instance;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeVAT1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements.Add(_txtVAT1Gen);
			}
		}
		
		/// <summary>
		/// Builds the text box that edits Model.CompaniesToInviteSearchCriteria.Value.VAT, with Id
		/// and Name both "txtVAT1Gen".
		/// </summary>
		public virtual void InitializeVAT1GenElement()
		{
            if (_txtVAT1Gen == null )
			{
                var _HelpTextWrapper = new StringValueWrapper("");
                var _controller = this;
				var _instance = new MVCViewTextBox("BusinessLine.Tendering.InviteMoreSuppliers.txtVAT1Gen");
				_instance.Controller = this;
				_instance.Id = "txtVAT1Gen";
				_instance.Name = "txtVAT1Gen";
				// ValueNode is a delegate, so the model node is looked up again each time it is
				// invoked rather than captured now.
				_instance.ValueNode = () => Model.CompaniesToInviteSearchCriteria.Value.VAT;
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
				_instance.HelpText = _HelpTextWrapper;
                _instance.Title = _HelpTextWrapper;
                // Value, unlike ValueNode, holds the node as it is at initialization time.
                _instance.Value = Model.CompaniesToInviteSearchCriteria.Value.VAT;
                _controller._txtVAT1Gen = _instance;
                // The node id is assigned only when the criteria object has a value, the VAT node
                // is non-null and the node is enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if ((Model.CompaniesToInviteSearchCriteria.HasValue && Model.CompaniesToInviteSearchCriteria.Value.VAT != null && Model.CompaniesToInviteSearchCriteria.Value.VAT.IsEnabled))
                {
                    // The identifier wraps the VAT node and is renamed to the text box name,
                    // linking the model node to the posted field "txtVAT1Gen".
                    var _customId = new MVCViewElementNodeIdentifier(Model.CompaniesToInviteSearchCriteria.Value.VAT);
                    _customId.Name = "txtVAT1Gen";
                    Model.CompaniesToInviteSearchCriteria.Value.VAT.NodeId = _customId;
                }
			}
		}
		
		/// <summary>
		/// Builds the row 3 validation cell with CSS class "Validation"; it gets no child
		/// collection and no children here.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableCell(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3";
				_instance.CssClass = "Validation";
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = _instance;
			}
		}
		
		/// <summary>
		/// Creates row 4 under the same search-widget table, following the same three-cell pattern
		/// as row 3.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableRow(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4";
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = _instance;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2);
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3);
			}
		}
		
		/// <summary>
		/// Builds the row 4 label cell with CSS class "Label" and places the DUNS caption span
		/// inside it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 == null )
			{
                var _controller = this;
				var _instance = new MVCViewTableCell(null);
				_instance.Controller = this;
				_instance.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell1";
				_instance.CssClass = "Label";
				_instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4;
				_controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = _instance;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDUNSGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1.ChildElements.Add(_spnDUNSGen);
			}
		}
		
		/// <summary>
		/// Builds the caption span for the DUNS criterion, mirroring InitializeVATGenElement with
		/// its own resource-style key, Id and parent cell.
		/// </summary>
		public virtual void InitializeDUNSGenElement()
		{
			if (_spnDUNSGen == null)
			{
				var _HelpTextWrapper = new StringValueWrapper("DUNS");
                var _controller = this;
				var _instance = new MVCViewSpan("BusinessLine.Tendering.InviteMoreSuppliers.spnDUNSGen");
                _instance.Controller = this;
                _instance.Id = "spnDUNSGen";
                _instance.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1;
                _instance.HelpText = _HelpTextWrapper;
                _instance.Title = _HelpTextWrapper;
				_instance.Text = _HelpTextWrapper;
                _controller._spnDUNSGen = _instance;
				// As for the VAT span, sentence parameters are serialized into data-sentencevalues
				// only when the text is a StringFormatValueWrapper.
				if (_spnDUNSGen.Text is StringFormatValueWrapper)
				{
					var _sentenceParameterValues = new List<dynamic>();
					var _sentenceWrapper = _spnDUNSGen.Text as StringFormatValueWrapper;
					foreach (var sentenceParameter in _sentenceWrapper.Values)
					{  
						_sentenceParameterValues.Add(new { methodCall = string.Empty, data = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty });
					}
                    _spnDUNSGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceParameterValues);
				}
            }
		}
	}
}
#pragma warning restore 1591
