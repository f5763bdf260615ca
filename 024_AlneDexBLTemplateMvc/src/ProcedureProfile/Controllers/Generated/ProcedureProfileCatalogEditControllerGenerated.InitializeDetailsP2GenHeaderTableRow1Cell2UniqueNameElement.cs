/*
 * Builds, on first request, part of a header table of view elements for a catalog edit page. It
 * covers a span for the current catalog's UniqueName, a validation cell, and rows 6 and 2 with
 * their cells, including a "Name" label and a span for the catalog's Name. Every initializer
 * creates its element only while the backing field is null, so later calls change nothing. Row
 * initializers assign the row field first, then call each cell initializer and add the cell, so
 * children see a non-null ParentElement. Span initializers also copy the model value into Text and
 * stamp a node identifier onto that model value.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Controller for ProcedureProfileCatalogEdit
	/// </summary>
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
    {
		public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement()
		{
			// The null check makes repeated calls harmless, so any parent or outside caller may
			// invoke this without creating a second span.
			if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName",
					ValueNode = () => this.Model.CurrentCatalog.Value.UniqueName,
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2,
				};
				// The condition short-circuits, so Value is not read when no catalog is present;
				// with no catalog, or a UniqueName without a value, Text becomes null.
				this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text = this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.UniqueName.HasValue ? this.Model.CurrentCatalog.Value.UniqueName
					: null;
				// Only a format wrapper gets this attribute: each format value becomes a pair with
				// an empty ExpectedValue and the value or an empty string as ActualValue, e.g.
				// values ("A", missing) serialize as [{"", "A"}, {"", ""}].
				if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var currentValue = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text as StringFormatValueWrapper;
					foreach (var value in currentValue.Values)
					{
						sentenceValues.Add(new
												{
												ExpectedValue = string.Empty,
												ActualValue = value.HasValue ? value.Value : string.Empty,
												});
					}
					this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Only a present, enabled UniqueName is tagged, and the identifier's Name equals
				// the span's Id, tying the model node to this element.
				if(this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.UniqueName != null && this.Model.CurrentCatalog.Value.UniqueName.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.UniqueName);
					nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName";
					this.Model.CurrentCatalog.Value.UniqueName.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// This third cell is created with the "Validation" class and no children, so it is an
		/// empty slot in the row.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow1Cell3Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1,
				};
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow6Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6",
					ParentElement = this._fdsDetailsP2GenTblHeaderTable,
				};
				// The collection must exist before the adds below, and the add order fixes the
				// column order as cell 1, cell 2, then cell 3.
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs before its Add, because the Add reads the field that
				// the initializer fills.
				this.InitializeDetailsP2GenHeaderTableRow6Cell1Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1);
				this.InitializeDetailsP2GenHeaderTableRow6Cell2Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2);
				this.InitializeDetailsP2GenHeaderTableRow6Cell3Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3);
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell1Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6,
				};
				// The collection is created before InitializeNameGenElement runs, and the label is
				// added only after that call has assigned _lblNameGen.
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeNameGenElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(this._lblNameGen);
			}
		}

		public virtual void InitializeNameGenElement()
		{
			if (this._lblNameGen == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same "Name" string.
				var textNameGen = new StringValueWrapper(@"Name" );
				// The dotted string passed to the constructor is distinct from the short Id
				// "lblNameGen" set below.
				this._lblNameGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblNameGen")
				{
					Controller = this,
					Id = "lblNameGen",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1,
					HelpText = textNameGen,
					Title = textNameGen,
					Text = textNameGen,
				};
				// The same sentence-values attribute step as for the spans, applied to the label's
				// text when it is a format wrapper.
				if (this._lblNameGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var currentValue = this._lblNameGen.Text as StringFormatValueWrapper;
					foreach (var value in currentValue.Values)
					{
						sentenceValues.Add(new
												{
												ExpectedValue = string.Empty,
												ActualValue = value.HasValue ? value.Value : string.Empty,
												});
					}
					this._lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6,
				};
				// Child collection first, then the span initializer, then the Add, mirroring row 6
				// cell 1.
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDetailsP2GenHeaderTableRow6Cell2NameElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName);
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2NameElement()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2_spnName",
					ValueNode = () => this.Model.CurrentCatalog.Value.Name,
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2,
				};
				// Same guard as for UniqueName: Text is the Name value only when a catalog exists
				// and Name has a value, otherwise null.
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text = this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.Name.HasValue ? this.Model.CurrentCatalog.Value.Name
					: null;
				// Writes data-sentencevalues only when Text is a format wrapper; a null or plain
				// Text leaves Attributes untouched.
				if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var currentValue = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text as StringFormatValueWrapper;
					foreach (var value in currentValue.Values)
					{
						sentenceValues.Add(new
												{
												ExpectedValue = string.Empty,
												ActualValue = value.HasValue ? value.Value : string.Empty,
												});
					}
					this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The null check on Name comes before IsEnabled, so a missing Name skips tagging
				// instead of failing.
				if(this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.Name != null && this.Model.CurrentCatalog.Value.Name.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.Name);
					nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2_spnName";
					this.Model.CurrentCatalog.Value.Name.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Row 6 ends with an empty "Validation" cell, matching cell 3 of row 1.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell3Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6,
				};
			}
		}

		/// <summary>
		/// Row 2 follows the same create, initialize cell, add cell sequence as row 6, with its
		/// parent set to the header table field.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2",
					ParentElement = this._fdsDetailsP2GenTblHeaderTable,
				};
				this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeDetailsP2GenHeaderTableRow2Cell1Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
				this.InitializeDetailsP2GenHeaderTableRow2Cell2Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
				this.InitializeDetailsP2GenHeaderTableRow2Cell3Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
			}
		}
	}
}
