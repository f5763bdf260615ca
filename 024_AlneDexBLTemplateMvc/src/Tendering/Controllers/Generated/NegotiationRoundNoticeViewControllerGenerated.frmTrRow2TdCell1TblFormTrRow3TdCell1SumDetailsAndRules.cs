/*
 * Builds, on demand, part of a view element tree for the negotiation round notice page: a
 * form-styled table under a summary widget, its rows, the two cells of its first row and the round
 * number label. Each initializer checks its own protected field and creates the element only while
 * that field is null. It links the new element to this controller and to its parent, then calls
 * its children's initializers and adds each resulting field to its own child or cell collection. A
 * parent must be built before its children, because a child reads the parent's field when it is
 * constructed. Calling a child initializer on its own creates the child but does not attach it;
 * warning 1591 is disabled so public members need no XML doc comments.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary > 
    /// Class NegotiationRoundNoticeViewControllerGenerated.<para />
    /// Used to provide additional logic to BusinessLine.Tendering.NegotiationRoundNoticeView MVC Web View.<para />
    /// This file is generated and will be overwritten when code is generated!
    /// </summary>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewLabel _lblNegotiationRoundNumberGen;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12;
        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13;

        /// <summary>
        /// Lazily builds the details-and-rules table and fills it with its rows, in the order the
        /// Add calls below give them.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesElement()
        {
            // Once the table field is set, later calls do nothing, so rows are never added a
            // second time to the same table.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules == null)
            {
                // ParentElement takes whatever the summary widget field holds at this moment, so
                // that widget should be initialized first. The Id is the field's path written with
                // underscores.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules", CssClass = "Form", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules };

                // The collection is created only inside this branch, so rows added by an earlier
                // build are never replaced.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each row follows the same two steps: run its initializer, then add its field.
                // Whatever the field holds after the call is what gets added, so an override of a
                // row initializer must leave that field set.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1);

                // The timezone row is added right after row 1, so it takes index 1 of the
                // collection and row 2 moves to index 2.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRowTimezoneElement();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow4Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow5Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5);

                // Row 7 follows row 5 directly, so field numbers are not collection positions:
                // with row 1 at 0 and timezone at 1, row 7 lands at index 6.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow7Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow8Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow9Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow10Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow11Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow12Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow13Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13);

                // Row 14 is the last Add, giving 14 entries in all, indexes 0 to 13.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow14Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14);

            }
        }

        /// <summary>
        /// Builds the table's first row with its label cell first and its field cell second.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Element()
        {
            // The null check keeps a second call from creating a new row or adding the cells
            // again.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1 == null)
            {
                // The parent is the table field, which is already set when this runs from the
                // table initializer.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow1", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules };

                // Rows hold their cells in a Cells collection, not in ChildElements as the table
                // and the cells do.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1.Cells = new MVCViewTableCellCollection();
                
                // The cell is added after its initializer returns, so cell 1 sits at index 0 and
                // cell 2 at index 1.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell1Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1);

                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell2Element();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2);

            }
        }

        /// <summary>
        /// Builds the first row's left cell, styled "Label", which holds the round number label as
        /// its only child.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell1Element()
        {
            // Does nothing once the cell exists, so the label is added to it only once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1 == null)
            {
                // The parent is row 1's field, so this assumes row 1 has been created before it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1 };

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label's ParentElement reads this cell's field, which the line above has
                // already set.
                InitializeNegotiationRoundNumberGenElement();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1.ChildElements.Add(_lblNegotiationRoundNumberGen);

            }
        }

        /// <summary>
        /// Creates the label that names the round number field and, when its text is a format
        /// wrapper, stores the parts of that text as JSON in a data attribute.
        /// </summary>
        public virtual void InitializeNegotiationRoundNumberGenElement()
        {
            // The null check makes this a no-op after the first call, so the label, its text and
            // its attribute are set only once.
            if (_lblNegotiationRoundNumberGen == null)
            { 
                // One wrapper instance is passed to help text, title and text, so all three carry
                // the same string.
                StringValueWrapper negotiationRoundNumberText = new StringValueWrapper("Negotiation Round Number");
                
                // The constructor's first argument is a dotted key made of the view name and the
                // label id. The Id here is the short label id, not the underscore path used for
                // the table elements.
                _lblNegotiationRoundNumberGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblNegotiationRoundNumberGen") { Controller = this, Id = "lblNegotiationRoundNumberGen", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1, HelpText = negotiationRoundNumberText, Title = negotiationRoundNumberText, Text = negotiationRoundNumberText };

                // The attribute is written only when the Text property holds a
                // StringFormatValueWrapper; for any other wrapper the label gets no sentence data.
                if (_lblNegotiationRoundNumberGen.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per part of the format wrapper, in the order its Values
                    // yields them.
                    List<object> sentenceValues = new List<object>();
                    // The cast cannot give null here because the type test above has already
                    // passed.
                    StringFormatValueWrapper sentence = _lblNegotiationRoundNumberGen.Text as StringFormatValueWrapper;

                    // Each part is read as a string wrapper, and a part without a value still
                    // produces an entry.
                    foreach (IValueWrapper<String> sentencePart in sentence.Values)
                    {
                        // Every entry has an empty Key. A part without a value gives empty Data,
                        // so parts "3" and an empty one become two entries whose Data is "3" and
                        // "".
                        sentenceValues.Add(new { Key = string.Empty, Data = (sentencePart.HasValue ? sentencePart.Value : string.Empty) });
                    }

                    // JsonHelper encodes the list for use as an HTML attribute and stores it under
                    // the key data-sentencevalues.
                    _lblNegotiationRoundNumberGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the first row's right cell, styled "Field", which holds the round number span.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell2Element()
        {
            // Does nothing once the cell exists, so the span is added to it only once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2 == null)
            {
                // Like the label cell, its parent is row 1's field, so row 1 must exist before
                // this runs.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1 };

                // A new child collection is made only on the first build, so the span becomes its
                // only child.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span initializer runs after the cell field is set, so the span can use this
                // cell as its parent.
                InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow1Cell2RoundNumberElement();

                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber);

            }
        }
    }
}
