/*
 * Builds, on first request, part of the left-hand summary table of the comparative analysis edit
 * view as a tree of table rows, cells and spans: a description span, a lot row, a business
 * operation row and a comments row. Each Initialize method creates its element only while its
 * backing field is null, wires it to its parent field, calls the initializers of its children and
 * appends them, then registers itself with AddViewElementInstance under a fixed key. A parent must
 * assign its own field before calling its child initializers, because each child reads that field
 * as its ParentElement. Value spans take their text from the model, and label spans take a
 * constant wrapper.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;

using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {

        /// <summary>
        /// Initializes the instance of RequestDescription
        /// </summary>
        public virtual void InitializeRequestDescriptionElement()
        {

            // The null guard makes the method idempotent, so a second call neither rebuilds the
            // span nor registers the "RequestDescription" key again.
            if (_spnRequestDescription == null)
            {
                // The parent cell field is read here, so if this runs before that cell's field is
                // assigned, the span gets a null ParentElement.
                _spnRequestDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = "spnRequestDescription", CssClass = @"ResumeField", ParentElement =  _tblComparativeAnalysisResumeLeftSideTrDescriptionRowTdCell1 };
                // The model's property object itself becomes the text, not its unwrapped value,
                // and it is used only when it reports a value; otherwise Text is null.
                _spnRequestDescription.Text = Model.RequestDescription.HasValue ? Model.RequestDescription : null;
                // A null Text fails the type test, so an empty description never gets the
                // data-sentencevalues attribute.
                if (_spnRequestDescription.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object >();
                    var textToProcces = _spnRequestDescription.Text as StringFormatValueWrapper;
                    foreach (var text in textToProcces.Values)
                    {
                        // A value without content becomes an empty string rather than being
                        // dropped, so positions are kept. For example, values "A" and an empty one
                        // give [{KeyName:"",Value:"A"},{KeyName:"",Value:""}].
                        sentences.Add(new { KeyName = string.Empty, Value = text.HasValue ? text.Value : string.Empty });
                    }
                    // The list is serialized through the helper for use inside an HTML attribute,
                    // so the client can read the sentence values from the rendered span.
                    _spnRequestDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // The element is registered only after its text and attributes are set, so the
                // registered instance is complete when it is looked up by key.
                AddViewElementInstance("RequestDescription", _spnRequestDescription);
            }
        }
        /// <summary>
        /// Initializes the instance of LotRow
        /// </summary>
        public virtual void InitializeLotRowElement()
        {

            if (_trLotRow == null)
            {
                // Visibility is a delegate, so it reads the model each time it is evaluated rather
                // than once at construction. The && short-circuit means HasLots is read only after
                // a lot name is known to be present and to have a value.
                _trLotRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trLotRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedLotName != null && Model.SelectedLotName.HasValue && Model.HasLots.Value.Value), ParentElement =  _tblComparativeAnalysisResumeLeftSide };
                // The cell collection must exist before the child initializer's result is added to
                // it.
                _trLotRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, which the cell initializer
                // needs because it uses _trLotRow as its parent.
                InitializeLotRowCell1Element();
                _trLotRow.Cells.Add(_trLotRowTdCell1);
                AddViewElementInstance("LotRow", _trLotRow);
            }
        }
        /// <summary>
        /// Initializes the instance of trLotRowTdCell1
        /// </summary>
        public virtual void InitializeLotRowCell1Element()
        {

            if (_trLotRowTdCell1 == null)
            {
                // The cell is stored in its field before its children are built, because both
                // child spans take _trLotRowTdCell1 as their ParentElement.
                _trLotRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trLotRow_tdCell1", ParentElement =  _trLotRow };
                _trLotRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The label span is added before the value span, so the label renders first within
                // the cell.
                InitializeLotRowSpanElement();
                _trLotRowTdCell1.ChildElements.Add(_spnLotRowSpan);
                InitializeLotRowValueElement();
                _trLotRowTdCell1.ChildElements.Add(_spnLotRowValue);
                AddViewElementInstance("LotRowCell1", _trLotRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes the instance of LotRowSpan
        /// </summary>
        public virtual void InitializeLotRowSpanElement()
        {

            if (_spnLotRowSpan == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same constant label.
                StringValueWrapper spnLotRowSpanText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Selected Lot: ");
                // Unlike the value spans, this span passes a dotted key string to its constructor
                // rather than null.
                _spnLotRowSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ComparativeAnalysisEdit.spnLotRowSpan") { Controller = this, Id = "spnLotRowSpan", CssClass = @"ResumeLabel", ParentElement =  _trLotRowTdCell1, HelpText = spnLotRowSpanText, Title = spnLotRowSpanText, Text = spnLotRowSpanText };
                // The same sentence-values step as in the value spans runs here, keyed on the
                // runtime type of the label wrapper.
                if (_spnLotRowSpan.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object >();
                    var textToProcces = _spnLotRowSpan.Text as StringFormatValueWrapper;
                    foreach (var text in textToProcces.Values)
                    {
                        sentences.Add(new { KeyName = string.Empty, Value = text.HasValue ? text.Value : string.Empty });
                    }
                    _spnLotRowSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                AddViewElementInstance("LotRowSpan", _spnLotRowSpan);
            }
        }
        /// <summary>
        /// Initializes the instance of LotRowValue
        /// </summary>
        public virtual void InitializeLotRowValueElement()
        {

            if (_spnLotRowValue == null)
            {
                _spnLotRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = "spnLotRowValue", CssClass = @"ResumeField", ParentElement =  _trLotRowTdCell1 };
                // Like the description, the text is the model's lot-name object when it has a
                // value, and null otherwise; the lot row's visibility test uses the same HasValue
                // check.
                _spnLotRowValue.Text = Model.SelectedLotName.HasValue ? Model.SelectedLotName : null;
                if (_spnLotRowValue.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object >();
                    var textToProcces = _spnLotRowValue.Text as StringFormatValueWrapper;
                    foreach (var text in textToProcces.Values)
                    {
                        sentences.Add(new { KeyName = string.Empty, Value = text.HasValue ? text.Value : string.Empty });
                    }
                    _spnLotRowValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                AddViewElementInstance("LotRowValue", _spnLotRowValue);
            }
        }
        /// <summary>
        /// Initializes the instance of ComparativeAnalysisResumeLeftSideBusinessOperationRow
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeLeftSideBusinessOperationRowElement()
        {

            // The row is built once, and its cell is built through the nested initializer below.
            if (_tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow == null)
            {
                // Unlike the lot row, this row sets no IsVisible here.
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblComparativeAnalysisResumeLeftSide_trBusinessOperationRow", ParentElement =  _tblComparativeAnalysisResumeLeftSide };
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, which the cell requires for its
                // ParentElement.
                InitializeComparativeAnalysisResumeLeftSideBusinessOperationRowCell1Element();
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow.Cells.Add(_tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1);
                AddViewElementInstance("ComparativeAnalysisResumeLeftSideBusinessOperationRow", _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow);
            }
        }
        /// <summary>
        /// Initializes the instance of tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeLeftSideBusinessOperationRowCell1Element()
        {

            if (_tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1 == null)
            {
                // The cell is assigned before its children are built, because both spans use it as
                // their parent.
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblComparativeAnalysisResumeLeftSide_trBusinessOperationRow_tdCell1", ParentElement =  _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRow };
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The title span is added before the name span, which fixes their order inside the
                // cell.
                InitializeBusinessOperationTitleElement();
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1.ChildElements.Add(_spnBusinessOperationTitle);
                InitializeBusinessOperationNameElement();
                _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1.ChildElements.Add(_spnBusinessOperationName);
                AddViewElementInstance("ComparativeAnalysisResumeLeftSideBusinessOperationRowCell1", _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1);
            }
        }
        /// <summary>
        /// Initializes the instance of BusinessOperationTitle
        /// </summary>
        public virtual void InitializeBusinessOperationTitleElement()
        {

            if (_spnBusinessOperationTitle == null)
            {
                // One constant wrapper serves as HelpText, Title and Text of the label.
                StringValueWrapper spnBusinessOperationTitleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Business Operation: ");
                _spnBusinessOperationTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.ComparativeAnalysisEdit.spnBusinessOperationTitle") { Controller = this, Id = "spnBusinessOperationTitle", CssClass = @"ResumeLabel", ParentElement =  _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1, HelpText = spnBusinessOperationTitleText, Title = spnBusinessOperationTitleText, Text = spnBusinessOperationTitleText };
                if (_spnBusinessOperationTitle.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object >();
                    var textToProcces = _spnBusinessOperationTitle.Text as StringFormatValueWrapper;
                    foreach (var text in textToProcces.Values)
                    {
                        sentences.Add(new { KeyName = string.Empty, Value = text.HasValue ? text.Value : string.Empty });
                    }
                    _spnBusinessOperationTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                AddViewElementInstance("BusinessOperationTitle", _spnBusinessOperationTitle);
            }
        }
        /// <summary>
        /// Initializes the instance of BusinessOperationName
        /// </summary>
        public virtual void InitializeBusinessOperationNameElement()
        {

            if (_spnBusinessOperationName == null)
            {
                _spnBusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = "spnBusinessOperationName", CssClass = @"ResumeField", ParentElement =  _tblComparativeAnalysisResumeLeftSideTrBusinessOperationRowTdCell1 };
                // The text is the model's business operation name object when it has a value;
                // otherwise it is null, and the sentence-values step is skipped.
                _spnBusinessOperationName.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null;
                if (_spnBusinessOperationName.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object >();
                    var textToProcces = _spnBusinessOperationName.Text as StringFormatValueWrapper;
                    foreach (var text in textToProcces.Values)
                    {
                        sentences.Add(new { KeyName = string.Empty, Value = text.HasValue ? text.Value : string.Empty });
                    }
                    _spnBusinessOperationName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                AddViewElementInstance("BusinessOperationName", _spnBusinessOperationName);
            }
        }
        /// <summary>
        /// Initializes the instance of CommentsRow
        /// </summary>
        public virtual void InitializeCommentsRowElement()
        {

            if (_trCommentsRow == null)
            {
                // This row sets no IsVisible here, unlike the lot row.
                _trCommentsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trCommentsRow", ParentElement =  _tblComparativeAnalysisResumeLeftSide };
                _trCommentsRow.Cells = new MVCViewTableCellCollection();
                // The row is assigned before this call, so the cell created there gets
                // _trCommentsRow as its parent.
                InitializeCommentsRowCell1Element();
                _trCommentsRow.Cells.Add(_trCommentsRowTdCell1);
                AddViewElementInstance("CommentsRow", _trCommentsRow);
            }
        }
        /// <summary>
        /// Initializes the instance of trCommentsRowTdCell1
        /// </summary>
        public virtual void InitializeCommentsRowCell1Element()
        {

            if (_trCommentsRowTdCell1 == null)
            {
                // The cell is stored before the title and value initializers run, because those
                // spans are expected to read this field as their parent.
                _trCommentsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trCommentsRow_tdCell1", ParentElement =  _trCommentsRow };
                _trCommentsRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The comments title is initialized and appended first, then the comments value,
                // so the cell holds them in that order.
                InitializeCommentsTitleElement();
                _trCommentsRowTdCell1.ChildElements.Add(_spnCommentsTitle);
                InitializeCommentsValueElement();
                _trCommentsRowTdCell1.ChildElements.Add(_spnCommentsValue);
                // The cell is registered only after both child spans have been appended.
                AddViewElementInstance("CommentsRowCell1", _trCommentsRowTdCell1);
            }
        }
    }
}
