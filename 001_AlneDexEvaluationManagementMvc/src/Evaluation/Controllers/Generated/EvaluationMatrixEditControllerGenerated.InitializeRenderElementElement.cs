/*
 * Builds, on first use, a tree of view elements for the evaluation matrix edit form: a root table
 * with a title row and content rows, where the first content row holds a "General Data" field set
 * wrapping an inner table whose evaluation-system row has label and field cells. Each initializer
 * creates its element only while its backing field is null and takes its ParentElement from the
 * parent's field. It then calls each child initializer and adds that child's field to its own
 * collection, in order. The chain therefore has to run top down from
 * InitializeRenderElementElement, which registers the finished root table under the key
 * "RenderElement".
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.ColumnTypes;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.ReferenceData.Mvc.Elements;
using Fenlalio.CommonLibrary.Infrastructure.Security.Services;
using Fenlalio.CommonLibrary.UOW;
using Fenlalio.BI.MvcLib.Actions.Ajax;
using Fenlalio.CommonLibrary.MvcLib.PageModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers.TreeModel;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {
        /// <summary>
        /// Every initializer is virtual, so a derived controller can replace how any node is built;
        /// the parent still adds whatever its child field holds once the child initializer returns.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // The null guard makes repeated calls do nothing, so the tree is built and registered
            // at most once per controller instance.
            if(this._tblRenderElement == null)
            {
                // ParentElement is read from the outer form cell's field at this moment; if that
                // field is still null, the table keeps a null parent, because the guard stops any
                // rebuild.
                this._tblRenderElement = new MVCViewTable()
                {
                Controller = this,
				Id = @"tblRenderElement",
				CssClass = @"Form",
				ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1
				};
                
                // A fresh collection is assigned before any child is added; the rows go in as
                // title, 1, 2, in the order of the Add calls below.
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRowTitleElement();
				// The child field is read only after its initializer has assigned it, so each
				// initializer call must come before the matching Add.
				_tblRenderElement.ChildElements.Add(this._tblRenderElementTrRowTitle);
                InitializeRenderElementRow1Element();
				_tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
                InitializeRenderElementRow2Element();
				_tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow2);
                // Registration sits inside the guard, so the key "RenderElement" is added only on
                // the first build.
                this.AddViewElementInstance("RenderElement", this._tblRenderElement);
            }
        }
        /// <summary>
        /// Rows keep their children in Cells rather than ChildElements, unlike tables, cells and
        /// field sets.
        /// </summary>
        public virtual void InitializeRenderElementRowTitleElement()
        {
            if(this._tblRenderElementTrRowTitle == null)
            {
                this._tblRenderElementTrRowTitle = new MVCViewTableRow()
                {
                Controller = this,
				Id = @"tblRenderElement_trRowTitle",
				ParentElement = this._tblRenderElement
				};
                
                _tblRenderElementTrRowTitle.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRowTitleCell1Element();
				_tblRenderElementTrRowTitle.Cells.Add(this._tblRenderElementTrRowTitleTdCell1);
            }
        }
        public virtual void InitializeRenderElementRowTitleCell1Element()
        {
            if(this._tblRenderElementTrRowTitleTdCell1 == null)
            {
                // This cell carries the "PageTitle" class and holds only the title span.
                this._tblRenderElementTrRowTitleTdCell1 = new MVCViewTableCell()
                {
                Controller = this,
				Id = @"tblRenderElement_trRowTitle_tdCell1",
				CssClass = @"PageTitle",
				ParentElement = this._tblRenderElementTrRowTitle
				};
                
                _tblRenderElementTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRowTitleCell1PageTitleElement();
				_tblRenderElementTrRowTitleTdCell1.ChildElements.Add(this._tblRenderElementTrRowTitleTdCell1SpnPageTitle);
            }
        }
        public virtual void InitializeRenderElementRowTitleCell1PageTitleElement()
        {
            if(this._tblRenderElementTrRowTitleTdCell1SpnPageTitle == null)
            {
                // Help text and tooltip both come from the perspective placeholder helpers, keyed
                // by "Title".
                this._tblRenderElementTrRowTitleTdCell1SpnPageTitle = new MVCViewSpan()
                {
                Controller = this,
				Id = @"tblRenderElement_trRowTitle_tdCell1_spnPageTitle",
				ParentElement = this._tblRenderElementTrRowTitleTdCell1,
				HelpText = InitializePerspectivePlaceholderHelpText("Title"),
				Title = InitializePerspectivePlaceholderToolTip("Title")
				};
                
                // Text is set after construction because the helper receives the span itself, and
                // the field is not yet assigned while its object initializer runs.
                _tblRenderElementTrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", this._tblRenderElementTrRowTitleTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", this._tblRenderElementTrRowTitleTdCell1SpnPageTitle);
            }
        }
        public virtual void InitializeRenderElementRow1Element()
        {
            if(this._tblRenderElementTrRow1 == null)
            {
                this._tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                Controller = this,
				Id = @"tblRenderElement_trRow1",
				ParentElement = this._tblRenderElement
				};
                
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
				_tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
        }
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(this._tblRenderElementTrRow1TdCell1 == null)
            {
                // This cell has no CssClass and holds only the General Data field set.
                this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                Controller = this,
				Id = @"tblRenderElement_trRow1_tdCell1",
				ParentElement = this._tblRenderElementTrRow1
				};
                
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralDataP2GenElement();
				_tblRenderElementTrRow1TdCell1.ChildElements.Add(this._fdsGeneralDataP2Gen);
            }
        }
        public virtual void InitializeGeneralDataP2GenElement()
        {
            if(this._fdsGeneralDataP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "General Data" text.
                var sGeneralDataP2GenTitleHelpTextStringValueWrapper = new StringValueWrapper("General Data");
                // The constructor key names the field set; the SentenceCode below is the same key
                // with ".ScreenElementHelpText" appended.
                this._fdsGeneralDataP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationMatrixEdit.fdsGeneralDataP2Gen")
                {
                Controller = this,
				Id = @"fdsGeneralDataP2Gen",
				ParentElement = this._tblRenderElementTrRow1TdCell1,
				HelpText = sGeneralDataP2GenTitleHelpTextStringValueWrapper,
				Title = sGeneralDataP2GenTitleHelpTextStringValueWrapper,
				Legend = sGeneralDataP2GenTitleHelpTextStringValueWrapper
                };
                _fdsGeneralDataP2Gen.SentenceCode="EvaluationManagement.Evaluation.EvaluationMatrixEdit.fdsGeneralDataP2Gen.ScreenElementHelpText";
                _fdsGeneralDataP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralDataP2GenGeneralDataTableElement();
				_fdsGeneralDataP2Gen.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTable);
            }
        }
        public virtual void InitializeGeneralDataP2GenGeneralDataTableElement()
        {
            if(this._fdsGeneralDataP2GenTblGeneralDataTable == null)
            {
                // The inner table uses the same "Form" class as the root table and sits inside the
                // field set.
                this._fdsGeneralDataP2GenTblGeneralDataTable = new MVCViewTable()
                {
                Controller = this,
				Id = @"fdsGeneralDataP2Gen_tblGeneralDataTable",
				CssClass = @"Form",
				ParentElement = this._fdsGeneralDataP2Gen
				};
                
                // The evaluation-system row is added before Row1, so it comes first in the inner
                // table's children.
                _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemElement();
				_fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem);
                InitializeGeneralDataP2GenGeneralDataTableRow1Element();
				_fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1);
            }
        }
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemElement()
        {
            if(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem == null)
            {
                // IsVisible wraps a delegate rather than a fixed value, so the visibility check
                // runs against the current Model whenever it is read. The row is visible only when
                // DisplayEvaluationSystemRow has a value whose own Value is true; the &&
                // short-circuits, so an absent value yields false without reading .Value.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem = new MVCViewTableRow()
                {
                Controller = this,
				Id = @"fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayEvaluationSystemRow.HasValue && Model.DisplayEvaluationSystemRow.Value.Value == true),ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTable
				};
                
                // The three cells are added in the order label, field, third cell.
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells = new MVCViewTableCellCollection();
                InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell1Element();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1);
                InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell2Element();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2);
                InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell3Element();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3);
            }
        }
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell1Element()
        {
            if(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 == null)
            {
                // The "Label" class marks this cell as the caption column of the row.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 = new MVCViewTableCell()
                {
                Controller = this,
				Id = @"fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell1",
				CssClass = @"Label",
				ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem
				};
                
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvaluationSystemGenElement();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.ChildElements.Add(this._lblEvaluationSystemGen);
            }
        }
        public virtual void InitializeEvaluationSystemGenElement()
        {
            if(this._lblEvaluationSystemGen == null)
            {
                // As with the field set, one wrapper feeds HelpText, Title and Text, all set to
                // "Evaluation System".
                var sEvaluationSystemGenTitleHelpTextStringValueWrapper = new StringValueWrapper("Evaluation System");
                this._lblEvaluationSystemGen = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationMatrixEdit.lblEvaluationSystemGen")
                {
                Controller = this,
				Id = @"lblEvaluationSystemGen",
				ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1,
				HelpText = sEvaluationSystemGenTitleHelpTextStringValueWrapper,
				Title = sEvaluationSystemGenTitleHelpTextStringValueWrapper,
				Text = sEvaluationSystemGenTitleHelpTextStringValueWrapper
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type, this block is skipped and
                // the label gets no such attribute.
                if (_lblEvaluationSystemGen.Text is StringFormatValueWrapper)
                {
                    var sFormatedValues = new List<object>();
                    var wrapper = _lblEvaluationSystemGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, kept in the same order as
                    // wrapper.Values.
                    foreach (var value in wrapper.Values)
                    {
                        // A value without content becomes an empty string, and Key is always
                        // empty. For example, values holding 5 and nothing give
                        // [{Key:"",Value:5},{Key:"",Value:""}].
                        sFormatedValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored as data-sentencevalues on the label.
                    _lblEvaluationSystemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sFormatedValues);
                }
            }
        }
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell2Element()
        {
            if(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 == null)
            {
                // The "Field" class marks this as the input column beside the label cell.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 = new MVCViewTableCell()
                {
                Controller = this,
				Id = @"fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell2",
				CssClass = @"Field",
				ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem
				};
                
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This cell's only child is _lkpEvalSystem, built by InitializeEvalSystemElement
                // before it is added.
                InitializeEvalSystemElement();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.ChildElements.Add(this._lkpEvalSystem);
            }
        }
    }
}
