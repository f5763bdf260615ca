/*
 * Partial controller code that builds part of the comparative analysis summary grid as lazily
 * created view elements: the ceiling and sales total spans, the cell holding the sales span, and
 * the second grid row with its empty cell and its awarded ceiling header. Each initializer creates
 * its element only while the backing field is still null, then registers it by name. A parent
 * assigns its own field before calling its children's initializers, so each child can take that
 * field as its ParentElement. Visibility and values are bound to model nodes through delegates, so
 * they are read when the view is rendered rather than when it is built.
 */
#region Using
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.MasterPages;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BusinessItemLibrary.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated: ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        #region Methods
        /// <summary>
        /// Initializes the Html {b}spnTotalICVCeiling{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TextBox{/b}.
        /// </remarks>
        public virtual void InitializeTotalICVCeilingElement()
        {
            // The null check lets this method be called many times, for example by a parent cell
            // and again directly, while building and registering the span only once.
            if (this._spnTotalICVCeiling == null)
            {
                // ValueNode is a lambda and is only evaluated later, so it reads whatever
                // TotalICVCeiling node the model holds at that moment; ParentElement is copied
                // now, so the ceiling cell must already exist for the link to be set.
                this._spnTotalICVCeiling = new MVCViewSpan() {Controller = this, Id = "spnTotalICVCeiling", ValueNode = (Func<INode>)(() => { return Model.ComparativeAnalysisResume.Value.TotalICVCeiling;}), CssClass = "ComparativeAnalysisResumeGlobalGridSpan", ParentElement = this._tdTotalICVCeilingCell};
                // Text stays null when the resume is absent or the ceiling total has no value, so
                // an empty resume renders an empty span instead of failing here.
                this._spnTotalICVCeiling.Text = Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalICVCeiling.HasValue ? Model.ComparativeAnalysisResume.Value.TotalICVCeiling : null;
                // Only a format wrapper carries separate sentence values; any other text is left
                // without the data-sentencevalues attribute.
                if (this._spnTotalICVCeiling.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textWrapper = this._spnTotalICVCeiling.Text as StringFormatValueWrapper;
                    foreach (var sentence in textWrapper.Values)
                    {
                        // Each value becomes an object with an empty key, and a value without
                        // HasValue is written as an empty string; a wrapper with two values, the
                        // first set to 12 and the second unset, yields two entries with values 12
                        // and empty.
                        sentenceValues.Add(new { key=string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into a form meant for an HTML
                    // attribute, so the rendered span carries its format values for use on the
                    // page.
                    this._spnTotalICVCeiling.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node identifier is attached only when the resume exists, the ceiling node is
                // not null and the node is enabled; disabled or missing nodes get no NodeId from
                // this method.
                if(Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalICVCeiling != null && Model.ComparativeAnalysisResume.Value.TotalICVCeiling.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the span's Id, which
                    // ties this enabled node to the spnTotalICVCeiling element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.TotalICVCeiling);
                    nodeIdentifier.Name = "spnTotalICVCeiling";
                    Model.ComparativeAnalysisResume.Value.TotalICVCeiling.NodeId = nodeIdentifier;
                }
                // The instance is registered under TotalICVCeiling, without the spn prefix used in
                // the element Id.
                this.AddViewElementInstance("TotalICVCeiling", this._spnTotalICVCeiling);
            }
        }
        /// <summary>
        /// Initializes the Html {b}tdTotalICVSalesCell{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TableCell{/b}.
        /// </remarks>
        public virtual void InitializeTotalICVSalesCellElement()
        {
            if (this._tdTotalICVSalesCell == null)
            {
                // The cell is assigned to its field before its child is built, because the child's
                // initializer reads this field as its ParentElement.
                this._tdTotalICVSalesCell = new MVCViewTableCell() {Controller = this, Id = "tdTotalICVSalesCell", CssClass = "ComparativeAnalysisResumeGlobalGridLabel", ParentElement = this._trComparativeAnalysisResumeGlobalGridRow1};
                // The delegate is evaluated at render time, so the cell is shown only while
                // ShowSalesPrice holds true; false or no value hides it.
                this._tdTotalICVSalesCell.IsVisible = new DelegateValueWrapper<bool?>(delegate () {return Model.ShowSalesPrice.Value == true;});
                
                // The collection is created before the child is added, so Add below has a list to
                // write into.
                this._tdTotalICVSalesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the sales span already exists, this call does nothing and the existing span,
                // with whatever parent it was given, is added as it is.
                InitializeTotalICVSalesElement();
                this._tdTotalICVSalesCell.ChildElements.Add(this._spnTotalICVSales);
                this.AddViewElementInstance("TotalICVSalesCell", this._tdTotalICVSalesCell);
            }
        }
        /// <summary>
        /// Initializes the Html {b}spnTotalICVSales{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TextBox{/b}.
        /// </remarks>
        public virtual void InitializeTotalICVSalesElement()
        {
            if (this._spnTotalICVSales == null)
            {
                // Same pattern as the ceiling span, bound to TotalICVSales and parented to the
                // sales cell assigned just before this call.
                this._spnTotalICVSales = new MVCViewSpan() {Controller = this, Id = "spnTotalICVSales", ValueNode = (Func<INode>)(() => { return Model.ComparativeAnalysisResume.Value.TotalICVSales;}), CssClass = "ComparativeAnalysisResumeGlobalGridSpan", ParentElement = this._tdTotalICVSalesCell};
                this._spnTotalICVSales.Text = Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalICVSales.HasValue ? Model.ComparativeAnalysisResume.Value.TotalICVSales : null;
                if (this._spnTotalICVSales.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textWrapper = this._spnTotalICVSales.Text as StringFormatValueWrapper;
                    foreach (var sentence in textWrapper.Values)
                    {
                        sentenceValues.Add(new { key=string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                    }
                    this._spnTotalICVSales.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The sales node gets an identifier named spnTotalICVSales under the same three
                // conditions that apply to the ceiling node.
                if(Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalICVSales != null && Model.ComparativeAnalysisResume.Value.TotalICVSales.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.TotalICVSales);
                    nodeIdentifier.Name = "spnTotalICVSales";
                    Model.ComparativeAnalysisResume.Value.TotalICVSales.NodeId = nodeIdentifier;
                }
                // The span is registered as TotalICVSales, separate from its containing cell's
                // TotalICVSalesCell entry.
                this.AddViewElementInstance("TotalICVSales", this._spnTotalICVSales);
            }
        }
        /// <summary>
        /// Initializes the Html {b}trComparativeAnalysisResumeGlobalGridRow2{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TableRow{/b}.
        /// </remarks>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow2Element()
        {
            if (this._trComparativeAnalysisResumeGlobalGridRow2 == null)
            {
                // The row is parented to the global grid table field, which must already be set
                // for that link to be made.
                this._trComparativeAnalysisResumeGlobalGridRow2 = new MVCViewTableRow() {Controller = this, Id = "trComparativeAnalysisResumeGlobalGridRow2", CssClass = "ComparativeAnalysisResumeGlobalGridRow", ParentElement = this._tblComparativeAnalysisResumeGlobalGrid};
                // The whole second row, and so every cell in it, is hidden unless ShowCeilingPrice
                // holds true when the row is rendered.
                this._trComparativeAnalysisResumeGlobalGridRow2.IsVisible = new DelegateValueWrapper<bool?>(delegate () {return Model.ShowCeilingPrice.Value == true;});
                
                // Cells are added in call order, so the row reads left to right as the empty cell,
                // the awarded value header and the ceiling value cell.
                this._trComparativeAnalysisResumeGlobalGridRow2.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs right before its Add, so the field passed to Add has
                // been set whenever that initializer creates it.
                InitializeComparativeAnalysisResumeGlobalGridRow2EmptyCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow2.Cells.Add(this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell);
                InitializeTotalAwardValueHeaderElement();
                this._trComparativeAnalysisResumeGlobalGridRow2.Cells.Add(this._tdTotalAwardValueHeader);
                InitializeTotalCeilingValueCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow2.Cells.Add(this._tdTotalCeilingValueCell);
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow2", this._trComparativeAnalysisResumeGlobalGridRow2);
            }
        }
        /// <summary>
        /// Initializes the Html {b}trComparativeAnalysisResumeGlobalGridRow2_tdEmptyCell{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TableCell{/b}.
        /// </remarks>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow2EmptyCellElement()
        {
            if (this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell == null)
            {
                // This cell has no children and no bound value; it fills the leading columns of
                // the row.
                this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell = new MVCViewTableCell() {Controller = this, Id = "trComparativeAnalysisResumeGlobalGridRow2_tdEmptyCell", CssClass = "EmptyCell", ParentElement = this._trComparativeAnalysisResumeGlobalGridRow2};
                // A span of two columns means this cell stands in for two columns of the grid.
                this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell.ColumnSpan = new IntValueWrapper(2);
                this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow2EmptyCell", this._trComparativeAnalysisResumeGlobalGridRow2TdEmptyCell);
            }
        }
        /// <summary>
        /// Initializes the Html {b}tdTotalAwardValueHeader{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.TableCell{/b}.
        /// </remarks>
        public virtual void InitializeTotalAwardValueHeaderElement()
        {
            if (this._tdTotalAwardValueHeader == null)
            {
                // The header cell is parented to the second row, which is assigned before this
                // method is called from the row initializer.
                this._tdTotalAwardValueHeader = new MVCViewTableCell() {Controller = this, Id = "tdTotalAwardValueHeader", CssClass = "ComparativeAnalysisResumeGlobalGridField", ParentElement = this._trComparativeAnalysisResumeGlobalGridRow2};
                this._tdTotalAwardValueHeader.ColumnSpan = new IntValueWrapper(2);
                this._tdTotalAwardValueHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label span is built after the cell field is set, so the span's ParentElement
                // points at this header cell.
                InitializeTotalAwardValueHeaderSpanElement();
                this._tdTotalAwardValueHeader.ChildElements.Add(this._spnTotalAwardValueHeaderSpan);
                this._tdTotalAwardValueHeader.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this.AddViewElementInstance("TotalAwardValueHeader", this._tdTotalAwardValueHeader);
            }
        }
        /// <summary>
        /// Initializes the Html {b}spnTotalAwardValueHeaderSpan{/b} element.
        /// </summary>
        /// <remarks>
        /// The generated element is of type {b}System.Web.UI.WebControls.Literal{/b}.
        /// </remarks>
        public virtual void InitializeTotalAwardValueHeaderSpanElement()
        {
            if (this._spnTotalAwardValueHeaderSpan == null)
            {
                // One wrapper holds the fixed English label and is shared as help text, title and
                // display text.
                StringValueWrapper labelWrapper = new StringValueWrapper("Total Awarded Ceiling Price:");
                // The span is constructed with a dotted key built from the business line, page and
                // element names, alongside the fixed label text.
                this._spnTotalAwardValueHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnTotalAwardValueHeaderSpan") {Controller = this, Id = "spnTotalAwardValueHeaderSpan", CssClass = "ComparativeAnalysisResumeGlobalGridFieldSpan", ParentElement = this._tdTotalAwardValueHeader, HelpText = labelWrapper, Title = labelWrapper, Text = labelWrapper};
                // This is the same check used for the value spans; the branch runs only if the
                // label wrapper is a StringFormatValueWrapper.
                if (this._spnTotalAwardValueHeaderSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textWrapper = this._spnTotalAwardValueHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var sentence in textWrapper.Values)
                    {
                        sentenceValues.Add(new { key=string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                    }
                    this._spnTotalAwardValueHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label span is registered as TotalAwardValueHeaderSpan so it can be looked up
                // separately from its header cell.
                this.AddViewElementInstance("TotalAwardValueHeaderSpan", this._spnTotalAwardValueHeaderSpan);
            }
        }
        #endregion
    }
}
