/*
 * Builds, on demand, the tree of view elements for the search-fields form table: its Year row
 * (label, year drop-down with a required-field marker, validation cell) and the first cell of the
 * Search For row. Each Initialize method creates its element only while the backing field is still
 * null, so calling it again is harmless and returns nothing new. A parent creates itself first,
 * then calls each child's initializer and appends the child field, so every child's ParentElement
 * points at an element that already exists. The year drop-down reads and writes
 * Model.SelectedYear, takes its options from Model.YearsList, and posts back to OnYearChanged over
 * Ajax when the user changes it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.WebServices.BusinessLine;
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.Proxy;
using AlneDex.BLTemplate.UIConfiguration;
using AlneDex.BLTemplate.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.UIConfiguration;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate;
using AlneDex.BLTemplate.Properties;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Providers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FenlalioLayoutComponents;
using Fenlalio.CommonLibrary.MvcLib.SiteNavigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Columns;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewsApplicationTemplate;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates.FenlalioLayout;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    /// <summary>
    /// <para>Class SupplierAnnualPurchasingPlanManagementControllerGenerated.</para>
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel> {
        #region Element Initializer Methods (InitializeSearchFieldsTableElement, InitializeRowYearElement, InitializeRowYearCell1Element, InitializeYearLabelElement, InitializeRowYearCell2Element, InitializeYearSelectElement, InitializespanRedYearElement, InitializeRowYearCell3Element, InitializeRowSearchForElement, InitializeRowSearchForCell1Element)
        /// <summary>Method InitializeSearchFieldsTableElement.</summary>
        public virtual void InitializeSearchFieldsTableElement() {
            // The null check makes this method idempotent: once the table exists, a second call
            // neither rebuilds it nor adds the rows again, which would otherwise duplicate every
            // row in ChildElements.
            if (_tblSearchFieldsTable == null) {
                _tblSearchFieldsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                    Controller = this,
                    Id = "tblSearchFieldsTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchFields,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // Each pair here calls the row's initializer before adding the row field, because
                // the field is only assigned inside that initializer; reversing a pair would add
                // null. The order of the pairs sets the order in which the rows appear in the
                // table.
                InitializeRowYearElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowYear);
                InitializeRowSearchForElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowSearchFor);
                InitializeRowCategoryElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowCategory);
                InitializeRowEntityElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowEntity);
                InitializeRowLocationElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowLocation);
                InitializeRowTotalValueFromElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowTotalValueFrom);
                InitializeRowTotalValueToElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowTotalValueTo);
                InitializeRowBeginDateFromElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowBeginDateFrom);
                InitializeRowBeginDateToElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowBeginDateTo);
                InitializeRowGlobalValueFromElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowGlobalValueFrom);
                InitializeRowGlobalValueToElement();
                _tblSearchFieldsTable.ChildElements.Add(_trRowGlobalValueTo);
            }
        }
        /// <summary>Method InitializeRowYearElement.</summary>
        public virtual void InitializeRowYearElement() {
            // The row is created before its cells so that each cell initializer can set
            // ParentElement to a non-null _trRowYear; cells are then appended left to right as
            // label, field, validation.
            if (_trRowYear == null) {
                _trRowYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "trRowYear",
                    ParentElement = _tblSearchFieldsTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };
                // If a cell field was already set by an earlier direct call, its initializer skips
                // creation and the existing cell is added here unchanged.
                InitializeRowYearCell1Element();
                _trRowYear.Cells.Add(_tdRowYearCell1);
                InitializeRowYearCell2Element();
                _trRowYear.Cells.Add(_tdRowYearCell2);
                InitializeRowYearCell3Element();
                _trRowYear.Cells.Add(_tdRowYearCell3);
            }
        }
        /// <summary>Method InitializeRowYearCell1Element.</summary>
        public virtual void InitializeRowYearCell1Element() {
            // The label cell is given an empty child collection first, because the label is added
            // to it right after it is initialized.
            if (_tdRowYearCell1 == null) {
                _tdRowYearCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tdRowYearCell1",
                    CssClass = "Label",
                    ParentElement = _trRowYear,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The label initializer reads _tdRowYearCell1 as its parent, so it must run after
                // the cell above has been assigned.
                InitializeYearLabelElement();
                _tdRowYearCell1.ChildElements.Add(_lblYearLabel);
            }
        }
        /// <summary>Method InitializeYearLabelElement.</summary>
        public virtual void InitializeYearLabelElement() {
            // Creates the "Year" caption and reuses the same wrapper for its help text, title and
            // visible text, so all three show the same string.
            if (_lblYearLabel == null) {
                // The key passed to the MVCViewLabel constructor sits apart from this wrapper,
                // which holds the literal text shown when no other value is supplied.
                var __sentenceTextYearLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year");
                _lblYearLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblYearLabel") {
                    Controller = this,
                    Id = "lblYearLabel",
                    ParentElement = _tdRowYearCell1,
                    HelpText = __sentenceTextYearLabel,
                    Title = __sentenceTextYearLabel,
                    Text = __sentenceTextYearLabel,
                };
                // Only when the label text is a format wrapper does the label get a
                // data-sentencevalues attribute; a plain string wrapper leaves the attributes
                // untouched.
                if (_lblYearLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __sentenceTextYearLabel_values) {
                    var data = new List<object>();
                    foreach (var item in __sentenceTextYearLabel_values.Values) {
                        // Every format value becomes a pair with an empty Key; a value with no
                        // content is written as an empty string, so the list keeps one entry per
                        // placeholder in order, e.g. values "a", missing, "c" become "a", "", "c".
                        data.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized through the HTML-attribute helper so that the JSON
                    // can be placed inside the attribute value.
                    _lblYearLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        /// <summary>Method InitializeRowYearCell2Element.</summary>
        public virtual void InitializeRowYearCell2Element() {
            // The field cell holds two children in order, the select and then the red marker, so
            // the marker renders after the drop-down.
            if (_tdRowYearCell2 == null) {
                _tdRowYearCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tdRowYearCell2",
                    CssClass = "Field",
                    ParentElement = _trRowYear,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // Both child initializers read _tdRowYearCell2 as their parent, which is why the
                // cell is assigned before either of them runs.
                InitializeYearSelectElement();
                _tdRowYearCell2.ChildElements.Add(_selYearSelect);
                InitializespanRedYearElement();
                _tdRowYearCell2.ChildElements.Add(_spnspanRedYear);
            }
        }
        /// <summary>Method InitializeYearSelectElement.</summary>
        public virtual void InitializeYearSelectElement()
{
            // The select's help text and title are set to an empty wrapper, so no tooltip text is
            // supplied here.
            if (_selYearSelect== null) {
                var __sentenceTextYearSelect = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
_selYearSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selYearSelect") {
    Controller = this,
    Id = "selYearSelect",
    Name = "selYearSelect",
    ValueNode = () => Model.SelectedYear,
    ParentElement = _tdRowYearCell2,
    HelpText = __sentenceTextYearSelect,
    Title = __sentenceTextYearSelect,
    LoadMSDropdownScript = false,
    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Normal,
};
// One option is built per Int32 node in Model.YearsList, with the node as both text and value. An
// option is marked Selected only when SelectedYear has a value equal to that node's value; e.g.
// with SelectedYear 5 and a list of 4, 5, 6, only the 5 option is selected, and with SelectedYear
// empty, none are.
_selYearSelect.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode, System.Nullable<System.Int32>>(this.Model.YearsList,(itemYearSelect) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() { Text = itemYearSelect , Value = itemYearSelect , Selected = Model.SelectedYear.HasValue && Model.SelectedYear.Value.Equals(itemYearSelect.Value)}  );
    // Every change of the drop-down triggers an Ajax postback to OnYearChanged on this controller
    // and area. The form is submitted with it (BypassFormSubmit is false) and blocked while the
    // request runs.
    _selYearSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
        AreaName = AreaName,
        ControllerName = ControllerName,
        BypassFormSubmit = false,
        ActionName = "OnYearChanged",
        UseAjax = true,
        BlockForm = true,
    });
// ReferenceEquals avoids any overloaded equality on the node type when testing for null. Only an
// enabled node gets an identifier whose Name is the select's name "selYearSelect", which links the
// model node to the posted form field.
if (!object.ReferenceEquals(Model.SelectedYear, null) && Model.SelectedYear.IsEnabled) {
    var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedYear);
    identifier.Name = "selYearSelect";
    Model.SelectedYear.NodeId = identifier;
}
                // The key given here, "SupplierAnnualPurchasingPlanManagement.OnYearChanged", is
                // paired with the select and matches the action name of the OnChange trigger
                // above.
                GetServiceActionConfiguration(new string[]{ "SupplierAnnualPurchasingPlanManagement.OnYearChanged", }, _selYearSelect);
            }
        }
        /// <summary>Method InitializespanRedYearElement.</summary>
        public virtual void InitializespanRedYearElement() {
            // The span shows " *" in the RedText style next to the drop-down, marking the year as
            // a required field.
            if (_spnspanRedYear == null) {
                _spnspanRedYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                    Controller = this,
                    Id = "spnspanRedYear",
                    CssClass = "RedText",
                    ParentElement = _tdRowYearCell2,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" *"),
                };
                // As with the label, the span gets the data-sentencevalues attribute only when its
                // text is a format wrapper, with one empty-keyed entry per value.
                if (_spnspanRedYear.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __sentenceTextSpanRedYear_values) {
                    var data = new List<object>();
                    foreach (var item in __sentenceTextSpanRedYear_values.Values) {
                        data.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnspanRedYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
        /// <summary>Method InitializeRowYearCell3Element.</summary>
        public virtual void InitializeRowYearCell3Element() {
            // The validation cell gets no child collection, unlike the label and field cells, so
            // nothing can be added to it through ChildElements as written.
            if (_tdRowYearCell3 == null) {
                _tdRowYearCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tdRowYearCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowYear,
                };
            }
        }
        /// <summary>Method InitializeRowSearchForElement.</summary>
        public virtual void InitializeRowSearchForElement() {
            // Same pattern as the Year row: the row is assigned first so that its three cell
            // initializers can use it as their parent, then the cells are appended in label,
            // field, validation order.
            if (_trRowSearchFor == null) {
                _trRowSearchFor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "trRowSearchFor",
                    ParentElement = _tblSearchFieldsTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };
                // Each cell initializer must run before the Add beside it, since the Add reads the
                // field that the initializer assigns.
                InitializeRowSearchForCell1Element();
                _trRowSearchFor.Cells.Add(_tdRowSearchForCell1);
                InitializeRowSearchForCell2Element();
                _trRowSearchFor.Cells.Add(_tdRowSearchForCell2);
                InitializeRowSearchForCell3Element();
                _trRowSearchFor.Cells.Add(_tdRowSearchForCell3);
            }
        }
        /// <summary>Method InitializeRowSearchForCell1Element.</summary>
        public virtual void InitializeRowSearchForCell1Element() {
            // Creates the label cell for the Search For row with an empty child collection, which
            // receives the row's label next.
            if (_tdRowSearchForCell1 == null) {
                _tdRowSearchForCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "tdRowSearchForCell1",
                    CssClass = "Label",
                    ParentElement = _trRowSearchFor,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The label initializer runs after the cell is assigned, so it can use
                // _tdRowSearchForCell1 as its parent, and the label field it sets is what gets
                // added here.
                InitializeSearchForLabelElement();
                _tdRowSearchForCell1.ChildElements.Add(_lblSearchForLabel);
            }
        }
        #endregion //Element Initializer Methods
    }
}
