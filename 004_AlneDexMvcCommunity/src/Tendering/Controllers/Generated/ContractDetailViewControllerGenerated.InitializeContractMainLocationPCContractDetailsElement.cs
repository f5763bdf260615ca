/*
 * Builds, on first use, part of the contract detail view's element tree: a form table holding an
 * address table with a label/value row and an embedded location editor, plus a fieldset for
 * additional locations. Every initializer follows the same pattern: if its field is still null, it
 * creates the element, binds it to this controller, gives it a fixed Id, points ParentElement at
 * the enclosing element's field, then calls the child initializers and adds the resulting fields
 * to its own child or cell collection. Parents create themselves before calling children, so each
 * child's ParentElement read finds an assigned field. Once built, an element is never rebuilt or
 * re-added.
 */
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Core;
using System.Web.Security;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Wizard;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;

    /// <summary>
    /// ContractDetailView controller implementation as a base class for view.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Method is intendend for initialize ContractMainLocationPCContractDetailsElement.
        /// </summary>
        public virtual void InitializeContractMainLocationPCContractDetailsElement() {
            // The null guard makes the call idempotent: a second call leaves the existing table
            // and its children untouched instead of appending a duplicate row.
            if (_fdsContractMainLocationPCTblContractDetails == null) {
                this._fdsContractMainLocationPCTblContractDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsContractMainLocationPCTblContractDetails.Controller = this;
                _fdsContractMainLocationPCTblContractDetails.Id = "fdsContractMainLocationPC_tblContractDetails";
                _fdsContractMainLocationPCTblContractDetails.CssClass = "Form";
                // ParentElement is read from the field at this moment, so the enclosing element
                // must already be assigned; if it is still null, this table keeps a null parent
                // even after the enclosing element is created later.
                _fdsContractMainLocationPCTblContractDetails.ParentElement = _fdsContractMainLocationPC;
                _fdsContractMainLocationPCTblContractDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer must run before the Add below, because it is what assigns
                // the row field; adding first would insert a null entry.
                InitializeContractMainLocationPCContractDetailsRowAddressDetailsElement();
                _fdsContractMainLocationPCTblContractDetails.ChildElements.Add(this._fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails);
            }
        }

        /// <summary>
        /// Method is intendend for initialize ContractMainLocationPCContractDetailsRowAddressDetailsElement.
        /// </summary>
        public virtual void InitializeContractMainLocationPCContractDetailsRowAddressDetailsElement() {
            // A table row holds cells rather than child elements, so this element gets a Cells
            // collection instead of ChildElements.
            if (_fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails == null) {
                this._fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails.Controller = this;
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails.Id = "fdsContractMainLocationPC_tblContractDetails_trRowAddressDetails";
                // This row was created after its parent table was assigned, so when called from
                // the table initializer the parent reference is non-null.
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails.ParentElement = _fdsContractMainLocationPCTblContractDetails;
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails.Cells = new MVCViewTableCellCollection();
                // Builds the single cell of this row before it is added to Cells.
                InitializeContractMainLocationPCContractDetailsRowAddressDetailsCell1Element();
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails.Cells.Add(_fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1);
            }
        }

        /// <summary>
        /// Method is intendend for initialize ContractMainLocationPCContractDetailsRowAddressDetailsCell1Element.
        /// </summary>
        public virtual void InitializeContractMainLocationPCContractDetailsRowAddressDetailsCell1Element() {
            // Field-styled cell that holds the whole address block.
            if (_fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1 == null) {
                this._fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.Controller = this;
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.Id = "fdsContractMainLocationPC_tblContractDetails_trRowAddressDetails_tdCell1";
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.CssClass = "Field";
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.ParentElement = _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetails;
                // The span of 4 is assigned here and again after the children are added; both use
                // the same value, so the cell ends with a column span of 4.
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(System.Convert.ToInt32(4));
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the div wrapper first so the field added on the next line is non-null.
                InitializeSameAddressOfOperationDetailsPCElement();
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements.Add(_divSameAddressOfOperationDetailsPC);
                _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(System.Convert.ToInt32(4));
            }
        }

        /// <summary>
        /// Method is intendend for initialize SameAddressOfOperationDetailsPCElement.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsPCElement() {
            // Plain div container with no CSS class, used only to hold the address table.
            if (_divSameAddressOfOperationDetailsPC == null) {
                this._divSameAddressOfOperationDetailsPC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                _divSameAddressOfOperationDetailsPC.Controller = this;
                _divSameAddressOfOperationDetailsPC.Id = "divSameAddressOfOperationDetailsPC";
                // Links back to the spanning cell built in
                // InitializeContractMainLocationPCContractDetailsRowAddressDetailsElement's child
                // initializer.
                _divSameAddressOfOperationDetailsPC.ParentElement = _fdsContractMainLocationPCTblContractDetailsTrRowAddressDetailsTdCell1;
                _divSameAddressOfOperationDetailsPC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The inner table must exist before it is added; its own initializer builds both
                // of its rows.
                InitializeSameAddressOfOperationDetailsTablePCElement();
                _divSameAddressOfOperationDetailsPC.ChildElements.Add(_tblSameAddressOfOperationDetailsTablePC);
            }
        }

        /// <summary>
        /// Method is intendend for initialize SameAddressOfOperationDetailsTablePCElement.
        /// </summary>
        public virtual void InitializeSameAddressOfOperationDetailsTablePCElement() {
            // Inner table holding two rows: a label/value/validation row and a details row with
            // the embedded editor.
            if (_tblSameAddressOfOperationDetailsTablePC == null) {
                this._tblSameAddressOfOperationDetailsTablePC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _tblSameAddressOfOperationDetailsTablePC.Controller = this;
                _tblSameAddressOfOperationDetailsTablePC.Id = "tblSameAddressOfOperationDetailsTablePC";
                _tblSameAddressOfOperationDetailsTablePC.CssClass = "Form";
                _tblSameAddressOfOperationDetailsTablePC.ParentElement = _divSameAddressOfOperationDetailsPC;
                _tblSameAddressOfOperationDetailsTablePC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in this order, so the label/value row renders above the details
                // row.
                InitializeMainContractLocationRowElement();
                _tblSameAddressOfOperationDetailsTablePC.ChildElements.Add(_trMainContractLocationRow);
                // Second row; its single cell spans the three cells of the first row.
                InitializeMainContractLocationDetailsRowElement();
                _tblSameAddressOfOperationDetailsTablePC.ChildElements.Add(_trMainContractLocationDetailsRow);
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationRowElement.
        /// </summary>
        public virtual void InitializeMainContractLocationRowElement() {
            // Row with three cells: label, field and validation, in that order.
            if (_trMainContractLocationRow == null) {
                this._trMainContractLocationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trMainContractLocationRow.Controller = this;
                _trMainContractLocationRow.Id = "trMainContractLocationRow";
                _trMainContractLocationRow.ParentElement = _tblSameAddressOfOperationDetailsTablePC;
                _trMainContractLocationRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is called right before its Add so the cells collection
                // never receives a null entry; the call order sets the cell order in the row.
                InitializeMainContractLocationRowCell1Element();
                _trMainContractLocationRow.Cells.Add(_trMainContractLocationRowTdCell1);
                InitializeMainContractLocationRowCell2Element();
                _trMainContractLocationRow.Cells.Add(_trMainContractLocationRowTdCell2);
                // The third cell is added even though it has no content, which keeps the row at
                // three cells.
                InitializeMainContractLocationRowCell3Element();
                _trMainContractLocationRow.Cells.Add(_trMainContractLocationRowTdCell3);
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationRowCell1Element.
        /// </summary>
        public virtual void InitializeMainContractLocationRowCell1Element() {
            // Label-styled cell that holds only the caption label.
            if (_trMainContractLocationRowTdCell1 == null) {
                this._trMainContractLocationRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trMainContractLocationRowTdCell1.Controller = this;
                _trMainContractLocationRowTdCell1.Id = "trMainContractLocationRow_tdCell1";
                _trMainContractLocationRowTdCell1.CssClass = "Label";
                _trMainContractLocationRowTdCell1.ParentElement = _trMainContractLocationRow;
                _trMainContractLocationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label before adding it to this cell's children.
                InitializeMainSiteOrLocationOfWorksPlaceGenPCElement();
                _trMainContractLocationRowTdCell1.ChildElements.Add(_lblMainSiteOrLocationOfWorksPlaceGenPC);
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainSiteOrLocationOfWorksPlaceGenPCElement.
        /// </summary>
        public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenPCElement() {
            // The label is created once; later calls keep the same instance and its attributes.
            if (_lblMainSiteOrLocationOfWorksPlaceGenPC == null) {
                // One wrapper instance is shared below by HelpText, Title and Text, so all three
                // show the same fixed text.
                var stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main site or location of works, place of delivery or performance:");
                // The constructor argument is the sentence code of this label, in the same dotted
                // form as the code given to the additional locations fieldset.
                this._lblMainSiteOrLocationOfWorksPlaceGenPC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblMainSiteOrLocationOfWorksPlaceGenPC");
                _lblMainSiteOrLocationOfWorksPlaceGenPC.Controller = this;
                _lblMainSiteOrLocationOfWorksPlaceGenPC.Id = "lblMainSiteOrLocationOfWorksPlaceGenPC";
                _lblMainSiteOrLocationOfWorksPlaceGenPC.ParentElement = _trMainContractLocationRowTdCell1;
                _lblMainSiteOrLocationOfWorksPlaceGenPC.HelpText = stringValueWrapper1;
                _lblMainSiteOrLocationOfWorksPlaceGenPC.Title = stringValueWrapper1;
                _lblMainSiteOrLocationOfWorksPlaceGenPC.Text = stringValueWrapper1;
                // Ties the label to the span with Id "spnDossierLocationPC" created in
                // InitializeDossierLocationPCElement, which sits in the neighbouring cell of the
                // same row.
                _lblMainSiteOrLocationOfWorksPlaceGenPC.AssociatedElementId = "spnDossierLocationPC";
                // The attribute is only written when Text is a StringFormatValueWrapper; for any
                // other wrapper type the label gets no data-sentencevalues attribute.
                if (_lblMainSiteOrLocationOfWorksPlaceGenPC.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper1 = _lblMainSiteOrLocationOfWorksPlaceGenPC.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // Collects one anonymous object per format value, keeping their order.
                    List<object> formatValues1 = new List<object>();

                    // Each entry gets an empty key, and a value without HasValue becomes an empty
                    // string; for example values "A" and an unset one give two objects with values
                    // "A" and "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue1 in formatValueWrapper1.Values)
                        formatValues1.Add(new {
                            key = string.Empty,
                            value = formatValue1.HasValue
                            ? formatValue1.Value
                            : string.Empty
                        });

                    // The list is turned into an attribute-ready string by
                    // JsonHelper.SerializeToHtmlAttribute and stored under data-sentencevalues,
                    // overwriting any earlier value for that key.
                    _lblMainSiteOrLocationOfWorksPlaceGenPC.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues1);
                }
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationRowCell2Element.
        /// </summary>
        public virtual void InitializeMainContractLocationRowCell2Element() {
            // Field-styled cell that carries the address value.
            if (_trMainContractLocationRowTdCell2 == null) {
                this._trMainContractLocationRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trMainContractLocationRowTdCell2.Controller = this;
                _trMainContractLocationRowTdCell2.Id = "trMainContractLocationRow_tdCell2";
                _trMainContractLocationRowTdCell2.CssClass = "Field";
                _trMainContractLocationRowTdCell2.ParentElement = _trMainContractLocationRow;
                _trMainContractLocationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span must exist before it is added; its Id is the one the label names as its
                // associated element.
                InitializeDossierLocationPCElement();
                _trMainContractLocationRowTdCell2.ChildElements.Add(_spnDossierLocationPC);
            }
        }

        /// <summary>
        /// Method is intendend for initialize DossierLocationPCElement.
        /// </summary>
        public virtual void InitializeDossierLocationPCElement() {
            // Reads this.Model, so the model must be set before this element is first built.
            if (_spnDossierLocationPC == null) {
                this._spnDossierLocationPC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                _spnDossierLocationPC.Controller = this;
                _spnDossierLocationPC.Id = "spnDossierLocationPC";
                _spnDossierLocationPC.ParentElement = _trMainContractLocationRowTdCell2;
                // When DossierLocationStreetAddress has no value, Text becomes null rather than an
                // empty wrapper.
                _spnDossierLocationPC.Text = this.Model.DossierLocationStreetAddress.HasValue
                ? this.Model.DossierLocationStreetAddress
                : null;

                // If Text is null the is-check is false, so an empty address leaves the span
                // without a data-sentencevalues attribute.
                if (_spnDossierLocationPC.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper1 = _spnDossierLocationPC.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    List<object> formatValues1 = new List<object>();

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue1 in formatValueWrapper1.Values)
                        formatValues1.Add(new {
                            key = string.Empty,
                            value = formatValue1.HasValue
                            ? formatValue1.Value
                            : string.Empty
                        });

                    // Same value flattening as the label: one entry per format value, empty key,
                    // missing values as empty strings, serialized into the attribute.
                    _spnDossierLocationPC.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues1);
                }
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationRowCell3Element.
        /// </summary>
        public virtual void InitializeMainContractLocationRowCell3Element() {
            // Validation-styled cell with no child collection; it only takes up the third column
            // of the row.
            if (_trMainContractLocationRowTdCell3 == null) {
                this._trMainContractLocationRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trMainContractLocationRowTdCell3.Controller = this;
                _trMainContractLocationRowTdCell3.Id = "trMainContractLocationRow_tdCell3";
                _trMainContractLocationRowTdCell3.CssClass = "Validation";
                // No ChildElements collection is assigned here, unlike the other cells.
                _trMainContractLocationRowTdCell3.ParentElement = _trMainContractLocationRow;
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationDetailsRowElement.
        /// </summary>
        public virtual void InitializeMainContractLocationDetailsRowElement() {
            // Second row of the inner table, holding one cell with the embedded location editor.
            if (_trMainContractLocationDetailsRow == null) {
                this._trMainContractLocationDetailsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _trMainContractLocationDetailsRow.Controller = this;
                _trMainContractLocationDetailsRow.Id = "trMainContractLocationDetailsRow";
                _trMainContractLocationDetailsRow.ParentElement = _tblSameAddressOfOperationDetailsTablePC;
                _trMainContractLocationDetailsRow.Cells = new MVCViewTableCellCollection();
                // Builds the only cell before it is added to Cells.
                InitializeMainContractLocationDetailsRowCell1Element();
                _trMainContractLocationDetailsRow.Cells.Add(_trMainContractLocationDetailsRowTdCell1);
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationDetailsRowCell1Element.
        /// </summary>
        public virtual void InitializeMainContractLocationDetailsRowCell1Element() {
            // This cell has no CSS class, unlike the label, field and validation cells of the row
            // above.
            if (_trMainContractLocationDetailsRowTdCell1 == null) {
                this._trMainContractLocationDetailsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trMainContractLocationDetailsRowTdCell1.Controller = this;
                _trMainContractLocationDetailsRowTdCell1.Id = "trMainContractLocationDetailsRow_tdCell1";
                _trMainContractLocationDetailsRowTdCell1.ParentElement = _trMainContractLocationDetailsRow;
                // Span 3 matches the three cells of the main location row, so the editor uses the
                // full width; it is set again after the children with the same value.
                _trMainContractLocationDetailsRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(System.Convert.ToInt32(3));
                _trMainContractLocationDetailsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The include element must be created first so the Add on the next line gets a
                // non-null field.
                InitializeMainContractLocationDetailsRowCell1DossierLocationDetailsElement();
                _trMainContractLocationDetailsRowTdCell1.ChildElements.Add(_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails);
                _trMainContractLocationDetailsRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(System.Convert.ToInt32(3));
            }
        }

        /// <summary>
        /// Method is intendend for initialize MainContractLocationDetailsRowCell1DossierLocationDetailsElement.
        /// </summary>
        public virtual void InitializeMainContractLocationDetailsRowCell1DossierLocationDetailsElement() {
            // Embeds another controller's output inside this cell, created on first call only.
            if (_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails == null) {
                // The generic arguments name the embedded controller, its model and this view's
                // model; the constructor is given an empty string.
                this._trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Community.Common.Controllers.LocationEditController, AlneDex.Mvc.Community.Common.Models.LocationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>("");
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.Controller = this;
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.Id = "trMainContractLocationDetailsRow_tdCell1_incDossierLocationDetails";
                // Id and Name get the same string.
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.Name = "trMainContractLocationDetailsRow_tdCell1_incDossierLocationDetails";
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.ParentElement = _trMainContractLocationDetailsRowTdCell1;
                // RenderElementId selects "ContentTable" as the element of the embedded view to
                // render.
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.RenderElementId = "ContentTable";
                // The model creator is built from this.Model as it stands when the include is
                // first created, so the model must be set before this runs.
                _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.ModelCreator = new AlneDex.Mvc.Community.Tendering.Controllers.Generated.ContractDetailViewDossierLocationDetailsModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Method is intendend for initialize AdditionalLocationPCElement.
        /// </summary>
        public virtual void InitializeAdditionalLocationPCElement() {
            // Builds a fieldset whose visibility depends on the model's additional locations.
            if (_fdsAdditionalLocationPC == null) {
                // The object initializer sets Controller, Id, IsVisible and ParentElement before
                // any of the statements below run.
                this._fdsAdditionalLocationPC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsAdditionalLocationPC") {
                    Controller = this,
                    Id = "fdsAdditionalLocationPC",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (base.Model.AdditionalLocationsList.Count() > 0)),
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1
                };

                // The fixed legend text is wrapped so it can be assigned as a value wrapper.
                var stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Locations");

                // The sentence code repeats the constructor argument exactly.
                _fdsAdditionalLocationPC.SentenceCode = "Community.Tendering.ContractDetailView.fdsAdditionalLocationPC";
                _fdsAdditionalLocationPC.Legend = stringValueWrapper1;

                // The fieldset holds a single table; its row layout is built by the table
                // initializer.
                _fdsAdditionalLocationPC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdditionalLocationPCAdditionalLocationsTableElement();
                _fdsAdditionalLocationPC.ChildElements.Add(_fdsAdditionalLocationPCTblAdditionalLocationsTable);
            }
        }

        /// <summary>
        /// Method is intendend for initialize AdditionalLocationPCAdditionalLocationsTableElement.
        /// </summary>
        public virtual void InitializeAdditionalLocationPCAdditionalLocationsTableElement() {
            // Full-width table that lists additional locations.
            if (_fdsAdditionalLocationPCTblAdditionalLocationsTable == null) {
                this._fdsAdditionalLocationPCTblAdditionalLocationsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.Controller = this;
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.Id = "fdsAdditionalLocationPC_tblAdditionalLocationsTable";
                // Width uses a percentage Unit, so the table stretches to the width of the
                // fieldset.
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.Width = new System.Web.UI.WebControls.Unit("100%");
                // The fieldset was assigned before this method is called from
                // InitializeAdditionalLocationPCElement, so the parent is non-null on that path.
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.ParentElement = _fdsAdditionalLocationPC;
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAdditionalLocationPCAdditionalLocationsTableRow1Element();
                // Adds the single row only after its initializer has assigned the field.
                _fdsAdditionalLocationPCTblAdditionalLocationsTable.ChildElements.Add(_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1);
            }
        }

        /// <summary>
        /// Method is intendend for initialize AdditionalLocationPCAdditionalLocationsTableRow1Element.
        /// </summary>
        public virtual void InitializeAdditionalLocationPCAdditionalLocationsTableRow1Element() {
            // Only one row is built for this table.
            if (_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1 == null) {
                this._fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1.Controller = this;
                _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1.Id = "fdsAdditionalLocationPC_tblAdditionalLocationsTable_trRow1";
                // Parent is the additional locations table, assigned before its initializer calls
                // this method.
                _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1.ParentElement = _fdsAdditionalLocationPCTblAdditionalLocationsTable;
                _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The cell must be built before being added to Cells; otherwise the collection
                // would receive a null entry.
                InitializeAdditionalLocationPCAdditionalLocationsTableRow1Cell1Element();
                _fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1.Cells.Add(_fdsAdditionalLocationPCTblAdditionalLocationsTableTrRow1TdCell1);
            }
        }

    }
}
