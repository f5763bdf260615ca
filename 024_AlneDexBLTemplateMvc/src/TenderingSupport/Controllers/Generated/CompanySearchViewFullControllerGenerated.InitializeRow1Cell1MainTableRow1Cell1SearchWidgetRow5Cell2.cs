/*
 * Builds part of the view-element tree for a company search form: a cell holding a country
 * dropdown bound to the search criteria's country code, a validation cell, and a hidden sixth row
 * with a category label cell and a cell containing a nested category table. Each Initialize method
 * creates its element only when its backing field is null, then sets the controller
 * back-reference, id, CSS class and parent. It then calls its children's initializers and adds the
 * resulting fields to its child or cell collection. A ParentElement is read from the parent's
 * field at call time, so parents are expected to be built before their children.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    
    
    /// <summary>
    /// CompanySearchViewFullControllerGenerated
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullModel>
    {
        
        #region Properties
        
        
        
        
        
        
        
        
        
        
        #endregion
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element()
        {
            // The null guard skips the whole body on a second call, so the cell, its child
            // collection and the select added below are created and added at most once.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 == null))
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.Controller = this;
                // The two literals concatenate to one continuous id ending in
                // "tblSearchWidget_trRow5_tdCell2", which spells out the path of form, tables,
                // rows and cells down to this element.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchW" +
                    "idget_trRow5_tdCell2";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.CssClass = "Field";
                // The parent is taken from the row-five field as it is now. If that row has not
                // been assigned yet, this cell keeps that field's current value, possibly null, as
                // its parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The select must be initialized before the Add, or a null field would be added.
                // Because this cell's field was assigned above, the select's initializer finds it
                // and uses it as the select's parent.
                this.InitializeCountryFIdElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements.Add(_selCountryFId);
            }
        }
        
        /// <summary>
        /// Initializes selCountryFId
        /// </summary>
        public virtual void InitializeCountryFIdElement()
        {
            // Guarding on the field lets several callers request the select while only the first
            // call builds it and attaches its node identifier.
            if ((this._selCountryFId == null))
            {
                // The constructor receives a dotted key ending in the same element name used for
                // Id and Name below.
                _selCountryFId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.TenderingSupport.CompanySearchViewFull.selCountryFId");
                _selCountryFId.Controller = this;
                _selCountryFId.Id = "selCountryFId";
                _selCountryFId.Name = "selCountryFId";
                // ValueNode is a delegate, so the country code node is looked up through the model
                // each time it is evaluated rather than captured here. A later replacement of the
                // criteria or its country code is therefore seen by the select.
                _selCountryFId.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(delegate() { return this.Model.CompaniesSearchCriteria.Value.CountryCode; });
                _selCountryFId.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
                _selCountryFId.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _selCountryFId.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _selCountryFId.LoadMSDropdownScript = false;
                _selCountryFId.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;
                // The reference data list is fetched from the model once, when the select is first
                // built. The per-item delegate then turns each location value node into one
                // option, so the options follow the list's order and count.
                _selCountryFId.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(this.Model.GetLocationRefDataList(), new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(delegate(Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode item)
                {
                    // The option text is the item's description and the value is the item's code
                    // node. Selected is true only when the criteria country code has a value equal
                    // to this item's code value, so an unset country code leaves every option
                    // unselected.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = ((this.Model.CompaniesSearchCriteria.Value.CountryCode.HasValue && this.Model.CompaniesSearchCriteria.Value.CountryCode.Value.Equals(item.Value.Code.Value)))};
                }));
                // A node identifier is attached only when the criteria has a value and its country
                // code node exists and is enabled. The && operators short-circuit, so IsEnabled is
                // never read on a null node. Otherwise the select is still built, but the node's
                // NodeId is left as it was.
                if (((this.Model.CompaniesSearchCriteria.HasValue 
                            && (Model.CompaniesSearchCriteria.Value.CountryCode != null 
                            && Model.CompaniesSearchCriteria.Value.CountryCode.IsEnabled))))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierInstance = null;
                    // The identifier wraps the country code node and is named "selCountryFId", the
                    // same string as the select's Id and Name, which ties the model node to this
                    // form field.
                    nodeIdentifierInstance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompaniesSearchCriteria.Value.CountryCode);
                    nodeIdentifierInstance.Name = "selCountryFId";
                    this.Model.CompaniesSearchCriteria.Value.CountryCode.NodeId = nodeIdentifierInstance;
                }
            }
        }
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element()
        {
            // Unlike cell two, this cell gets no child collection and no children, only its
            // "Validation" CSS class, id and parent.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 == null))
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchW" +
                    "idget_trRow5_tdCell3";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.CssClass = "Validation";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
            }
        }
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Element()
        {
            // The row is created with an empty cell collection, and each cell is added right after
            // its initializer runs.
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6 == null))
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchW" +
                    "idget_trRow6";
                // The visibility delegate returns false every time it is evaluated, whatever the
                // model holds. The row and its cells are still fully built below.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return false; });
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
                // The cell collection has to exist before the two Adds, and it is created only
                // inside the guard, so cells are never appended twice.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell one is added before cell two, which fixes their order in the Cells
                // collection.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell1Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell1Element()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1 == null))
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.CssClass = "Label";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is initialized after this cell's field is assigned, so the label's
                // ParentElement is this cell.
                this.InitializeCategoryGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1.ChildElements.Add(_lblCategoryGen);
            }
        }
        
        /// <summary>
        /// Initializes lblCategoryGen
        /// </summary>
        public virtual void InitializeCategoryGenElement()
        {
            if ((this._lblCategoryGen == null))
            {
                // As with the select, the constructor key ends in this element's own name.
                _lblCategoryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.TenderingSupport.CompanySearchViewFull.lblCategoryGen");
                _lblCategoryGen.Controller = this;
                _lblCategoryGen.Id = "lblCategoryGen";
                _lblCategoryGen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell1;
                // Help text, title and visible text are all set to the same literal "Category".
                _lblCategoryGen.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category");
                _lblCategoryGen.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category");
                _lblCategoryGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category");
                // The block runs only when the Text wrapper is a StringFormatValueWrapper at run
                // time. Text was just assigned a StringValueWrapper, so this depends on how those
                // two library types are related.
                if ((_lblCategoryGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> attributeArray = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper statementInstance = null;
                    statementInstance = (_lblCategoryGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an anonymous object with an empty Key and a Value
                    // holding the wrapped string, or an empty string when it has no value. For
                    // example, values "a" and "b" give two entries in the same order.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemInstance in statementInstance.Values)
                    {
                        attributeArray.Add(new { Key = string.Empty, Value = (itemInstance.HasValue ? itemInstance.Value : string.Empty) });
                    }
                    // The list is serialized into HTML-attribute-ready JSON and stored under
                    // "data-sentencevalues". Any earlier value under that key is replaced.
                    _lblCategoryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(attributeArray);
                }
            }
        }
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2Element
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2Element()
        {
            // This cell sets no CSS class, unlike the label cell ("Label") and the row-five cells
            // ("Field", "Validation").
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2 == null))
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchW" +
                    "idget_trRow6_tdCell2";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The category table is initialized after this cell's field is assigned, so the
                // table reads this cell as its parent, and only then is it added as the cell's
                // sole child.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable);
            }
        }
        
        /// <summary>
        /// Initializes frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTableElement
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableElement()
        {
            if ((this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable == null))
            {
                // The table's body runs once per controller instance, and its single child row is
                // created through that row's own initializer before being added.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchW" +
    "idget_trRow6_tdCell2_tblCategoryTable";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2;
                // Here the table holds its row through a ChildElements collection, while the
                // search widget row above holds its cells through a Cells collection. Both are
                // created before the Add that fills them.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1);
            }
        }
    }
}
#pragma warning restore 1591
