/*
 * Builds the search section of a view tree on first request: a fieldset holding a table of
 * labelled search rows, shown here down to the year selector and the search-for label. Each
 * Initialize method fills one private field only while that field is null. It creates the element
 * with Controller set to this controller and ParentElement pointing at a field that is already
 * built, then calls its children's initializers and adds them in order. Parents must be assigned
 * before their children are initialized, because each child copies its parent reference when it is
 * constructed. The year selector reads the model's SelectedYear, and a change posts back through
 * Ajax to OnYearChanged.
 */
using System;

namespace AlneDex.Mvc.Community.App.Controllers.Generated {
    
    
    /// <summary>
    /// Controller <c>AnnualPurchasingPlanManagementPublic</c> implementation for Community application.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel> {

        /// <summary>
        /// Method to initialize element and child elements
        /// </summary>
        public virtual void InitializeSearchFieldsElement() {
            // The null guard makes the method idempotent: once the fieldset exists, later calls
            // return without rebuilding it or adding its children again, so the tree is built once
            // per controller instance.
            if (_fdsSearchFields == null) {
                // One wrapper instance serves as help text, title and legend, so all three carry
                // the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Annual Purchasing Plan");
                // The fieldset is stored in its field before the table is built, because
                // InitializeSearchFieldsTableElement reads this field as the table's parent.
                // Assigning it later would leave the table with a null parent.
                this._fdsSearchFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.App.AnnualPurchasingPlanManagementPublic.fdsSearchFields") {
                        Controller = this,
                        Id = "fdsSearchFields",
                        ParentElement = this._trRowSearchTdCell1,
                        HelpText = stringValueWrapperInstance,
                        Title = stringValueWrapperInstance,
                        Legend = stringValueWrapperInstance,
                        SentenceCode = "Community.App.AnnualPurchasingPlanManagementPublic.fdsSearchFields.ScreenElementHelpText"};
                // The child collection is not set by the constructor here, so it must be created
                // before the Add call below.
                this._fdsSearchFields.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the table, and through it every search row, if the table does not exist
                // yet. If an earlier direct call already built the table, this call does nothing
                // and the Add below attaches the existing instance.
                this.InitializeSearchFieldsTableElement();
                this._fdsSearchFields.ChildElements.Add(this._tblSearchFieldsTable);
            }
        }
        
        /// <summary>
        ///  Method to initialize element and child elements
        /// </summary>
        public virtual void InitializeSearchFieldsTableElement() {
            // Same null guard. When this runs before InitializeSearchFieldsElement,
            // _fdsSearchFields is still null, so the table keeps a null parent. The fieldset
            // initializer will then find the table already built and skip this body.
            if (_tblSearchFieldsTable == null) {
                // The table uses the "Form" CSS class and takes its parent from the fieldset field
                // as it stands at this moment.
                this._tblSearchFieldsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                        Controller = this,
                        Id = "tblSearchFieldsTable",
                        CssClass = "Form",
                        ParentElement = this._fdsSearchFields};
                // The collection must exist before the rows are added below.
                this._tblSearchFieldsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row is initialized and then added, so the order of these pairs is the order
                // of rows in the table's collection. That order is year, search-for, category,
                // entity, location, the two total-value bounds, the two begin-date bounds and the
                // two global-value bounds, eleven rows in all. Each row takes this table as its
                // parent, which is why the table field is assigned above before these calls.
                this.InitializeRowYearElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowYear);
                this.InitializeRowSearchForElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowSearchFor);
                this.InitializeRowCategoryElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowCategory);
                this.InitializeRowEntityElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowEntity);
                this.InitializeRowLocationElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowLocation);
                this.InitializeRowTotalValueFromElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowTotalValueFrom);
                this.InitializeRowTotalValueToElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowTotalValueTo);
                this.InitializeRowBeginDateFromElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowBeginDateFrom);
                this.InitializeRowBeginDateToElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowBeginDateTo);
                this.InitializeRowGlobalValueFromElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowGlobalValueFrom);
                this.InitializeRowGlobalValueToElement();
                this._tblSearchFieldsTable.ChildElements.Add(this._trRowGlobalValueTo);
            }
        }
        
        /// <summary>
        /// This method should be called to initialize Row with Id "trRowYear"
        /// </summary>
        public virtual void InitializeRowYearElement() {
            // Builds the year row once. It has three cells, styled "Label", "Field" and
            // "Validation"; the search-for row below follows the same pattern.
            if (_trRowYear == null) {
                this._trRowYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trRowYear",
                        ParentElement = this._tblSearchFieldsTable};
                // Rows hold their cells in a Cells collection rather than ChildElements, and that
                // collection must be created before the Add calls.
                this._trRowYear.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so that the field being added has been
                // assigned. The cells go in the order label, field, validation.
                this.InitializeRowYearCell1Element();
                this._trRowYear.Cells.Add(this._tdRowYearCell1);
                this.InitializeRowYearCell2Element();
                this._trRowYear.Cells.Add(this._tdRowYearCell2);
                this.InitializeRowYearCell3Element();
                this._trRowYear.Cells.Add(this._tdRowYearCell3);
            }
        }
        
        /// <summary>
        /// This method should be called to initialize Cell with Id "tdRowYearCell1"
        /// </summary>
        public virtual void InitializeRowYearCell1Element() {
            if (_tdRowYearCell1 == null) {
                // The first cell takes the "Label" CSS class and this row as its parent.
                this._tdRowYearCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdRowYearCell1",
                        CssClass = "Label",
                        ParentElement = this._trRowYear};
                this._tdRowYearCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already assigned at this point, so the label receives this
                // cell as its parent.
                this.InitializeYearLabelElement();
                this._tdRowYearCell1.ChildElements.Add(this._lblYearLabel);
            }
        }
        
        /// <summary>
        ///  Method to initialize element and child elements
        /// </summary>
        public virtual void InitializeYearLabelElement() {
            if (_lblYearLabel == null) {
                // The shared wrapper fills the label's help text, title and visible text with
                // "Year".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Year");
                this._lblYearLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblYearLabel") {
                        Controller = this,
                        Id = "lblYearLabel",
                        ParentElement = this._tdRowYearCell1,
                        HelpText = stringValueWrapperInstance,
                        Title = stringValueWrapperInstance,
                        Text = stringValueWrapperInstance};
                // Only a text wrapper of the format type carries a list of values. Each value is
                // copied into a pair whose first item is empty and whose second item is the value,
                // or empty when the value is absent. Example: one value holding "A" and one with
                // no value give the pairs ("", "A") and ("", "").
                if (this._lblYearLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<Object> tempList = new System.Collections.Generic.List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempSpan = this._lblYearLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempItem in tempSpan.Values) {
                        tempList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, tempItem.HasValue ? tempItem.Value : string.Empty));
                    }
                    // The pair list is serialized for use inside an HTML attribute and stored on
                    // the label as data-sentencevalues.
                    this._lblYearLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }
        
        /// <summary>
        /// This method should be called to initialize Cell with Id "tdRowYearCell2"
        /// </summary>
        public virtual void InitializeRowYearCell2Element() {
            // The field cell uses the "Field" CSS class and holds the year selector followed by
            // the marker span.
            if (_tdRowYearCell2 == null) {
                this._tdRowYearCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdRowYearCell2",
                        CssClass = "Field",
                        ParentElement = this._trRowYear};
                this._tdRowYearCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The selector is added before the span, so the span comes after the dropdown in
                // the cell's children.
                this.InitializeYearSelectElement();
                this._tdRowYearCell2.ChildElements.Add(this._selYearSelect);
                this.InitializespanRedYearElement();
                this._tdRowYearCell2.ChildElements.Add(this._spnspanRedYear);
            }
        }
        
        /// <summary>
        ///  Method to initialize element and child elements
        /// </summary>
        public virtual void InitializeYearSelectElement() {
            if (_selYearSelect == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so SelectedYear is read from the model each time the
                // value is needed rather than captured here. YearsList, by contrast, is evaluated
                // now and passed to the item creator. The creator maps each entry to an option
                // whose text and value are that entry. An option is selected only when
                // SelectedYear has a value equal to the entry's value. Example: with SelectedYear
                // holding 3, entry 3 is selected and entry 4 is not; with no selected value, no
                // option is selected.
                this._selYearSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.App.AnnualPurchasingPlanManagementPublic.selYearSelect") {
                        Controller = this,
                        Id = "selYearSelect",
                        Name = "selYearSelect",
                        ValueNode = () => base.Model.SelectedYear,
                        ParentElement = this._tdRowYearCell2,
                        HelpText = stringValueWrapperInstance,
                        Title = stringValueWrapperInstance,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default,
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode, int?>(base.Model.YearsList, itemYearSelect => 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                                            Text = itemYearSelect,
                                            Value = itemYearSelect,
                                            Selected = (((base.Model.SelectedYear.HasValue) && (base.Model.SelectedYear.Value.Equals(itemYearSelect.Value))))}
                                    )
                };
                // A change of year posts back through Ajax to the OnYearChanged action of this
                // controller's area and controller. The form is still submitted, because
                // BypassFormSubmit is false, and it is blocked while the request runs.
                this._selYearSelect.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "OnYearChanged",
                        UseAjax = true,
                        BlockForm = true});
                // The null check comes first, so IsEnabled is never read on a missing node. A
                // missing or disabled year gets no node identifier.
                if ((base.Model.SelectedYear != null) && (base.Model.SelectedYear.IsEnabled)) {
                    // The identifier is named "selYearSelect", the same as the select's Name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _NodeId_1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SelectedYear) {
                            Name = "selYearSelect"};
                    base.Model.SelectedYear.NodeId = _NodeId_1;
                }
                // Passes the select, together with the OnYearChanged service action key, to
                // GetServiceActionConfiguration. This call comes after the trigger and node
                // identifier have been set.
                this.GetServiceActionConfiguration(new string[] {
                            "AnnualPurchasingPlanManagementPublic.OnYearChanged"}, this._selYearSelect);
            }
        }
        
        /// <summary>
        ///  Method to initialize element and child elements
        /// </summary>
        public virtual void InitializespanRedYearElement() {
            // Builds the span that follows the year selector in the field cell, once only.
            if (_spnspanRedYear == null) {
                // The text is a space followed by an asterisk, styled with the "RedText" CSS
                // class. The same wrapper also fills the help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" *");
                this._spnspanRedYear = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnspanRedYear") {
                        Controller = this,
                        Id = "spnspanRedYear",
                        CssClass = "RedText",
                        ParentElement = this._tdRowYearCell2,
                        HelpText = stringValueWrapperInstance,
                        Title = stringValueWrapperInstance,
                        Text = stringValueWrapperInstance};
                // Same format-wrapper handling as for the year label: the values become pairs with
                // an empty first item, serialized into data-sentencevalues on the span.
                if (this._spnspanRedYear.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<Object> tempList = new System.Collections.Generic.List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempSpan = this._spnspanRedYear.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempItem in tempSpan.Values) {
                        tempList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, tempItem.HasValue ? tempItem.Value : string.Empty));
                    }
                    this._spnspanRedYear.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }

        /// <summary>
        /// This method should be called to initialize Cell with Id "tdRowYearCell3"
        /// </summary>
        public virtual void InitializeRowYearCell3Element() {
            // The validation cell uses the "Validation" CSS class. It gets neither children nor a
            // child collection here.
            if (_tdRowYearCell3 == null) {
                this._tdRowYearCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdRowYearCell3",
                        CssClass = "Validation",
                        ParentElement = this._trRowYear};
            }
        }
        
        /// <summary>
        /// This method should be called to initialize Row with Id "trRowSearchFor"
        /// </summary>
        public virtual void InitializeRowSearchForElement() {
            // Second row of the table, built with the same three-cell pattern and this table as
            // its parent.
            if (_trRowSearchFor == null) {
                this._trRowSearchFor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trRowSearchFor",
                        ParentElement = this._tblSearchFieldsTable};
                // The Cells collection is created before any cell is added.
                this._trRowSearchFor.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are added in the order label, field, validation, matching the year
                // row.
                this.InitializeRowSearchForCell1Element();
                this._trRowSearchFor.Cells.Add(this._tdRowSearchForCell1);
                this.InitializeRowSearchForCell2Element();
                this._trRowSearchFor.Cells.Add(this._tdRowSearchForCell2);
                this.InitializeRowSearchForCell3Element();
                this._trRowSearchFor.Cells.Add(this._tdRowSearchForCell3);
            }
        }
        
        /// <summary>
        /// This method should be called to initialize Cell with Id "tdRowSearchForCell1"
        /// </summary>
        public virtual void InitializeRowSearchForCell1Element() {
            if (_tdRowSearchForCell1 == null) {
                // The label cell takes the "Label" CSS class and the search-for row as its parent.
                this._tdRowSearchForCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tdRowSearchForCell1",
                        CssClass = "Label",
                        ParentElement = this._trRowSearchFor};
                // The child collection is created before the label is added.
                this._tdRowSearchForCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the label for this row; it is parented to the cell assigned just above.
                this.InitializeSearchForLabelElement();
                this._tdRowSearchForCell1.ChildElements.Add(this._lblSearchForLabel);
            }
        }
        
        /// <summary>
        ///  Method to initialize element and child elements
        /// </summary>
        public virtual void InitializeSearchForLabelElement() {
            if (_lblSearchForLabel == null) {
                // "Search for" fills the label's help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for");
                this._lblSearchForLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblSearchForLabel") {
                        Controller = this,
                        Id = "lblSearchForLabel",
                        ParentElement = this._tdRowSearchForCell1,
                        HelpText = stringValueWrapperInstance,
                        Title = stringValueWrapperInstance,
                        Text = stringValueWrapperInstance};
                // As with the year label, only a format wrapper produces a data-sentencevalues
                // attribute. Each value becomes a pair of an empty string and that value, or two
                // empty strings when the value is absent.
                if (this._lblSearchForLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<Object> tempList = new System.Collections.Generic.List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempSpan = this._lblSearchForLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempItem in tempSpan.Values) {
                        tempList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, tempItem.HasValue ? tempItem.Value : string.Empty));
                    }
                    // The serialized pairs are stored as the data-sentencevalues attribute of the
                    // search-for label.
                    this._lblSearchForLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }
    }
}
