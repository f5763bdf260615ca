/*
 * Lazily builds part of a header table nested in the main form's header row: the document
 * description label, a second row whose two-column cell holds the document name label, and a
 * spacer row whose two-column cell holds a line break. Each Initialize method creates its element
 * only while its backing field is null. It sets the controller, id and parent, then stores the
 * element in that field. Container methods create their child collection, call the child's
 * initializer and then add the child's field. Parent references are read from fields such as the
 * header table and row 1 cell 1, so those must be built first or ParentElement stays null. Both
 * labels bind to the model's Document and tag enabled values with a tracking identifier named
 * after the element id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.FormModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Form;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Track;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Entities.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<DocumentGroupDetailPreviewModel>
	{		
		/// <summary>
		/// Runs once per controller: when the field is already set, the call does nothing.
		/// ValueNode is a deferred accessor evaluated whenever it is invoked, while Text is
		/// captured here from the model's current state.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Cell1DocumentDescriptionElement()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewLabel p1 = new MVCViewLabel((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1_tdCell1_lblDocumentDescription";
				// The delegate reads Model at call time and dereferences Document.Value, so it
				// relies on Document having a value whenever it is invoked.
				p1.ValueNode = delegate() { return this.Model.Document.Value.Description; };
				p1.CssClass = @"DocumentGroupDetailDescription";
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1;
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription = p1;
				// Text receives the description wrapper only when both Document and its
				// Description report HasValue; in every other case Text is null and the
				// format-wrapper branch below is skipped.
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription.Text = this.Model.Document.HasValue && this.Model.Document.Value.Description.HasValue ? this.Model.Document.Value.Description : null;

				// Only a format wrapper carries sentence values. Each value becomes an object with
				// an empty ID and its string as Name, and a value without content becomes an empty
				// Name. For example, values "A" and an empty wrapper produce the list [{ID:"",
				// Name:"A"}, {ID:"", Name:""}]. That list is serialized into the
				// data-sentencevalues HTML attribute.
				if (this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var textValue = this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in textValue.Values)
					{
						sentenceValues.Add(new { ID = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
					}

					this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Tracking is attached only when Document is present and Description is non-null
				// and enabled. The identifier's Name is the same string as the label's Id, which
				// ties the model node to this element.
				if (this.Model.Document.HasValue && this.Model.Document.Value.Description != null && this.Model.Document.Value.Description.IsEnabled)
				{
					MVCViewElementNodeIdentifier trackIdentifier = new MVCViewElementNodeIdentifier(this.Model.Document.Value.Description);
					trackIdentifier.Name = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1_tdCell1_lblDocumentDescription";
					this.Model.Document.Value.Description.NodeId = trackIdentifier;
				}
			}
		}
		/// <summary>
		/// The cell initializer must run before Add, because until that call the cell field read by
		/// Add is still null on the first build. A second call returns early and adds nothing, so
		/// the cell is never added twice.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Element()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2 == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewTableRow p1 = new MVCViewTableRow((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2";
				// Row 2 hangs under the header table itself, the same parent the spacer row uses.
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader;
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2 = p1;
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Cell1Element();
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1);
			}
		}
		/// <summary>
		/// The cell spans two columns. ColumnSpan is assigned 2 both before and after the child is
		/// added, so the final value is 2 either way.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1 == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewTableCell p1 = new MVCViewTableCell((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2_tdCell1";
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2;
				p1.ColumnSpan = new IntValueWrapper(2);
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1 = p1;
				// The child collection must exist before the name label is added to it below.
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Cell1DocumentNameElement();
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName);
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Follows the same pattern as the description label, bound to Document.Name instead and
		/// with no CSS class set.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Cell1DocumentNameElement()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewLabel p1 = new MVCViewLabel((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2_tdCell1_lblDocumentName";
				// Like the description accessor, this assumes Document has a value when the label
				// later reads it.
				p1.ValueNode = delegate() { return this.Model.Document.Value.Name; };
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1;
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName = p1;
				// Text is null unless both Document and Name have values; otherwise it is the Name
				// wrapper from the model.
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName.Text = this.Model.Document.HasValue && this.Model.Document.Value.Name.HasValue ? this.Model.Document.Value.Name : null;

				// Sentence values are produced only for format wrappers, with missing values
				// written as empty strings.
				if (this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					var textValue = this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in textValue.Values)
					{
						sentenceValues.Add(new { ID = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
					}

					this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The tracking identifier reuses the label's Id string, so the tracked Name node
				// maps back to this label.
				if (this.Model.Document.HasValue && this.Model.Document.Value.Name != null && this.Model.Document.Value.Name.IsEnabled)
				{
					MVCViewElementNodeIdentifier trackIdentifier = new MVCViewElementNodeIdentifier(this.Model.Document.Value.Name);
					trackIdentifier.Name = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2_tdCell1_lblDocumentName";
					this.Model.Document.Value.Name.NodeId = trackIdentifier;
				}
			}
		}
		/// <summary>
		/// The spacer row sits under the header table beside row 2 and holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerElement()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewTableRow p1 = new MVCViewTableRow((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer";
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader;
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer = p1;
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer.Cells = new MVCViewTableCellCollection();
				// The cell must be initialized before Add so that the field it reads is populated.
				InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerCell1Element();
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1);
			}
		}
		/// <summary>
		/// The spacer cell spans two columns, matching row 2's cell, and its only content is the
		/// line break.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerCell1Element()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1 == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewTableCell p1 = new MVCViewTableCell((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_tdCell1";
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer;
				p1.ColumnSpan = new IntValueWrapper(2);
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1 = p1;
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The break element is built first so that its field is set when it is added as
				// this cell's child.
				InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerCell1br0Element();
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1Brkbr0);
				_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// This is a leaf element with no children: it only registers a line break under the spacer
		/// cell and stores it in its field.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerCell1br0Element()
		{
			if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1Brkbr0 == null)
			{
				DocumentGroupDetailPreviewControllerGenerated p0 = this;

				MVCViewBreakline p1 = new MVCViewBreakline((String)null);
				p1.Controller = this;
				p1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_tdCell1_brkbr0";
				p1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1;
				p0._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1Brkbr0 = p1;
			}
		}
	}
}
