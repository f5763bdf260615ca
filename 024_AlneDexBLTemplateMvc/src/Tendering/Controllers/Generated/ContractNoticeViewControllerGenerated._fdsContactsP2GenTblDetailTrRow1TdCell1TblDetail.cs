/*
 * Builds, on demand, part of a controller's view tree: cells and rows of a nested detail table
 * that hold a zip code label, a span showing the current notice contact's zip code, and a province
 * label. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls return nothing new and reuse the same instance. A row method assigns its own
 * field before calling its cell methods, and a cell does the same before building its child,
 * because each child copies ParentElement from the parent field at construction. Rows add their
 * cells in the order label, field, validation.
 */
using Fenlalio.CommonLibrary.Types;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Constants;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureProfile.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.BI.Mvc;
using AlneDex.Marketplace.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// These fields are the state shared by the Initialize methods: a null field means that
		/// element is not built yet, and children read their parent from these fields when they are
		/// created.
		/// </summary>
		protected MVCViewTable _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail;
		protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell3;
		protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1;
		protected MVCViewLabel _lblZipCodeGen;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2;
		protected MVCViewSpan _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell3;
		protected MVCViewTableRow _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1;
		protected MVCViewLabel _lblProvinceGen;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell2;
		protected MVCViewTableCell _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell3;

		/// <summary>
		/// Builds the validation cell of row 1 with no children. ParentElement is copied from the
		/// row 1 field as it stands at this call, so calling this before row 1 exists leaves the
		/// cell with a null parent.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow1Cell3Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell3 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow1,
				};
			}
		}

		/// <summary>
		/// Row 2 is parented to the nested detail table field and is filled only on its first
		/// build; later calls leave the existing cells untouched.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow2Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail,
				};

				// The collection is created before any Add, and each cell initializer runs just
				// before its Add so the field being added has been assigned and the cell sees this
				// row as its parent.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell1Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1);
				InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell2Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2);
				InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell3Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell3);
			}
		}

		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell1Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2,
				};

				// The child list must exist before the label is added; the label is built after
				// this cell's field is set, so its ParentElement points here.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeZipCodeGenElement();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1.ChildElements.Add(this._lblZipCodeGen);
			}
		}

		/// <summary>
		/// Creates the static zip code label, with text taken from a fixed string rather than from
		/// the model.
		/// </summary>
		public virtual void InitializeZipCodeGenElement()
		{
			if (_lblZipCodeGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// carry the same text.
				StringValueWrapper zipCodeText = new StringValueWrapper("Zip Code");
				_lblZipCodeGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblZipCodeGen")
				{
					Controller = this,
					Id = "lblZipCodeGen",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell1,
					HelpText = zipCodeText,
					Title = zipCodeText,
					Text = zipCodeText,
				};

				// When Text is a format wrapper, each of its values becomes one {TypeOf, Value}
				// entry, serialized into the data-sentencevalues attribute. For example, a wrapper
				// with two values, the second without a value, yields a two-entry list whose
				// second Value is an empty string; TypeOf is always empty here.
				if (_lblZipCodeGen.Text is StringFormatValueWrapper)
				{
					List<object> template = new List<object>();
					var wrapperObj = _lblZipCodeGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in wrapperObj.Values)
					{
						template.Add(new { TypeOf = "", Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_lblZipCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(template);
				}
			}
		}

		/// <summary>
		/// Builds the Field cell of row 2, whose only child is the span showing the contact's zip
		/// code.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell2Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2,
				};

				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell2ZipCodeElement();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2.ChildElements.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode);
			}
		}

		/// <summary>
		/// Creates the span bound to the current notice contact's zip code and links that model
		/// node back to the span.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell2ZipCodeElement()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode == null)
			{
				// ValueNode holds a delegate, so the zip code path is read when the delegate is
				// invoked, not while this initializer runs.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2_tdCell2_spnZipCode",
					ValueNode = () => this.Model.CurrentNotice.Value.Contact.Value.ZipCode,
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2,
				};

				// Text is set only when the notice, the contact and the zip code all have a value;
				// if, say, the contact has no value, Text becomes null and the span renders
				// without text.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.Contact.HasValue && this.Model.CurrentNotice.Value.Contact.Value.ZipCode.HasValue ? this.Model.CurrentNotice.Value.Contact.Value.ZipCode : null;

				if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode.Text is StringFormatValueWrapper)
				{
					List<object> template = new List<object>();
					var wrapperObj = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in wrapperObj.Values)
					{
						template.Add(new { TypeOf = "", Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell2SpnZipCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(template);
				}

				// This test differs from the one for Text: it needs the zip code object to exist
				// and be enabled but not to hold a value, so an enabled, empty zip code still gets
				// a node identifier while the span's Text stays null.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.Contact.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.Contact.Value.ZipCode, null) && this.Model.CurrentNotice.Value.Contact.Value.ZipCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeid = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.Contact.Value.ZipCode);
					// The node name equals the span's Id, which ties the model node to this exact
					// view element.
					nodeid.Name = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2_tdCell2_spnZipCode";
					this.Model.CurrentNotice.Value.Contact.Value.ZipCode.NodeId = nodeid;
				}
			}
		}

		/// <summary>
		/// Builds the empty Validation cell of row 2, parented to the row 2 field.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow2Cell3Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell3 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow2,
				};
			}
		}

		/// <summary>
		/// Row 3 follows the same pattern as row 2, parented to the nested detail table field and
		/// holding a label cell, a field cell and a validation cell.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow3Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow3",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetail,
				};

				// Cells are added in the same order they are initialized, so their order in the
				// row is fixed here.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeContactsP2GenDetailRow1Cell1DetailRow3Cell1Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1);
				InitializeContactsP2GenDetailRow1Cell1DetailRow3Cell2Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell2);
				InitializeContactsP2GenDetailRow1Cell1DetailRow3Cell3Element();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3.Cells.Add(this._fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Builds the Label cell of row 3 and places the province label inside it.
		/// </summary>
		public virtual void InitializeContactsP2GenDetailRow1Cell1DetailRow3Cell1Element()
		{
			if (_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1 == null)
			{
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsContactsP2Gen_tblDetail_trRow1_tdCell1_tblDetail_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3,
				};

				// The cell field is already assigned when the province label is built, so that
				// label can take this cell as its parent.
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProvinceGenElement();
				_fdsContactsP2GenTblDetailTrRow1TdCell1TblDetailTrRow3TdCell1.ChildElements.Add(this._lblProvinceGen);
			}
		}
	}
}
