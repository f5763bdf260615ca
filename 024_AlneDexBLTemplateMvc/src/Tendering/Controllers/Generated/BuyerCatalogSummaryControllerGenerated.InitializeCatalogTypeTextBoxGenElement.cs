/*
 * Builds part of the buyer catalog summary screen as a tree of view elements. Table rows own cell
 * collections, cells own child element collections, and each leaf label or text box is bound to a
 * node of the model's current catalog. Every Initialize method creates its element only while its
 * backing field is null, so a repeated call does nothing. Each element reads its ParentElement
 * from a field when it is created, so a row must exist before its cells and a cell before its
 * children. The row and cell methods keep that order by calling the child's method first and then
 * adding the filled field to their own collection.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using System.Linq.Expressions;
    public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogSummaryModel>
    {
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeCatalogTypeTextBoxGenElement()
        {
            // The null check makes this method idempotent, so a cell method can call it again
            // without creating a second label or re-running the node binding.
            if (this._lblCatalogTypeTextBoxGen == null)
            {
            // Registers the screen code that prefixes the label key below, so texts under that
            // code are available to the view.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
            // The text key ends with the string form of the catalog type value, so each catalog
            // type resolves to its own entry under the registered screen code. ValueNode is a
            // lambda and is read only when invoked, while the key is built right now from the
            // current model.
            this._lblCatalogTypeTextBoxGen = new MVCViewLabel("Marketplace.Tendering.BuyerCatalogType."+Model.CurrentCatalog.Value.CatalogType.Value.ToString()) { Controller = this, Id = "lblCatalogTypeTextBoxGen", ValueNode = () => Model.CurrentCatalog.Value.CatalogType, ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow4TdCell2,  };
            // The label text is the catalog type node itself, or null when either the current
            // catalog or its type has no value.
            this._lblCatalogTypeTextBoxGen.Text = Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogType.HasValue ? Model.CurrentCatalog.Value.CatalogType : null;
            // A format wrapper carries the argument values of a sentence. Each value is collected
            // with an empty element id, and a value with no content becomes an empty string. The
            // list is stored as JSON in the data-sentencevalues attribute, and any other kind of
            // text adds no attribute.
            if (this._lblCatalogTypeTextBoxGen.Text is StringFormatValueWrapper) {
                var sentenceVals = new List<object>();
                var val = this._lblCatalogTypeTextBoxGen.Text as StringFormatValueWrapper;
                foreach (var o in val.Values) {
                    sentenceVals.Add(new {
                        ElementId = string.Empty, 
                        ElementValue = o.HasValue ? o.Value : string.Empty});
                }
                this._lblCatalogTypeTextBoxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);
            }
            // Only a present and enabled node gets an identifier. The identifier is named after
            // this element's Id, which ties the model node to this label.
            if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogType != null && Model.CurrentCatalog.Value.CatalogType.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CatalogType);
                nodeId.Name = "lblCatalogTypeTextBoxGen";
                Model.CurrentCatalog.Value.CatalogType.NodeId = nodeId;
            }
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummaryRow6Element()
        {
            // The cell methods run before each Add, so each field is filled when it is added. The
            // order of the Add calls puts cell 1 before cell 2.
            if (_sumSummaryInfoTblCatalogSummaryTrRow6 == null)
            {
            this._sumSummaryInfoTblCatalogSummaryTrRow6 = new MVCViewTableRow { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trRow6", ParentElement = this._sumSummaryInfoTblCatalogSummary };
            this._sumSummaryInfoTblCatalogSummaryTrRow6.Cells = new MVCViewTableCellCollection();
            InitializeSummaryInfoCatalogSummaryRow6Cell1Element();
            this._sumSummaryInfoTblCatalogSummaryTrRow6.Cells.Add(this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1);
            InitializeSummaryInfoCatalogSummaryRow6Cell2Element();
            this._sumSummaryInfoTblCatalogSummaryTrRow6.Cells.Add(this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2);
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummaryRow6Cell1Element()
        {
            if (this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1 == null)
            {
            // The first cell of the row gets the Label class and holds the caption. The second
            // cell gets the Field class and holds the input.
            this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1 = new MVCViewTableCell { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trRow6_tdCell1", CssClass = "Label", ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow6 };
            this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeContractMainCategoryGenElement();
                       this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1.ChildElements.Add(this._lblContractMainCategoryGen);
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeContractMainCategoryGenElement()
        {
            if (this._lblContractMainCategoryGen == null)
            {
            // A single wrapper serves as help text, title and visible text, so all three show the
            // same caption.
            var helpText = new StringValueWrapper("Contract Main Category");
            
            this._lblContractMainCategoryGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogSummary.lblContractMainCategoryGen") { Controller = this, Id = "lblContractMainCategoryGen", ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell1,
              HelpText = helpText,
            Title = helpText, Text = helpText};
            // This is the same sentence-value step as for the catalog type label. It adds the
            // attribute only when the text is a format wrapper.
            if (this._lblContractMainCategoryGen.Text is StringFormatValueWrapper) {
                var sentenceVals = new List<object>();
                var val = this._lblContractMainCategoryGen.Text as StringFormatValueWrapper;
                foreach (var o in val.Values) {
                    sentenceVals.Add(new {
                        ElementId = string.Empty, 
                        ElementValue = o.HasValue ? o.Value : string.Empty});
                }
                this._lblContractMainCategoryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);
            }
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummaryRow6Cell2Element()
        {
            if (this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2 == null)
            {
            // The cell is created before the text box method runs, because the text box takes this
            // field as its parent.
            this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2 = new MVCViewTableCell { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trRow6_tdCell2", CssClass = "Field", ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow6 };
            this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMainCategoryTextBoxGenElement();
                       this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2.ChildElements.Add(this._txtMainCategoryTextBoxGen);
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeMainCategoryTextBoxGenElement()
        {
            if (this._txtMainCategoryTextBoxGen == null)
            {
            // The help text is empty, so the text box shows no help or title text of its own.
            var helpText = new StringValueWrapper("");
            
            // Value is read from the selected main category now, while ValueNode keeps a lambda to
            // the same node for later reads. MaxLength caps input at 200 characters.
            this._txtMainCategoryTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogSummary.txtMainCategoryTextBoxGen") { Controller = this, Id = "txtMainCategoryTextBoxGen", Name = "txtMainCategoryTextBoxGen", ValueNode = () => Model.CurrentCatalog.Value.SelectedMainCategory, ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow6TdCell2,
              HelpText = helpText,
            Title = helpText, Value = Model.CurrentCatalog.Value.SelectedMainCategory, MaxLength = 200};
            // The enabled check follows the catalog type label: a missing or disabled category
            // node gets no identifier.
            if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.SelectedMainCategory != null && Model.CurrentCatalog.Value.SelectedMainCategory.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.SelectedMainCategory);
                nodeId.Name = "txtMainCategoryTextBoxGen";
                Model.CurrentCatalog.Value.SelectedMainCategory.NodeId = nodeId;
            }
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummarySeparatorRowElement()
        {
            if (this._sumSummaryInfoTblCatalogSummaryTrSeparatorRow == null)
            {
            // The separator row gets no cell collection and no children; it only takes its place
            // under the summary table.
            this._sumSummaryInfoTblCatalogSummaryTrSeparatorRow = new MVCViewTableRow { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trSeparatorRow", ParentElement = this._sumSummaryInfoTblCatalogSummary };
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummaryRow7Element()
        {
            if (this._sumSummaryInfoTblCatalogSummaryTrRow7 == null)
            {
            // Row 7 holds a single cell, which is filled by the cell method before being added.
            this._sumSummaryInfoTblCatalogSummaryTrRow7 = new MVCViewTableRow { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trRow7", ParentElement = this._sumSummaryInfoTblCatalogSummary };
            this._sumSummaryInfoTblCatalogSummaryTrRow7.Cells = new MVCViewTableCellCollection();
            InitializeSummaryInfoCatalogSummaryRow7Cell1Element();
            this._sumSummaryInfoTblCatalogSummaryTrRow7.Cells.Add(this._sumSummaryInfoTblCatalogSummaryTrRow7TdCell1);
            }
        }
        /// <summary>
        /// Initializes and adds view element.
        /// </summary>
        public virtual void InitializeSummaryInfoCatalogSummaryRow7Cell1Element()
        {
            if (this._sumSummaryInfoTblCatalogSummaryTrRow7TdCell1 == null)
            {
            // A column span of 2 lets this one cell cover both the label and the field columns, so
            // the lots grid spans the full table width.
            this._sumSummaryInfoTblCatalogSummaryTrRow7TdCell1 = new MVCViewTableCell { Controller = this, Id = "sumSummaryInfo_tblCatalogSummary_trRow7_tdCell1", ParentElement = this._sumSummaryInfoTblCatalogSummaryTrRow7, ColumnSpan = new IntValueWrapper(2) };
            this._sumSummaryInfoTblCatalogSummaryTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The grid is initialized before it is added, so the child collection receives the
            // created grid element.
            InitializeSummaryLotsGridElement();
                       this._sumSummaryInfoTblCatalogSummaryTrRow7TdCell1.ChildElements.Add(this._grdSummaryLotsGrid);
                                  _sumSummaryInfoTblCatalogSummaryTrRow7TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #region Call Backs
        #endregion
        #region Event Handlers
        #endregion
        #region Model Group Action Delegates
        #endregion
        #region Local Methods
        #endregion
        #region Back and Navigate Methods
        #endregion
    }
}
