/*
 * Builds, once per controller instance, part of the view-element tree for the administrative
 * document template display. The tree is a row of the foreign countries table holding one cell
 * three columns wide, which wraps a div and a form table of two rows. The first row holds the
 * all-countries check box and its label; the second holds a grid of foreign countries. Each
 * initializer creates its element only while its backing field is null, sets Controller, Id and
 * ParentElement, then runs each child initializer and adds that child's field to its own
 * collection.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    /// <summary>
    /// AdministrativeDocumentTemplateDisplay class
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
        /// <summary>
        /// Defines the FCD1/FCT1/FCT1R1/FCT1C1/ForeignCountriesFieldSet/ForeignCountriesTableRow0 element.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Element()
        {
            // The null check makes repeated calls a no-op, so the row is neither rebuilt nor given
            // a second copy of its cell. ParentElement takes whatever the table field holds at
            // this moment.
            if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 == null)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0 = new MVCViewTableRow(null) {                    Controller = this, Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable_trRow0", ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTable                };
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0.Cells = new MVCViewTableCellCollection();
                // This runs after the row field is assigned, so the cell's ParentElement points at
                // this row; run earlier, the cell would read a null row field as its parent.
                InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Cell1Element();
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0.Cells.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// Defines the FCD1/FCT1/FCT1R1/FCT1C1/ForeignCountriesFieldSet/ForeignCountriesTableRow0/Cell1 element.
        /// </summary>
        public virtual void InitializeFCD1FCT1FCT1R1FCT1C1ForeignCountriesFieldSetForeignCountriesTableRow0Cell1Element()
        {
            if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 == null)
            {
                // The cell spans three columns of the foreign countries table.
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1 = new MVCViewTableCell(null) {                    Controller = this, Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsForeignCountriesFieldSet_tblForeignCountriesTable_trRow0_tdCell1", ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0, ColumnSpan = new IntValueWrapper(3)                };
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is created with this cell already in its field, so its ParentElement is
                // this cell.
                InitializeFCD2Element();
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ChildElements.Add(_divFCD2);
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Defines the FCD2 element.
        /// </summary>
        public virtual void InitializeFCD2Element()
        {
            // Same once-only guard as the row above; the div's only child is the form table.
            if (_divFCD2 == null)
            {
                _divFCD2 = new MVCViewDiv(null) {                    Controller = this, Id = "divFCD2", ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSetTblForeignCountriesTableTrRow0TdCell1                };
                _divFCD2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFCD2FCT2Element();
                _divFCD2.ChildElements.Add(_divFCD2TblFCT2);
            }
        }

        /// <summary>
        /// Defines the FCD2/FCT2 element.
        /// </summary>
        public virtual void InitializeFCD2FCT2Element()
        {
            if (_divFCD2TblFCT2 == null)
            {
                // The table gets the "Form" CSS class, and its rows go into ChildElements rather
                // than a cell collection.
                _divFCD2TblFCT2 = new MVCViewTable(null) {                    Controller = this, Id = "divFCD2_tblFCT2", CssClass = "Form", ParentElement = _divFCD2                };
                _divFCD2TblFCT2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in call order, so the check box row comes before the grid row.
                InitializeFCD2FCT2FCT2R1Element();
                _divFCD2TblFCT2.ChildElements.Add(_divFCD2TblFCT2TrFCT2R1);
                InitializeFCD2FCT2FCT2R3Element();
                _divFCD2TblFCT2.ChildElements.Add(_divFCD2TblFCT2TrFCT2R3);
            }
        }

        /// <summary>
        /// Defines the FCD2/FCT2/FCT2R1 element.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R1Element()
        {
            if (_divFCD2TblFCT2TrFCT2R1 == null)
            {
                _divFCD2TblFCT2TrFCT2R1 = new MVCViewTableRow(null) {                    Controller = this, Id = "divFCD2_tblFCT2_trFCT2R1", ParentElement = _divFCD2TblFCT2                };
                _divFCD2TblFCT2TrFCT2R1.Cells = new MVCViewTableCellCollection();
                // The row's single cell is built after the row field is set, so the cell's
                // ParentElement is this row.
                InitializeFCD2FCT2FCT2R1FCT2C1Element();
                _divFCD2TblFCT2TrFCT2R1.Cells.Add(_divFCD2TblFCT2TrFCT2R1TdFCT2C1);
            }
        }

        /// <summary>
        /// Defines the FCD2/FCT2/FCT2R1/FCT2C1 element.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R1FCT2C1Element()
        {
            if (_divFCD2TblFCT2TrFCT2R1TdFCT2C1 == null)
            {
                _divFCD2TblFCT2TrFCT2R1TdFCT2C1 = new MVCViewTableCell(null) {                    Controller = this, Id = "divFCD2_tblFCT2_trFCT2R1_tdFCT2C1", ParentElement = _divFCD2TblFCT2TrFCT2R1                };
                _divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The check box is added before its label, so the label follows it among the
                // cell's children.
                InitializeUseInAllForeignElement();
                _divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements.Add(_chkUseInAllForeign);
                InitializeUseInAllForeignLabelElement();
                _divFCD2TblFCT2TrFCT2R1TdFCT2C1.ChildElements.Add(_lblUseInAllForeignLabel);
            }
        }

        /// <summary>
        /// Defines the use in all foreign element.
        /// </summary>
        public virtual void InitializeUseInAllForeignElement()
        {
            if (_chkUseInAllForeign == null)
            {
                // One empty wrapper instance serves as both HelpText and Title of the check box.
                StringValueWrapper vwChkUseInAllForeign = new StringValueWrapper(""); 
                // ValueNode is a delegate, so the AllCountries node is looked up from the model
                // each time the delegate is invoked, not when the check box is created.
                _chkUseInAllForeign = new MVCViewCheckBox("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.chkUseInAllForeign"){                    Controller = this, Id = "chkUseInAllForeign", Name = "chkUseInAllForeign", ValueNode = delegate() {return Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries;}, ParentElement = _divFCD2TblFCT2TrFCT2R1TdFCT2C1, HelpText = vwChkUseInAllForeign, Title = vwChkUseInAllForeign                };

                // The conditions short-circuit in order: HasValue is tested before Value is read,
                // and the null test comes before IsEnabled. When any test fails, the node's NodeId
                // is left untouched.
                if (this.Model.CurrentAdministrativeDocumentTemplate.HasValue
                    && Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries != null
                    && Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.IsEnabled)
                {
                    // The identifier wraps the model node and carries the check box's Name, tying
                    // the node to the "chkUseInAllForeign" element.
                    MVCViewElementNodeIdentifier chkUseInAllForeignNodeID = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries);
                    chkUseInAllForeignNodeID.Name = "chkUseInAllForeign";
                    Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.NodeId = chkUseInAllForeignNodeID;
                }
            }
        }

        /// <summary>
        /// Defines the use in all foreign label element.
        /// </summary>
        public virtual void InitializeUseInAllForeignLabelElement()
        {
            if (_lblUseInAllForeignLabel == null)
            {
                // One wrapper supplies the label's HelpText, Title and Text.
                StringValueWrapper vwLblUseInAllForeignLabel = new StringValueWrapper("This document is used in all foreign countries");
                _lblUseInAllForeignLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.lblUseInAllForeignLabel"){                    Controller = this, Id = "lblUseInAllForeignLabel", ParentElement = _divFCD2TblFCT2TrFCT2R1TdFCT2C1, HelpText = vwLblUseInAllForeignLabel, Title = vwLblUseInAllForeignLabel, Text = vwLblUseInAllForeignLabel                };

                // This branch runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper the label gets no sentence values attribute.
                if (_lblUseInAllForeignLabel.Text is StringFormatValueWrapper)
                {
                    var lblUseInAllForeignLabelSentenceValues = new List<Object>();
                    var lblUseInAllForeignLabelStringFormat = _lblUseInAllForeignLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Type and its Value, or an
                    // empty string when it has none. For example, values "A" and one without a
                    // value yield [{Type:"",Value:"A"},{Type:"",Value:""}].
                    foreach (var lblUseInAllForeignLabelSentence in lblUseInAllForeignLabelStringFormat.Values)
                    {
                        lblUseInAllForeignLabelSentenceValues.Add(new { Type = string.Empty, Value = lblUseInAllForeignLabelSentence.HasValue ? lblUseInAllForeignLabelSentence.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the label's data-sentencevalues
                    // attribute.
                    _lblUseInAllForeignLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblUseInAllForeignLabelSentenceValues);
                }
            }
        }

        /// <summary>
        /// Defines the FCD2/FCT2/FCT2R3 element.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R3Element()
        {
            if (_divFCD2TblFCT2TrFCT2R3 == null)
            {
                // Built like the first row: a single cell, created after the row field is assigned
                // so its parent is this row.
                _divFCD2TblFCT2TrFCT2R3 = new MVCViewTableRow(null) {                    Controller = this, Id = "divFCD2_tblFCT2_trFCT2R3", ParentElement = _divFCD2TblFCT2                };
                _divFCD2TblFCT2TrFCT2R3.Cells = new MVCViewTableCellCollection();
                InitializeFCD2FCT2FCT2R3FCT2C3Element();
                _divFCD2TblFCT2TrFCT2R3.Cells.Add(_divFCD2TblFCT2TrFCT2R3TdFCT2C3);
            }
        }

        /// <summary>
        /// Defines the FCD2/FCT2/FCT2R3/FCT2C3 element.
        /// </summary>
        public virtual void InitializeFCD2FCT2FCT2R3FCT2C3Element()
        {
            if (_divFCD2TblFCT2TrFCT2R3TdFCT2C3 == null)
            {
                _divFCD2TblFCT2TrFCT2R3TdFCT2C3 = new MVCViewTableCell(null) {                    Controller = this, Id = "divFCD2_tblFCT2_trFCT2R3_tdFCT2C3", ParentElement = _divFCD2TblFCT2TrFCT2R3                };
                _divFCD2TblFCT2TrFCT2R3TdFCT2C3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell's only child is the country grid.
                InitializeCountryGridElement();
                _divFCD2TblFCT2TrFCT2R3TdFCT2C3.ChildElements.Add(_grdCountryGrid);
            }
        }

        /// <summary>
        /// Defines the country grid element.
        /// </summary>
        public virtual void InitializeCountryGridElement()
        {
            if (_grdCountryGrid == null)
            {
                // One empty wrapper instance serves as both HelpText and Title of the grid.
                StringValueWrapper vwGrdCountryGrid = new StringValueWrapper(""); 
                // The grid reads ForeignCountriesToDisplay through a delegate, is not selectable,
                // and gets the "FenlalioGrid" table class.
                _grdCountryGrid = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.grdCountryGrid"){                    Controller = this, Id = "grdCountryGrid", ValueNode = delegate() {return Model.ForeignCountriesToDisplay;}, ParentElement = _divFCD2TblFCT2TrFCT2R3TdFCT2C3, HelpText = vwGrdCountryGrid, Title = vwGrdCountryGrid, TableCssClass = "FenlalioGrid", IsSelectable = false                };

                // The grid has a single header column, shown as "Country", with ordering by that
                // column turned off.
                var grdCountryGridHeaderColumnCountryCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdCountryColP2Gen@");
                grdCountryGridHeaderColumnCountryCol.Id = "grdCountryGrid_thCountryCol";
                grdCountryGridHeaderColumnCountryCol.Text = new StringValueWrapper("Country");
                grdCountryGridHeaderColumnCountryCol.DisplayOrderBy = false;
                _grdCountryGrid.HeaderColumns.Add(grdCountryGridHeaderColumnCountryCol);
                // Unlike ValueNode, this passes the ForeignCountriesToDisplay reference as it
                // stands now. The lambda is called with a row index and an item and returns one
                // row with one column.
                _grdCountryGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.ForeignCountriesToDisplay, new MVCViewGridRowCreator<LocationRefDataModelValueNode>((rowIdxCountryGrid, item) => {
                    var grdCountryGridRowrowIdxCountryGrid = new MVCViewGridRow(_grdCountryGrid, rowIdxCountryGrid, null) {                    Controller = this                };
                    // Each row takes the grid's visibility as it is when that row is created.
                    grdCountryGridRowrowIdxCountryGrid.IsVisible = _grdCountryGrid.IsVisible;
                    var grdCountryGridColumn = new MVCViewGridColumn(grdCountryGridRowrowIdxCountryGrid, null);
                    // Every row's column gets the same Id; HeaderId matches the header column Id
                    // set above, linking each cell to the "Country" header.
                    grdCountryGridColumn.Id = "grdCountryGridtd_thCountryCol";
                    grdCountryGridColumn.HeaderId = "grdCountryGrid_thCountryCol";
                    grdCountryGridRowrowIdxCountryGrid.Columns.Add(grdCountryGridColumn);
                    // The column, item and row index go to
                    // InitializeMatchingResultCountryNameP3GenElement, and the element it returns
                    // becomes the column's content.
                    var MatchingResultCountryNameP3Gen = InitializeMatchingResultCountryNameP3GenElement(grdCountryGridColumn, item, rowIdxCountryGrid);
                    grdCountryGridColumn.Elements.Add(MatchingResultCountryNameP3Gen);


                    return grdCountryGridRowrowIdxCountryGrid;
        }));

                // NodeId is assigned only when the collection is non-null and enabled; the null
                // test comes first, so IsEnabled is never read on a null collection.
                if (this.Model.ForeignCountriesToDisplay != null
                    && this.Model.ForeignCountriesToDisplay.IsEnabled)
                {
                    // The identifier wraps the country collection node and is named after the
                    // grid's Id, "grdCountryGrid".
                    MVCViewElementNodeIdentifier grdCountryGridNodeID = new MVCViewElementNodeIdentifier(this.Model.ForeignCountriesToDisplay);
                    grdCountryGridNodeID.Name = "grdCountryGrid";
                    Model.ForeignCountriesToDisplay.NodeId = grdCountryGridNodeID;
                }
            }
        }

    }
}
