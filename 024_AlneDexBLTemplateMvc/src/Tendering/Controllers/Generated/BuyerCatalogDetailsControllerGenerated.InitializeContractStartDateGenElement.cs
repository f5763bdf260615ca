/*
 * Builds part of a form's view element tree on demand: rows 3 and 4 of a catalog summary table
 * inside a details fieldset, holding the contract date labels, a start date box and a nested table
 * in the end date cell. Each Initialize method first checks its backing field for null, so
 * repeated calls reuse the existing element and never rebuild it. Container methods create the
 * element, give it an empty child or cell collection, call each child's initializer and then add
 * the child field. Children read their parent's field when they are constructed, so the parent
 * must be initialized first. If a child is initialized on its own before its parent, its
 * ParentElement stays null, because the null check prevents the child from being rebuilt later.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using De = Fenlalio.CommonLibrary.MvcLib.Expressions.DerivedEvaluators;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.EventHandlerElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Web.Attributes.ActionResult;
using Fenlalio.CommonLibrary.MvcBase.Generator.Annotations;
using Fenlalio.Translator.Calls;
using Fenlalio.Translator.Calls.ViewElements;
using Fenlalio.Translator.Calls.ViewElements.SpecialCases.Themes;
using Fenlalio.CommonLibrary.Helpers;
using Models = AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Model.Sets;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.Model.Template;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<BuyerCatalogDetailsModel>
    {
        /// <summary>
        /// Creates the "Contract Start Date" label in row 3, cell 1 and links it to that cell's
        /// field, which must already be set.
        /// </summary>
        public virtual void InitializeContractStartDateGenElement()
        {
            if (_lblContractStartDateGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper derivedLabel_1 = new StringValueWrapper("Contract Start Date");
                this._lblContractStartDateGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblContractStartDateGen") { Controller = this, Id = @"lblContractStartDateGen", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell1, HelpText = derivedLabel_1, Title = derivedLabel_1, Text = derivedLabel_1 };
                // Runs only if the label text reads back as a format wrapper. Each format value
                // becomes an entry with an empty apply and the value, or an empty string when the
                // value is missing. For example, values "A" and a missing value give two entries
                // with values "A" and "".
                if (_lblContractStartDateGen.Text is StringFormatValueWrapper)
                {
                    var builder = new List<object>();
                    var formatString = _lblContractStartDateGen.Text as StringFormatValueWrapper;
                    foreach (var val in formatString.Values)
                    {
                        builder.Add(new
                        {
                            apply = string.Empty,
                            value = (val.HasValue) ? val.Value : string.Empty
                        });
                    }

                    // The entries are stored as a serialized list in the data-sentencevalues HTML
                    // attribute, in the same order as the format values.
                    _lblContractStartDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(builder);
                }
            }
        }
        /// <summary>
        /// Builds the Field-styled cell in row 3 that holds the catalog start date box.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell2Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow3_tdCell2", CssClass = @"Field", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3 };
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date box is initialized before it is added. Reversing these two steps would
                // add the field while it is still null.
                InitializeCatalogStartDateBoxGenElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2.ChildElements.Add((MVCViewElement)_dtmbCatalogStartDateBoxGen);
            }
        }
        /// <summary>
        /// Creates the date box bound to the current catalog's StartDate and, when that node is
        /// editable, names the node after the box.
        /// </summary>
        public virtual void InitializeCatalogStartDateBoxGenElement()
        {
            StringValueWrapper derivedText_1;
            MVCViewElementNodeIdentifier lcnSettingIDAttrValue_33;
            if (_dtmbCatalogStartDateBoxGen == null)
            {
                derivedText_1 = new StringValueWrapper(string.Empty);
                // ValueNode is a lambda, so it reads StartDate from the model each time it is
                // invoked. Value copies the StartDate reference once, when the box is created.
                // Both go through CurrentCatalog.Value, so they depend on the catalog being
                // present at that point.
                this._dtmbCatalogStartDateBoxGen = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogDetails.dtmbCatalogStartDateBoxGen") { Controller = this, Id = @"dtmbCatalogStartDateBoxGen", Name = @"dtmbCatalogStartDateBoxGen", ValueNode = () => { return this.Model.CurrentCatalog.Value.StartDate; }, ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell2, HelpText = derivedText_1, Title = derivedText_1, Value = this.Model.CurrentCatalog.Value.StartDate };
                // The boolean returned for this box and the model key
                // "Model_CurrentCatalog_StartDate" is wrapped and stored on the box.
                _dtmbCatalogStartDateBoxGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCatalogStartDateBoxGen, "Model_CurrentCatalog_StartDate"));
                // All three conditions must hold: a catalog is present, StartDate is not null and
                // StartDate is enabled. ReferenceEquals bypasses any overloaded equality operator
                // on the node type. When any condition fails, the node's NodeId is left unchanged.
                if (this.Model.CurrentCatalog.HasValue && !object.ReferenceEquals(this.Model.CurrentCatalog.Value.StartDate, null) && this.Model.CurrentCatalog.Value.StartDate.IsEnabled)
                {
                    // The identifier wraps the StartDate node and names it with the "_txt" suffix.
                    // This ties the model node to the box's element name.
                    lcnSettingIDAttrValue_33 = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.StartDate) { Name = @"dtmbCatalogStartDateBoxGen_txt" };
                    this.Model.CurrentCatalog.Value.StartDate.NodeId = lcnSettingIDAttrValue_33;
                }
            }
        }
        /// <summary>
        /// Builds row 3's Validation-styled cell. It gets no child collection, so nothing is added
        /// to it here.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow3Cell3Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell3 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow3_tdCell3", CssClass = @"Validation", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow3 };
            }
        }
        /// <summary>
        /// Builds row 4 of the summary table under the table field, which must already be
        /// initialized.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummary };
                // Cells are added in order Label, Field, Validation, matching row 3's layout. Each
                // cell is initialized just before it is added, so no null cell is added.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell1Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1);
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2);
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell3Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3);
            }
        }
        /// <summary>
        /// Builds row 4's Label-styled cell and places the contract end date label in it.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell1Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell1", CssClass = @"Label", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4 };
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractEndDateGenElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1.ChildElements.Add((MVCViewElement)_lblContractEndDateGen);
            }
        }
        /// <summary>
        /// Works the same way as the start date label above, but with the text "Contract End Date"
        /// and cell 1 of row 4 as its parent.
        /// </summary>
        public virtual void InitializeContractEndDateGenElement()
        {
            if (_lblContractEndDateGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper derivedLabel_2 = new StringValueWrapper("Contract End Date");
                this._lblContractEndDateGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.lblContractEndDateGen") { Controller = this, Id = @"lblContractEndDateGen", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell1, HelpText = derivedLabel_2, Title = derivedLabel_2, Text = derivedLabel_2 };
                // Same conversion as for the start date label: each format value becomes an entry
                // with an empty apply, and a missing value becomes an empty string.
                if (_lblContractEndDateGen.Text is StringFormatValueWrapper)
                {
                    var builder = new List<object>();
                    var formatString = _lblContractEndDateGen.Text as StringFormatValueWrapper;
                    foreach (var val in formatString.Values)
                    {
                        builder.Add(new
                        {
                            apply = string.Empty,
                            value = (val.HasValue) ? val.Value : string.Empty
                        });
                    }

                    // Writes the serialized entries to the data-sentencevalues attribute of the
                    // end date label.
                    _lblContractEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(builder);
                }
            }
        }
        /// <summary>
        /// Builds row 4's Field-styled cell. Instead of a single input, it holds a nested table.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell2", CssClass = @"Field", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4 };
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested table reads this cell's field as its parent, which is why the cell is
                // assigned before this call.
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableElement();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2.ChildElements.Add((MVCViewElement)_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable);
            }
        }
        /// <summary>
        /// Creates the nested table inside row 4, cell 2. It then builds its first row and adds
        /// that row as a child element.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableElement()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable = new MVCViewTable(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell2_tblEndDateDefTable", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2 };
                // The table keeps its row in ChildElements rather than in a cell collection, so
                // the row is added through an MVCViewElement cast.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable.ChildElements.Add((MVCViewElement)_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1);
            }
        }
        /// <summary>
        /// Builds the nested table's first row, with two cells added in order, each after its
        /// initializer has run.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Element()
        {
            if (_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1 == null)
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell2_tblEndDateDefTable_trRow1", ParentElement = _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTable };
                // The cell collection is created before the cell initializers run, so each Add has
                // a collection to go into. Each initializer can also read this row as its parent.
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Cell1Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1);
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Cell2Element();
                _fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1.Cells.Add(_fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2);
            }
        }
    }
}
