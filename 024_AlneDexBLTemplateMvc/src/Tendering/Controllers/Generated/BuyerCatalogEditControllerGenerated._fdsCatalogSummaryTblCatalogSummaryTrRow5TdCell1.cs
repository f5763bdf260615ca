/*
 * Builds, on demand, rows 5 and 6 of the catalog summary table as a tree of view elements: each
 * row gets a label cell, a field cell and a validation cell. Every Initialize method creates its
 * element only while the backing field is still null, sets Controller, Id and ParentElement, and
 * then calls the initializers of its children and adds them in column order. Row 5 holds the
 * start-date label and a date box bound to the current catalog's StartDate. Row 6 holds the
 * end-date label and a nested table in its field cell. The protected fields are the shared state:
 * a child's ParentElement reads its parent's field, so each parent must be assigned before its
 * children are initialized.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.Translator.Client;
using Fenlalio.Translator.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<Models.BuyerCatalogEditModel>
    {
        /// <summary>
        /// Cells and controls of rows 5 and 6; each stays null until its Initialize method runs,
        /// and that null check makes later calls reuse the same instance instead of building a new
        /// one.
        /// </summary>
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1;
        protected MVCViewLabel _lblContractStartDateGen;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2;
        protected MVCViewDateTimeBox _dtmbCatalogStartDateBoxGen;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell3;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1;
        protected MVCViewLabel _lblContractEndDateGen;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2;
        /// <summary>
        /// Nested table placed inside row 6's field cell; its first row is kept in the next field.
        /// </summary>
        protected MVCViewTable _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell3;
        /// <summary>
        /// Creates row 5 under the summary table and fills it with three cells; the row is assigned
        /// to its field first, so each cell initializer sees the row, not null, when it sets
        /// ParentElement.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow5Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow5
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow5 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5 = new MVCViewTableRow(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow5",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummary,
            	};
            	// The collection must exist before the three Add calls below, which would
            	// otherwise fail on a null Cells.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5.Cells = new MVCViewTableCellCollection();

            	// Each cell is initialized and then added right away, so the Add order (cell 1, 2,
            	// 3) is the column order; if a cell field was already set, its initializer leaves
            	// it as is and that existing instance is added.
            	InitializeCatalogSummaryCatalogSummaryRow5Cell1Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1);

            	InitializeCatalogSummaryCatalogSummaryRow5Cell2Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2);

            	InitializeCatalogSummaryCatalogSummaryRow5Cell3Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell3);
            }
        }
        /// <summary>
        /// Left-hand cell of row 5, styled "Label", holding only the contract start date label.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow5Cell1Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow5.tdCell1
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1 = new MVCViewTableCell(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow5_tdCell1",
            		CssClass = "Label",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow5,
            	};
            	// ChildElements is created here because the cell constructor is given null and the
            	// Add below needs a collection.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            	InitializeContractStartDateGenElement();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1.ChildElements.Add(_lblContractStartDateGen);
            }
        }
        /// <summary>
        /// Builds the start-date label once; one wrapper instance is shared by HelpText, Title and
        /// Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeContractStartDateGenElement()
        {
            // =================================================
            // Element DEF: 
            // Name: lblContractStartDateGen
            // Class Override: None
            // NewInstance: True
            if (_lblContractStartDateGen == null)
            {
                var textLblContractStartDateGenVW = new StringValueWrapper(@"Contract Start Date");
            	_lblContractStartDateGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogEdit.lblContractStartDateGen")
            	{
            		Controller = this,
            		Id = "lblContractStartDateGen",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1,
            		HelpText = textLblContractStartDateGenVW,
            		Title = textLblContractStartDateGenVW,
            		Text = textLblContractStartDateGenVW,
            	};
                // Runs only when Text holds a StringFormatValueWrapper, that is, text with
                // placeholders whose values are carried in the wrapper.
                if (_lblContractStartDateGen.Text is StringFormatValueWrapper)
                {
                    //allow for additional inline localizations ex: The <b>{0}</b> text is important..
                    var attributeValues = new List<object>();
                    var formatWrapper = _lblContractStartDateGen.Text as StringFormatValueWrapper;
                    // Builds one entry per format value with an empty Resource; a value wrapper
                    // with no value becomes an empty Key, so two values "a" and an empty one give
                    // entries with Keys "a" and "".
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        attributeValues.Add(new
                        {
                            Resource = string.Empty,
                            Key = val.HasValue ? val.Value : string.Empty
                        });
                    }
                
                    // The list is serialized by the library's JSON helper into the
                    // data-sentencevalues HTML attribute, so the page can read the placeholder
                    // values.
                    _lblContractStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }
        /// <summary>
        /// Middle cell of row 5, styled "Field", holding the start date box.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow5Cell2Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow5.tdCell2
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2 = new MVCViewTableCell(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow5_tdCell2",
            		CssClass = "Field",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow5,
            	};
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            	InitializeCatalogStartDateBoxGenElement();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2.ChildElements.Add(_dtmbCatalogStartDateBoxGen);
            }
        }
        /// <summary>
        /// Builds the start date box once, bound to the StartDate node of the current catalog;
        /// Model.CurrentCatalog.Value must already hold a BuyerCatalogModel, because the Value
        /// initializer casts it and reads StartDate during construction.
        /// </summary>
        public virtual void InitializeCatalogStartDateBoxGenElement()
        {
            // =================================================
            // Element DEF: 
            // Name: dtmbCatalogStartDateBoxGen
            // Class Override: None
            // NewInstance: True
            if (_dtmbCatalogStartDateBoxGen == null)
            {
                // An empty help text wrapper is shared by HelpText and Title, so the box shows no
                // tooltip text.
                var helpTextDtmbCatalogStartDateBoxGenVW = new StringValueWrapper(String.Empty);
            	// ValueNode is a lambda and reads StartDate again each time it is called, while
            	// Value is the node read once here.
            	_dtmbCatalogStartDateBoxGen = new MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerCatalogEdit.dtmbCatalogStartDateBoxGen")
            	{
            		Controller = this,
            		Id = "dtmbCatalogStartDateBoxGen",
            		Name = "dtmbCatalogStartDateBoxGen",
            		ValueNode = () => ((BuyerCatalogModel)Model.CurrentCatalog.Value).StartDate,
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2,
            		HelpText = helpTextDtmbCatalogStartDateBoxGenVW,
            		Title = helpTextDtmbCatalogStartDateBoxGenVW,
            		Value = ((BuyerCatalogModel)Model.CurrentCatalog.Value).StartDate,
            	};
                // The working-hours flag comes from ValidateWorkingHours for this box and the
                // model path written with underscores, and is stored in a BooleanValueWrapper.
                _dtmbCatalogStartDateBoxGen.ValidateWorkingHours =
                    new BooleanValueWrapper(ValidateWorkingHours(_dtmbCatalogStartDateBoxGen, 
                        "Model_CurrentCatalog_StartDate"));
                    
                // Only an existing catalog with a non-null, enabled StartDate gets a node
                // identifier; a disabled or missing start date keeps whatever NodeId it already
                // had.
                if (Model.CurrentCatalog.HasValue && ((BuyerCatalogModel)Model.CurrentCatalog.Value)
                                                                .StartDate != null
                    && ((BuyerCatalogModel)Model.CurrentCatalog.Value).StartDate.IsEnabled)
                {
                    // The identifier is built from the StartDate node itself and then named after
                    // the box Id plus "_txt", then written back onto the node.
                    var nId = new MVCViewElementNodeIdentifier(((BuyerCatalogModel)Model.CurrentCatalog.Value)
                                                               .StartDate);
                    nId.Name = "dtmbCatalogStartDateBoxGen_txt";
                    ((BuyerCatalogModel)Model.CurrentCatalog.Value).StartDate.NodeId = nId;
                }
            }
        }
        /// <summary>
        /// Right-hand cell of row 5, styled "Validation"; it gets no ChildElements collection and
        /// no children here.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow5Cell3Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow5.tdCell3
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell3 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell3 = new MVCViewTableCell(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow5_tdCell3",
            		CssClass = "Validation",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow5,
            	};
            }
        }
        /// <summary>
        /// Same pattern as row 5 for row 6: the row is assigned before its cells are built, and the
        /// cells are added as label, field and validation in that order.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow6
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6 = new MVCViewTableRow(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow6",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummary,
            	};
            	// Must exist before the Add calls below.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6.Cells = new MVCViewTableCellCollection();

            	InitializeCatalogSummaryCatalogSummaryRow6Cell1Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1);

            	InitializeCatalogSummaryCatalogSummaryRow6Cell2Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2);

            	InitializeCatalogSummaryCatalogSummaryRow6Cell3Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell3);
            }
        }
        /// <summary>
        /// Left-hand cell of row 6, styled "Label", holding the contract end date label.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6Cell1Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow6.tdCell1
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1 = new MVCViewTableCell(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_tdCell1",
            		CssClass = "Label",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6,
            	};
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            	// The label initializer runs before the Add so the field it adds is no longer
            	// null.
            	InitializeContractEndDateGenElement();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1.ChildElements.Add(_lblContractEndDateGen);
            }
        }
        /// <summary>
        /// Same as the start-date label: one shared wrapper for HelpText, Title and Text, built
        /// once.
        /// </summary>
        public virtual void InitializeContractEndDateGenElement()
        {
            // =================================================
            // Element DEF: 
            // Name: lblContractEndDateGen
            // Class Override: None
            // NewInstance: True
            if (_lblContractEndDateGen == null)
            {
                var textLblContractEndDateGenVW = new StringValueWrapper(@"Contract End Date");
            	_lblContractEndDateGen = new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogEdit.lblContractEndDateGen")
            	{
            		Controller = this,
            		Id = "lblContractEndDateGen",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1,
            		HelpText = textLblContractEndDateGenVW,
            		Title = textLblContractEndDateGenVW,
            		Text = textLblContractEndDateGenVW,
            	};
                // Same placeholder handling as the start-date label: each format value becomes an
                // entry with an empty Resource and its value, or "", as Key.
                if (_lblContractEndDateGen.Text is StringFormatValueWrapper)
                {
                    //allow for additional inline localizations ex: The <b>{0}</b> text is important..
                    var attributeValues = new List<object>();
                    var formatWrapper = _lblContractEndDateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in formatWrapper.Values)
                    {
                        attributeValues.Add(new
                        {
                            Resource = string.Empty,
                            Key = val.HasValue ? val.Value : string.Empty
                        });
                    }
                
                    // The entries are written as JSON into the data-sentencevalues attribute of
                    // the end-date label.
                    _lblContractEndDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
            }
        }
        /// <summary>
        /// Middle cell of row 6, styled "Field"; instead of a single control it holds a nested
        /// table.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6Cell2Element()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow6.tdCell2
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2 == null)
            {
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2 = new MVCViewTableCell(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_tdCell2",
            		CssClass = "Field",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6,
            	};
            	// Collection created before the nested table is added to it.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            	// The nested table is built first, with this cell as its parent, and then added as
            	// the cell's only child.
            	InitializeCatalogSummaryCatalogSummaryRow6Cell2EndDateDefTableElement();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable);
            }
        }
        /// <summary>
        /// Creates the nested table inside row 6's field cell once; its Id joins the full path of
        /// parent Ids with underscores.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6Cell2EndDateDefTableElement()
        {
            // =================================================
            // Element DEF: 
            // Name: CatalogSummary.tblCatalogSummary.trRow6.tdCell2.tblEndDateDefTable
            // Class Override: None
            // NewInstance: True
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable == null)
            {
            	// The table constructor is given null like the rows and cells, and the children
            	// collection is set up below.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable = new MVCViewTable(null)
            	{
            		Controller = this,
            		Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_tdCell2_tblEndDateDefTable",
            		ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2,
            	};
            	// The table keeps its rows in ChildElements, not in a Cells collection as the rows
            	// do, so this collection is created before the first row is added.
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            	// The table is assigned to its field before its first row is initialized, so that
            	// row can take it as its parent, and the row is then added as the table's first
            	// child.
            	InitializeCatalogSummaryCatalogSummaryRow6Cell2EndDateDefTableRow1Element();
            	_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1);
            }
        }
    }
}
