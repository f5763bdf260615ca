/*
 * Builds, on demand, part of a read-only catalog summary table as a tree of view elements: table
 * rows hold label, field and validation cells, and the cells hold labels or text boxes. Each
 * Initialize method creates its element only while its backing field is null, sets its parent from
 * another field, and, for rows and cells, calls the child initializers before adding the resulting
 * fields to its collection. So calling a row initializer builds that row's whole subtree. Text
 * boxes bind to fields of the current catalog, cast to BuyerCatalogModel, and register a node
 * identifier on the bound field when that field is enabled.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community;
using AlneDex.Services.Marketplace;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Paging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.QueryObjects;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerCatalogDetailsControllerGenerated:BusinessLineControllerBase<BuyerCatalogDetailsModel> {

        /// <summary>
        /// The current catalog must hold a BuyerCatalogModel when this runs, because the Value
        /// initializer below reads UniqueIdentifier directly, without the HasValue check used
        /// afterwards.
        /// </summary>
        public virtual void InitializeUniqueIdentifierTextBoxGenElement()  {
            if (_txtUniqueIdentifierTextBoxGen == null) {
                // One empty wrapper instance serves as both HelpText and Title, so both show the
                // same text.
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                // Value is read once, here; ValueNode is a lambda, so it reads the field again
                // each time it is called. With IsEnabled false and MaxLength 50, the box shows the
                // identifier but does not edit it.
                _txtUniqueIdentifierTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogDetails.txtUniqueIdentifierTextBoxGen") {
					Controller = this,
					Id = "txtUniqueIdentifierTextBoxGen",
					Name ="txtUniqueIdentifierTextBoxGen",
					ValueNode= () => {return (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier;},
					IsEnabled=false,
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell2,
					HelpText = helpTextValue,
					Title = helpTextValue,
					Value = (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier,
					MaxLength = 50
				};
				// && stops at the first false term, so IsEnabled is never read on a null field.
				// The node identifier is only attached when the catalog has a value, the field
				// exists and the field is enabled.
				if (Model.CurrentCatalog.HasValue && (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier != null && (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier((Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier);
					// The node name is the same string as the text box's Id and Name.
					nodeId.Name = "txtUniqueIdentifierTextBoxGen";
					(Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).UniqueIdentifier.NodeId = nodeId;
				}
            }
        }
        /// <summary>
        /// The validation cell gets no ChildElements collection, unlike the label and field cells.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow1Cell3Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell3 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow1
				};
            }
        }
        /// <summary>
        /// The null guard also covers the Cells collection, so calling this again does not add the
        /// cells a second time.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow2Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow2",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummary
				};
				// The row field is assigned before its cells are built, because each cell
				// initializer reads it as its ParentElement.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2.Cells = new MVCViewTableCellCollection(){
					};
					// The cells are added in a fixed order: label, field, validation. Each Add
					// uses the field that the initializer just before it has set or already found
					// set.
					InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell1Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell2Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell3Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell3);
            }
        }
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell1Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2
				};
				// The label is created after this cell is assigned, because the label reads the
				// cell field as its parent.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(){
					};
					InitializeCreationTypeGenElement();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1.ChildElements.Add(_lblCreationTypeGen);
            }
        }
        /// <summary>
        /// Builds the "Creation Type" label, using one wrapper instance for its help text, title
        /// and text.
        /// </summary>
        public virtual void InitializeCreationTypeGenElement()  {
            if (_lblCreationTypeGen == null) {
                StringValueWrapper helpTextValue = new StringValueWrapper("Creation Type");
                _lblCreationTypeGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblCreationTypeGen") {
					Controller = this,
					Id = "lblCreationTypeGen",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell1,
					HelpText = helpTextValue,
					Title = helpTextValue,
					Text = helpTextValue
				};
				// This branch runs only when the label text is a StringFormatValueWrapper.
				if (_lblCreationTypeGen.Text is StringFormatValueWrapper) 
				{
					var displayValues = new List<object>();
					var sourceObject = _lblCreationTypeGen.Text as StringFormatValueWrapper;
					// Each format value becomes a pair of an empty string and the value, with an
					// empty string when there is no value. For example, values "a" and none give
					// ("", "a") and ("", "").
					foreach (var value in sourceObject.Values)
					{
						displayValues.Add(new DoubleValueObject<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					// The pairs are serialized into the data-sentencevalues attribute for the
					// rendered label.
					_lblCreationTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(displayValues);
				}
            }
        }
        /// <summary>
        /// Same pattern as the first cell: assign the cell, then build and add its single text box.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell2Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2
				};
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(){
					};
					InitializeCreationTypeTextBoxGenElement();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2.ChildElements.Add(_txtCreationTypeTextBoxGen);
            }
        }
        /// <summary>
        /// Unlike the unique identifier box, this one sets neither IsEnabled nor MaxLength, so it
        /// keeps the element's defaults for both. It has the same precondition that the current
        /// catalog must be a BuyerCatalogModel.
        /// </summary>
        public virtual void InitializeCreationTypeTextBoxGenElement()  {
            if (_txtCreationTypeTextBoxGen == null) {
                StringValueWrapper helpTextValue = new StringValueWrapper("");
                _txtCreationTypeTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogDetails.txtCreationTypeTextBoxGen") {
					Controller = this,
					Id = "txtCreationTypeTextBoxGen",
					Name ="txtCreationTypeTextBoxGen",
					ValueNode= () => {return (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType;},
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell2,
					HelpText = helpTextValue,
					Title = helpTextValue,
					Value = (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType
				};
				// The same guarded registration as for the unique identifier, here applied to
				// CreationType.
				if (Model.CurrentCatalog.HasValue && (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType != null && (Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier((Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType);
					nodeId.Name = "txtCreationTypeTextBoxGen";
					(Model.CurrentCatalog.Value as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModel).CreationType.NodeId = nodeId;
				}
            }
        }
        /// <summary>
        /// The validation cell for row 2 has no children; its CssClass alone marks its role.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow2Cell3Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell3 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow2
				};
            }
        }
        /// <summary>
        /// Row 3 follows the row 2 pattern, and its ParentElement is the summary table field, which
        /// must already be set.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow3Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow3",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummary
				};
				// As in row 2, the cells are built and added in the order label, field,
				// validation.
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3.Cells = new MVCViewTableCellCollection(){
					};
					InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell1Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell2Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2);
					InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell3Element();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell3);
            }
        }
        /// <summary>
        /// The label cell for row 3 holds the contract start date label.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell1Element()  {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1 == null) {
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement=_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3
				};
				_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(){
					};
					// The label initializer runs first so that _lblContractStartDateGen is set
					// before it is added.
					InitializeContractStartDateGenElement();
					_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1.ChildElements.Add(_lblContractStartDateGen);
            }
        }
    }
}
