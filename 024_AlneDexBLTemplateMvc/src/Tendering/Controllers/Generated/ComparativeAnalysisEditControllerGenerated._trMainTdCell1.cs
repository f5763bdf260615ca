/*
 * Builds part of a view-element tree for the comparative analysis edit screen. It covers a field
 * set holding a table, the table's help-text row with a prompt span, its separator row, and a
 * per-row span showing a lot assessment state. Each container initializer creates its element only
 * while its field is null and sets ParentElement from the parent's field. It then calls each
 * child's initializer, adds the child's field to its own collection and registers itself by name
 * through AddViewElementInstance. Calling a parent initializer before its children matters,
 * because a child reads its ParentElement from the parent's field at creation time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;using AlneDex.Services.Marketplace.Contracts.Tendering;using AlneDex.Mvc.Marketplace.Tendering.Models;using System.Drawing;using Fenlalio.CommonLibrary.Collections;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.Validation;using AlneDex.ProcurementProcedureProfile.Engine.Mvc;using AlneDex.ProcurementProcedureDocuments.MetaModel;

    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Read as the ParentElement of the field set. If it is still null when
        /// InitializeRepliesLotsUnderAnalysisP2GenElement runs, the field set gets a null parent.
        /// </summary>
        protected MVCViewTableCell _trMainTdCell1;
        /// <summary>
        /// Cached field set; null means not built yet, and each initializer below uses the same
        /// null test to build its element at most once.
        /// </summary>
        protected MVCViewFieldSet _fdsRepliesLotsUnderAnalysisP2Gen;
        /// <summary>
        /// Cached table and row elements, each filled by its own initializer and then added by its
        /// parent to a ChildElements or Cells collection.
        /// </summary>
        protected MVCViewTable _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable;
        protected MVCViewTableRow _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText;
        protected MVCViewTableCell _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp;
        protected MVCViewSpan _spnPleaseSelectWhichLotsYouWouldLGen;
        protected MVCViewTableRow _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator;
        protected MVCViewTableCell _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator;
        protected MVCViewTableRow _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5;

        /// <summary>
        /// Unlike the other initializers, this builds a new span on every call, one per options
        /// row, and neither caches it in a field nor registers it with AddViewElementInstance.
        /// rowIdxOptions makes the Id unique per row; for example, row 3 gives
        /// "spnLotAssessmentState_3".
        /// </summary>
        public virtual MVCViewSpan InitializeLotAssessmentStateElement(MVCViewElement colQualificationStatusColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // The enum screen code is added through AddIfNew on each call, once per row. The span
            // key joins that code, a dot and the state's string value, or an empty suffix when
            // there is no item or no state, leaving a trailing dot.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotAssessmentStateEnum");
            
                // begin child element creation (CellElement) [LotAssessmentState] via void InitializeLotAssessmentStateElement(MVCViewElement colQualificationStatusColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
                var ctx_spnLotAssessmentState = new MVCViewSpan("Marketplace.Tendering.LotAssessmentStateEnum" + "." + ((item.HasValue && item.Value.LotAssessmentState.HasValue) ? item.Value.LotAssessmentState.Value.ToString() : string.Empty))
                {
                    // ValueNode and IsVisible are lambdas, so they read item.Value when invoked
                    // rather than now. IsVisible is false when the item or its LotAssessmentState
                    // has no value.
                    Controller = this,
                    Id = string.Format("spnLotAssessmentState_{0}", rowIdxOptions),
                    ValueNode = (() => { return((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetOptions4ComparativeAnalysisQueryResultSetModelGenerated)item.Value).LotAssessmentState; }),
                    IsVisible = (new DelegateValueWrapper<bool?>(() => { return(item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetOptions4ComparativeAnalysisQueryResultSetModelGenerated)item.Value).LotAssessmentState.HasValue); })),
                    ParentElement = colQualificationStatusColumn
                };

                var spnLotAssessmentState = ctx_spnLotAssessmentState;
                // Text receives the LotAssessmentState node itself when present, otherwise null. A
                // null Text makes the StringFormatValueWrapper test below false, so no
                // data-sentencevalues attribute is written.
                spnLotAssessmentState.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetOptions4ComparativeAnalysisQueryResultSetModelGenerated)item.Value).LotAssessmentState.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetOptions4ComparativeAnalysisQueryResultSetModelGenerated)item.Value).LotAssessmentState : null);

                // apply view element additional properties
                if (spnLotAssessmentState.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes an entry with an empty Key, and an argument
                    // without a value contributes an empty string, so the list keeps one entry per
                    // argument in order.
                    List<object> sentenceValue_spnLotAssessmentState = new List<object>();
                    var f_spnLotAssessmentState = (spnLotAssessmentState.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> fArg_spnLotAssessmentState in f_spnLotAssessmentState.Values)
                    {
                        sentenceValue_spnLotAssessmentState.Add(new { Key = string.Empty, Value = fArg_spnLotAssessmentState.HasValue ? fArg_spnLotAssessmentState.Value : string.Empty });
                    }

                    // The entry list is serialized as JSON into an HTML attribute on the span.
                    spnLotAssessmentState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValue_spnLotAssessmentState);
                }

                // Only an existing, non-null and enabled state node gets an identifier. Its Name
                // equals the span's Id, so node and span share the per-row name.
                if (item.HasValue && item.Value.LotAssessmentState != null && item.Value.LotAssessmentState.IsEnabled)
                {
                    // Assigning NodeId replaces any identifier the node already carried, so the
                    // last row built for this node wins.
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.LotAssessmentState) { Name = string.Format("spnLotAssessmentState_{0}", rowIdxOptions) };
                    item.Value.LotAssessmentState.NodeId = nodeId;
                }

                // end child element creation (CellElement) [LotAssessmentState]
                return spnLotAssessmentState;
                    }

/// <summary>
/// Builds the field set once. Its IsVisible lambda always returns false, so it is hidden whatever
/// the model holds. A second call finds the field set and does nothing, including no repeated
/// registration.
/// </summary>
public virtual void InitializeRepliesLotsUnderAnalysisP2GenElement()
        {
            if(_fdsRepliesLotsUnderAnalysisP2Gen == null)
            {
                // One wrapper object serves as HelpText, Title and Legend, so all three show the
                // same text.
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Lot Under Analysis");
                
            // begin FieldSetElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _fdsRepliesLotsUnderAnalysisP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeAnalysisEdit.fdsRepliesLotsUnderAnalysisP2Gen")
            {
                Controller = this,
                Id = "fdsRepliesLotsUnderAnalysisP2Gen",
                IsVisible = (new DelegateValueWrapper<bool?>(() => { return false; })),
                ParentElement = _trMainTdCell1,
                HelpText = helpTextWrapper,
                Title = helpTextWrapper,
                Legend = helpTextWrapper,SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsRepliesLotsUnderAnalysisP2Gen.ScreenElementHelpText",
            };

            // end FieldSetElement(s) creation
    _fdsRepliesLotsUnderAnalysisP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // This must run after the field set is assigned above, since the table reads the field
            // set as its ParentElement. If the table field was already filled, the call skips
            // creation and the existing table is added.
            InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableElement();
                // The child is added only after its initializer has filled the field, because the
                // field is null beforehand.
                _fdsRepliesLotsUnderAnalysisP2Gen.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable);
                // Registration happens last, after the subtree under the field set is complete.
                AddViewElementInstance("RepliesLotsUnderAnalysisP2Gen", _fdsRepliesLotsUnderAnalysisP2Gen);
        }

        }

        /// <summary>
        /// Builds the table with a null key and CssClass "Form". Its rows are added in a fixed
        /// order, so the help-text row comes first, then the separator row, then row 5.
        /// </summary>
        public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableElement()
        {
            if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable == null)
            {
                
            // begin TableElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable",
                CssClass = "Form",
                ParentElement = _fdsRepliesLotsUnderAnalysisP2Gen,
            };

            // end TableElement(s) creation
    _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Each row initializer is called right before its row is added. Reordering these pairs
            // reorders the rows in ChildElements.
            InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpTextElement();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText);
                InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparatorElement();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator);
                InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Element();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5);
                // The table registers only after its three rows have been attached.
                AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTable", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable);
        }


        }

        /// <summary>
        /// Builds the help-text row, whose visibility is decided when the lambda runs. The row
        /// shows when the current perspective is UpdateReplies or the current analysis is new. The
        /// perspective test is checked first and short-circuits, so the analysis is read only when
        /// the perspective differs. The static Equals makes a null IsNew compare as false.
        /// </summary>
        public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpTextElement()
        {
            if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText == null)
            {
                
            // begin TableRowElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trHelpText",
                IsVisible = (new DelegateValueWrapper<bool?>(() => { return (Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.UpdateReplies) || Equals(Model.CurrentAnalysis.Value.IsNew, true)); })),
                ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable,
            };

            // end TableRowElement(s) creation
    _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText.Cells = new MVCViewTableCellCollection();

            // The cell is built after the row so that its ParentElement finds the row, and it goes
            // into Cells rather than ChildElements.
            InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpTextCellHelpElement();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText.Cells.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp);
                AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpText", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText);
        }


        }

        /// <summary>
        /// Builds the single cell of the help-text row, which holds the prompt span as its only
        /// child.
        /// </summary>
        public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpTextCellHelpElement()
        {
            if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp == null)
            {
                
            // begin TableCellElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trHelpText_tdCellHelp",
                ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpText,
            };

            // end TableCellElement(s) creation
    _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The prompt span reads this cell's field as its parent, so the cell must already be
            // assigned.
            InitializePleaseSelectWhichLotsYouWouldLGenElement();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements.Add(_spnPleaseSelectWhichLotsYouWouldLGen);
                AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableHelpTextCellHelp", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp);
        }


        }

        /// <summary>
        /// Builds the prompt span once, with a fixed literal text and the sentence key as its
        /// constructor argument, and registers it under "PleaseSelectWhichLotsYouWouldLGen".
        /// </summary>
        public virtual void InitializePleaseSelectWhichLotsYouWouldLGenElement()
        {
            if(_spnPleaseSelectWhichLotsYouWouldLGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so the three always
                // match.
                StringValueWrapper helpTextWrapper = (new StringValueWrapper("Please, select which lots you would like to analyse"));
                
            // begin TextBlockLabelElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _spnPleaseSelectWhichLotsYouWouldLGen = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnPleaseSelectWhichLotsYouWouldLGen")
            {
                Controller = this,
                Id = "spnPleaseSelectWhichLotsYouWouldLGen",
                ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrHelpTextTdCellHelp,
                HelpText = helpTextWrapper,
                Title = helpTextWrapper,
                Text = helpTextWrapper,};

            // apply view element additional properties
            if (_spnPleaseSelectWhichLotsYouWouldLGen.Text is StringFormatValueWrapper)
            {
                // This block runs only when Text is a StringFormatValueWrapper. Text here is the
                // StringValueWrapper created above, so the outcome depends on that type. Arguments
                // without a value become empty strings, as in the lot assessment span.
                List<object> sentenceValue__spnPleaseSelectWhichLotsYouWouldLGen = new List<object>();
                var f__spnPleaseSelectWhichLotsYouWouldLGen = (_spnPleaseSelectWhichLotsYouWouldLGen.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> fArg__spnPleaseSelectWhichLotsYouWouldLGen in f__spnPleaseSelectWhichLotsYouWouldLGen.Values)
                {
                    sentenceValue__spnPleaseSelectWhichLotsYouWouldLGen.Add(new { Key = string.Empty, Value = fArg__spnPleaseSelectWhichLotsYouWouldLGen.HasValue ? fArg__spnPleaseSelectWhichLotsYouWouldLGen.Value : string.Empty });
                }

                // The serialized arguments go into the data-sentencevalues attribute, which
                // overwrites any earlier value under that key.
                _spnPleaseSelectWhichLotsYouWouldLGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValue__spnPleaseSelectWhichLotsYouWouldLGen);
            }

            // end TextBlockLabelElement(s) creation

            AddViewElementInstance("PleaseSelectWhichLotsYouWouldLGen", _spnPleaseSelectWhichLotsYouWouldLGen);
        }

        }

        /// <summary>
        /// Builds the separator row once. It has no IsVisible lambda and holds exactly one cell,
        /// which its initializer builds before adding it to Cells.
        /// </summary>
        public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparatorElement()
        {
            if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator == null)
            {
                
            // begin TableRowElement(s) creation via void InitializeRepliesLotsUnderAnalysisP2GenElement()
            _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trSeparator",
                ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable,
            };

            // end TableRowElement(s) creation
    _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator.Cells = new MVCViewTableCellCollection();

            // The cell initializer must follow the row's creation, since the cell reads this row's
            // field as its ParentElement.
            InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparatorSeparatorElement();
                _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator.Cells.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator);
                // The separator row registers only after its cell has been added.
                AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparator", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator);
        }

        }}
}
