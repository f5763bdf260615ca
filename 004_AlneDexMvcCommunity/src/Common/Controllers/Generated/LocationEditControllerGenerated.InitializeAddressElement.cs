/*
 * Builds part of the location edit page's view-element tree: the street-address text box, the ZIP
 * code row with its label, text box and validation cell, and the start of the geo-location header
 * row, which holds a nested table. Each initializer creates its element only while its backing
 * field is null, then sets Controller, Id and ParentElement. Container initializers assign their
 * own field first, then call each child's initializer and add that child to Cells or
 * ChildElements, so the children copy a non-null parent. Text boxes read their values from
 * Model.CurrentLocation and are disabled when the perspective is ViewLocation.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated : Community.CommunityControllerBase<Community.Common.Models.LocationEditModel>
    {
        /// <summary>
        /// Initializes Element txtAddress
        /// </summary>
        public virtual void InitializeAddressElement()
        {
            // Everything in this method, including the label link and the node identifier below,
            // runs only on the first call; later calls return at once. Value and ValueNode read
            // Model.CurrentLocation.Value without checking HasValue, so a location must be
            // present. IsEnabled is computed once here, so a perspective change after creation
            // does not change it.
            if(_txtAddress == null) {	_txtAddress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Common.LocationEdit.txtAddress") {Controller = this, Id = "txtAddress", Name = "txtAddress", ValueNode = () => Model.CurrentLocation.Value.StreetAddress, IsEnabled = !Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Common.Models.LocationEditPerspectiveEnum.ViewLocation), ParentElement = _tblContentTableTrRowAddressTdCell2, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")  , Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")  , Value = Model.CurrentLocation.Value.StreetAddress };
			// Takes whatever _lblAddressGen holds at this moment; if the address label has not
			// been initialized yet, the link is null.
			_txtAddress.AssociatedLabel = _lblAddressGen;
			// The identifier is attached only when a location exists, its StreetAddress node is
			// non-null and that node is enabled; otherwise the node keeps its current NodeId.
			if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.StreetAddress != null && Model.CurrentLocation.Value.StreetAddress.IsEnabled) {
				// The identifier wraps the model node and records the input name, a display label
				// and a sentence code, so the model node can be traced back to this element.
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier sentenceIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.StreetAddress);
				sentenceIdentifier.Name = "txtAddress";
				sentenceIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Address");
				// The sentence code is the label's code (lblAddressGen), not the text box's, so
				// both elements share one sentence key.
				sentenceIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Common.LocationEdit.lblAddressGen");
				Model.CurrentLocation.Value.StreetAddress.NodeId = sentenceIdentifier;
			}
		}
		}
		/// <summary>
		/// Initializes Element tblContentTable_trRowAddress_tdCell3
		/// </summary>
		public virtual void InitializeContentTableRowAddressCell3Element()
        {
            // A leaf cell: it gets the Validation class but no child collection.
            if(_tblContentTableTrRowAddressTdCell3 == null) {
            _tblContentTableTrRowAddressTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trRowAddress_tdCell3", CssClass = "Validation", ParentElement = _tblContentTableTrRowAddress};
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trRowZipCode
        /// </summary>
        public virtual void InitializeContentTableRowZipCodeElement()
        {
            // The row field is assigned before any cell initializer runs, so each cell's
            // ParentElement refers to this row rather than null.
            if(_tblContentTableTrRowZipCode == null) {
            _tblContentTableTrRowZipCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblContentTable_trRowZipCode", ParentElement = _tblContentTable};
            // A new collection is created only with the row itself, so cells are never added twice
            // by repeated calls.
            _tblContentTableTrRowZipCode.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Cells are added in the order label, field, validation, and that order sets the
			// column order of the row.
			InitializeContentTableRowZipCodeCell1Element();
            _tblContentTableTrRowZipCode.Cells.Add(_tblContentTableTrRowZipCodeTdCell1);
			InitializeContentTableRowZipCodeCell2Element();
            _tblContentTableTrRowZipCode.Cells.Add(_tblContentTableTrRowZipCodeTdCell2);
			InitializeContentTableRowZipCodeCell3Element();
            _tblContentTableTrRowZipCode.Cells.Add(_tblContentTableTrRowZipCodeTdCell3);
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trRowZipCode_tdCell1
        /// </summary>
        public virtual void InitializeContentTableRowZipCodeCell1Element()
        {
            if(_tblContentTableTrRowZipCodeTdCell1 == null) {
            // The Label cell holds the ZIP code label as its only child.
            _tblContentTableTrRowZipCodeTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trRowZipCode_tdCell1", CssClass = "Label", ParentElement = _tblContentTableTrRowZipCode};
            _tblContentTableTrRowZipCodeTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeZIPCodeGenElement();
            _tblContentTableTrRowZipCodeTdCell1.ChildElements.Add(_lblZIPCodeGen);
            }
        }

        /// <summary>
        /// Initializes Element lblZIPCodeGen
        /// </summary>
        public virtual void InitializeZIPCodeGenElement()
        {
            // AssociatedElementId is the literal "txtZipCode", which must stay equal to the text
            // box's Id.
            if(_lblZIPCodeGen == null) {	_lblZIPCodeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.LocationEdit.lblZIPCodeGen") {Controller = this, Id = "lblZIPCodeGen", ParentElement = _tblContentTableTrRowZipCodeTdCell1, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ZIP Code") , Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ZIP Code") , Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ZIP Code"), AssociatedElementId = "txtZipCode" };
			// This block runs only when Text is a StringFormatValueWrapper; it then exposes the
			// wrapper's inner values as sentence values.
			if (_lblZIPCodeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> zIPCodeGenSentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper zIPCodeGenValueWrapper = _lblZIPCodeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> value in zIPCodeGenValueWrapper.Values) {
					// Each value gets an empty Identifier, and a value without content becomes an
					// empty string; for values "12345" and one with no value, the list is
					// [{Identifier "", Value "12345"}, {Identifier "", Value ""}].
					zIPCodeGenSentenceValues.Add(new { Identifier = string.Empty, Value = value.HasValue ? value.Value : String.Empty });
				}
				// The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in the
				// label's data-sentencevalues attribute.
				_lblZIPCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(zIPCodeGenSentenceValues);
			}
		}
		}
		/// <summary>
		/// Initializes Element tblContentTable_trRowZipCode_tdCell2
		/// </summary>
		public virtual void InitializeContentTableRowZipCodeCell2Element()
        {
            if(_tblContentTableTrRowZipCodeTdCell2 == null) {
            // The Field cell holds the ZIP code text box as its only child.
            _tblContentTableTrRowZipCodeTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trRowZipCode_tdCell2", CssClass = "Field", ParentElement = _tblContentTableTrRowZipCode};
            _tblContentTableTrRowZipCodeTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeZipCodeElement();
            _tblContentTableTrRowZipCodeTdCell2.ChildElements.Add(_txtZipCode);
            }
        }

        /// <summary>
        /// Initializes Element txtZipCode
        /// </summary>
        public virtual void InitializeZipCodeElement()
        {
            // Same pattern as the address box, with MaxLength set to 50; again
            // Model.CurrentLocation.Value is read without a HasValue check, and IsEnabled is fixed
            // at creation.
            if(_txtZipCode == null) {	_txtZipCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Common.LocationEdit.txtZipCode") {Controller = this, Id = "txtZipCode", Name = "txtZipCode", ValueNode = () => Model.CurrentLocation.Value.ZipCode, IsEnabled = !Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Common.Models.LocationEditPerspectiveEnum.ViewLocation), ParentElement = _tblContentTableTrRowZipCodeTdCell2, HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")  , Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")  , Value = Model.CurrentLocation.Value.ZipCode , MaxLength = 50};
			// Links to the ZIP code label; this works because the label cell, and with it
			// _lblZIPCodeGen, is built earlier in the row.
			_txtZipCode.AssociatedLabel = _lblZIPCodeGen;
			// As for the address, the identifier is set only for a present, non-null and enabled
			// ZipCode node.
			if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.ZipCode != null && Model.CurrentLocation.Value.ZipCode.IsEnabled) {
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier sentenceIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.ZipCode);
				sentenceIdentifier.Name = "txtZipCode";
				sentenceIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ZIP Code");
				// Uses the label's sentence code lblZIPCodeGen, which matches the code given to
				// the label element above.
				sentenceIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Common.LocationEdit.lblZIPCodeGen");
				Model.CurrentLocation.Value.ZipCode.NodeId = sentenceIdentifier;
			}
		}
		}
		/// <summary>
		/// Initializes Element tblContentTable_trRowZipCode_tdCell3
		/// </summary>
		public virtual void InitializeContentTableRowZipCodeCell3Element()
        {
            if(_tblContentTableTrRowZipCodeTdCell3 == null) {
            // A leaf Validation cell with no children.
            _tblContentTableTrRowZipCodeTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trRowZipCode_tdCell3", CssClass = "Validation", ParentElement = _tblContentTableTrRowZipCode};
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trGeoLocationHeaders
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersElement()
        {
            // Like the ZIP code row, the row field is set before its three cells are built so each
            // cell gets this row as parent.
            if(_tblContentTableTrGeoLocationHeaders == null) {
            _tblContentTableTrGeoLocationHeaders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblContentTable_trGeoLocationHeaders", ParentElement = _tblContentTable};
            _tblContentTableTrGeoLocationHeaders.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			InitializeContentTableGeoLocationHeadersCell1Element();
            _tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell1);
			InitializeContentTableGeoLocationHeadersCell2Element();
            _tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2);
			InitializeContentTableGeoLocationHeadersCell3Element();
            _tblContentTableTrGeoLocationHeaders.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell3);
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trGeoLocationHeaders_tdCell1
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell1Element()
        {
            if(_tblContentTableTrGeoLocationHeadersTdCell1 == null) {
            // The Label cell of this row is created with no child collection and so stays empty.
            _tblContentTableTrGeoLocationHeadersTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell1", CssClass = "Label", ParentElement = _tblContentTableTrGeoLocationHeaders};
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trGeoLocationHeaders_tdCell2
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2Element()
        {
            if(_tblContentTableTrGeoLocationHeadersTdCell2 == null) {
            // This cell has no CssClass and exists to hold the nested geo-location table.
            _tblContentTableTrGeoLocationHeadersTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2", ParentElement = _tblContentTableTrGeoLocationHeaders};
            _tblContentTableTrGeoLocationHeadersTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement();
            _tblContentTableTrGeoLocationHeadersTdCell2.ChildElements.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable);
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableElement()
        {
            if(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable == null) {
            // The nested table uses the LocationTable class and keeps its rows in ChildElements,
            // not in a Cells collection.
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable", CssClass = "LocationTable", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2};
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The nested table gets three rows, each built and then added in turn, which fixes
			// their display order.
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow2Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable.ChildElements.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3);
            }
        }

        /// <summary>
        /// Initializes Element tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Element()
        {
            if(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 == null) {
            // The first nested row takes the nested table as parent, so the table initializer has
            // to assign its field before calling this.
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {Controller = this, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow1", ParentElement = _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable};
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The five cells are numbered 0 to 4 and are added in that order, which sets their
			// column order.
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell0Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell1Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell2Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell3Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3);
			InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow1Cell4Element();
            _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1.Cells.Add(_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4);
            }
        }
    }
}
