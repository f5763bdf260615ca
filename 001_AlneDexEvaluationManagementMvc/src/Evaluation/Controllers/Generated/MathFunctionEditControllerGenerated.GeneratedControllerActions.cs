/*
 * Builds on demand part of a tree of view elements for an edit form: rows 3, 4, 5 and 6 and a
 * separator row under the table held in _tblRenderElement, each with a single cell, and most cells
 * holding one label, text area or grid. Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates the element, ties it to this controller and its
 * parent field, stores it, and then calls its child's initializer before adding that child.
 * Calling a row initializer therefore builds the whole branch below it. _tblRenderElement is only
 * read here, so it must be set beforehand or each row gets a null parent.
 */
#region [ Used Namespaces ]

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditional;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridElements;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcResources.AppCode.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Remit.Bundling;
using Fenlalio.CommonLibrary.Helpers;

#endregion

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    ///   MathFunctionEditControllerGenerated Class
    /// </summary>
    /// <remarks>
    ///   Responsible for the displaying of elements for the EvaluationManagement.Evaluation.MathFunctionEdit view.<br />
    ///   You can use this class to create and access any element you want.<br />
    ///   Use the initialize methods to crate and configure an element.<br />
    ///   Please, call MVCControllerBase.InitializeElement() or MVCViewElement.Initialize() before trying to access the element
    ///   .<br />
    /// </remarks>
    public abstract partial class MathFunctionEditControllerGenerated : EvaluationManagementControllerBase<MathFunctionEditModel>
    {
        #region Generated Controller Actions

        /// <summary>
        ///   Initializes the tblRenderElement_trRow3 element
        /// </summary>
        public virtual void InitializeRenderElementRow3Element()
        {
            // The null guard makes repeated calls return without rebuilding the row or adding its
            // cell a second time, so the Cells collection never receives duplicates from this
            // method.
            if (_tblRenderElementTrRow3 != null)
                return;

            var element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow3";
            element.ParentElement = _tblRenderElement;

            // The row is stored before its cell is built because
            // InitializeRenderElementRow3Cell1Element reads _tblRenderElementTrRow3 as the cell's
            // parent; storing it later would leave the cell with a null ParentElement.
            _tblRenderElementTrRow3 = element;

            _tblRenderElementTrRow3.Cells = new MVCViewTableCellCollection();

            // If the cell field was already set, its initializer returns early and the existing
            // cell is added here with its earlier ParentElement left unchanged.
            InitializeRenderElementRow3Cell1Element();
            _tblRenderElementTrRow3.Cells.Add(_tblRenderElementTrRow3TdCell1);
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow3_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow3Cell1Element()
        {
            if (_tblRenderElementTrRow3TdCell1 != null)
                return;

            var element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow3_tdCell1";
            element.ParentElement = _tblRenderElementTrRow3;

            // The span of 3 makes this single cell cover the full width of a three-column table
            // layout; it is assigned again after the child is added, with the same value, so the
            // cell ends with a span of 3 either way.
            element.ColumnSpan = new IntValueWrapper(3);

            // Stored before InitializeFormulaElement runs, since that method uses this field as
            // the label's ParentElement.
            _tblRenderElementTrRow3TdCell1 = element;

            _tblRenderElementTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeFormulaElement();
            _tblRenderElementTrRow3TdCell1.ChildElements.Add(_lblFormula);
            _tblRenderElementTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
        }

        /// <summary>
        ///   Initializes the lblFormula element
        /// </summary>
        public virtual void InitializeFormulaElement()
        {
            if (_lblFormula != null)
                return;

            // One wrapper is passed to HelpText, Title and Text, so tooltip, title and visible
            // text all start from the string "Formula".
            var text = new StringValueWrapper("Formula");

            // The constructor argument joins the view path with the element id, matching the Id
            // set two lines below.
            var label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionEdit.lblFormula");
            label.Controller = this;
            label.Id = "lblFormula";
            label.CssClass = "Bold";
            label.ParentElement = _tblRenderElementTrRow3TdCell1;
            label.HelpText = text;

            label.Title = text;
            label.Text = text;

            _lblFormula = label;

            // This branch runs only when Text holds a StringFormatValueWrapper. It emits one
            // {Type, Value} object per format value, using an empty string where a value has no
            // HasValue, and serializes the list into the data-sentencevalues attribute; for
            // example two values with the second unset give
            // [{Type:"",Value:v1},{Type:"",Value:""}].
            if (_lblFormula.Text is StringFormatValueWrapper)
            {
                var data = new List<object>();
                var formatText = _lblFormula.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                    data.Add(new {Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                _lblFormula.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow4 element
        /// </summary>
        public virtual void InitializeRenderElementRow4Element()
        {
            if (_tblRenderElementTrRow4 != null)
                return;

            var element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow4";
            element.ParentElement = _tblRenderElement;

            // Assigned before the cell initializer for the same reason as row 3: the cell reads
            // this field as its parent.
            _tblRenderElementTrRow4 = element;

            _tblRenderElementTrRow4.Cells = new MVCViewTableCellCollection();

            InitializeRenderElementRow4Cell1Element();
            _tblRenderElementTrRow4.Cells.Add(_tblRenderElementTrRow4TdCell1);
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow4_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow4Cell1Element()
        {
            if (_tblRenderElementTrRow4TdCell1 != null)
                return;

            var element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow4_tdCell1";
            element.ParentElement = _tblRenderElementTrRow4;

            element.ColumnSpan = new IntValueWrapper(3);

            // Stored before InitializeFormulaDescriptionElement, which reads it as the text area's
            // ParentElement.
            _tblRenderElementTrRow4TdCell1 = element;

            _tblRenderElementTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeFormulaDescriptionElement();
            _tblRenderElementTrRow4TdCell1.ChildElements.Add(_txaFormulaDescription);
            _tblRenderElementTrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
        }

        /// <summary>
        ///   Initializes the txaFormulaDescription element
        /// </summary>
        /// <remarks>
        ///   Initiliaze a MVCViewTextArea element
        /// </remarks>
        public virtual void InitializeFormulaDescriptionElement()
        {
            if (_txaFormulaDescription != null)
                return;

            // The empty string leaves the text area's HelpText and Title blank; unlike the labels,
            // no Text is assigned here.
            var text = new StringValueWrapper("");

            var textArea = new MVCViewTextArea("EvaluationManagement.Evaluation.MathFunctionEdit.txaFormulaDescription");
            textArea.Controller = this;
            textArea.Id = "txaFormulaDescription";
            textArea.Name = @"txaFormulaDescription";
            textArea.CssClass = "Bold";
            // A 100% width fills the containing cell, which spans all three columns.
            textArea.Width = new Unit("100%");
            textArea.ParentElement = _tblRenderElementTrRow4TdCell1;
            textArea.HelpText = text;

            textArea.Title = text;
            // Five visible rows of text; the value is wrapped in a ShortValueWrapper, as the Rows
            // property takes that type.
            textArea.Rows = new ShortValueWrapper(5);

            _txaFormulaDescription = textArea;
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trSeparator element
        /// </summary>
        public virtual void InitializeRenderElementSeparatorElement()
        {
            // The separator row follows the same lazy pattern, but its cell carries no content.
            if (_tblRenderElementTrSeparator != null)
                return;

            var element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trSeparator";
            element.ParentElement = _tblRenderElement;

            _tblRenderElementTrSeparator = element;

            _tblRenderElementTrSeparator.Cells = new MVCViewTableCellCollection();

            InitializeRenderElementSeparatorCell1Element();
            _tblRenderElementTrSeparator.Cells.Add(_tblRenderElementTrSeparatorTdCell1);
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trSeparator_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementSeparatorCell1Element()
        {
            // Unlike the other cells, this one gets no ChildElements collection and no ColumnSpan,
            // so it stays empty and uses whatever span the element type defaults to.
            if (_tblRenderElementTrSeparatorTdCell1 != null)
                return;

            var element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trSeparator_tdCell1";
            element.ParentElement = _tblRenderElementTrSeparator;
            // Storing the cell is the last step, as there is no child initializer that needs it as
            // a parent.
            _tblRenderElementTrSeparatorTdCell1 = element;
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow5 element
        /// </summary>
        public virtual void InitializeRenderElementRow5Element()
        {
            if (_tblRenderElementTrRow5 != null)
                return;

            var element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow5";
            element.ParentElement = _tblRenderElement;

            // Stored before InitializeRenderElementRow5Cell1Element so the cell's ParentElement
            // resolves to this row.
            _tblRenderElementTrRow5 = element;

            _tblRenderElementTrRow5.Cells = new MVCViewTableCellCollection();

            InitializeRenderElementRow5Cell1Element();
            _tblRenderElementTrRow5.Cells.Add(_tblRenderElementTrRow5TdCell1);
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow5_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow5Cell1Element()
        {
            if (_tblRenderElementTrRow5TdCell1 != null)
                return;

            var element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow5_tdCell1";
            element.ParentElement = _tblRenderElementTrRow5;

            element.ColumnSpan = new IntValueWrapper(3);

            // Must be set before InitializeVariablesConfigElement, which reads it as the label's
            // parent.
            _tblRenderElementTrRow5TdCell1 = element;

            _tblRenderElementTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeVariablesConfigElement();
            _tblRenderElementTrRow5TdCell1.ChildElements.Add(_lblVariablesConfig);
            _tblRenderElementTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
        }

        /// <summary>
        ///   Initializes the lblVariablesConfig element
        /// </summary>
        public virtual void InitializeVariablesConfigElement()
        {
            if (_lblVariablesConfig != null)
                return;

            // Shared by HelpText, Title and Text, as with the formula label.
            var text = new StringValueWrapper("Variables Configuration");

            var label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionEdit.lblVariablesConfig");
            label.Controller = this;
            label.Id = "lblVariablesConfig";
            label.CssClass = "Bold";
            label.ParentElement = _tblRenderElementTrRow5TdCell1;
            label.HelpText = text;

            label.Title = text;
            label.Text = text;

            _lblVariablesConfig = label;

            // Runs only when Text is a StringFormatValueWrapper; unset format values become empty
            // strings in the JSON placed in data-sentencevalues.
            if (_lblVariablesConfig.Text is StringFormatValueWrapper)
            {
                var data = new List<object>();
                var formatText = _lblVariablesConfig.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                    data.Add(new {Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                _lblVariablesConfig.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow6 element
        /// </summary>
        public virtual void InitializeRenderElementRow6Element()
        {
            if (_tblRenderElementTrRow6 != null)
                return;

            var element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow6";
            element.ParentElement = _tblRenderElement;

            // Assigned before the cell initializer so that cell can use this row as its parent.
            _tblRenderElementTrRow6 = element;

            _tblRenderElementTrRow6.Cells = new MVCViewTableCellCollection();

            InitializeRenderElementRow6Cell1Element();
            _tblRenderElementTrRow6.Cells.Add(_tblRenderElementTrRow6TdCell1);
        }

        /// <summary>
        ///   Initializes the tblRenderElement_trRow6_tdCell1 element
        /// </summary>
        public virtual void InitializeRenderElementRow6Cell1Element()
        {
            if (_tblRenderElementTrRow6TdCell1 != null)
                return;

            var element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = "tblRenderElement_trRow6_tdCell1";
            element.ParentElement = _tblRenderElementTrRow6;

            element.ColumnSpan = new IntValueWrapper(3);

            // Stored before InitializeVariablesGridElement is called, so that initializer can read
            // this cell through _tblRenderElementTrRow6TdCell1.
            _tblRenderElementTrRow6TdCell1 = element;

            _tblRenderElementTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeVariablesGridElement();
            // Adds whatever _grdVariablesGrid holds once its initializer has returned; if that
            // field were still null, a null entry would be added to ChildElements.
            _tblRenderElementTrRow6TdCell1.ChildElements.Add(_grdVariablesGrid);
            _tblRenderElementTrRow6TdCell1.ColumnSpan = new IntValueWrapper(3);
        }

        #endregion
    }
}
