/*
 * Builds, on demand, part of the element tree behind the negotiation round notice view: the round
 * start date label and date box in row 2 of the details-and-rules table, and row 3 with its due
 * date label and field cell. Each Initialize method checks its backing field for null, creates the
 * element, links it to this controller and to its parent element, then calls the initializers of
 * its children and adds what they built to its own collection. A parent assigns its field before
 * calling a child initializer, so the child reads a non-null ParentElement. The null guard turns a
 * second call into a no-op, so each element is built once per controller instance. The date box is
 * bound to the model's current round notice, while the two labels carry fixed English text.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Filters;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class NegotiationRoundNoticeViewControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Creates the round start date label for cell 1 of row 2 of the details-and-rules table;
        /// that cell's field is read here as ParentElement, so it should be set before this runs,
        /// and the label keeps whatever parent it got on its first call.
        /// </summary>
        public virtual void InitializeRoundStartDateGenElement()
        {
            // Later calls return at once, so the same label instance is reused and its first
            // settings stay in place.
            if (this._lblRoundStartDateGen == null)
            {
                // One wrapper holding "Round Start Date" is shared by HelpText, Title and Text, so
                // all three show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultLocalString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Round Start Date");
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._lblRoundStartDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRoundStartDateGen") {Controller = this, Id = "lblRoundStartDateGen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1, HelpText = defaultLocalString, Title = defaultLocalString, Text = defaultLocalString};
                // Runs only when Text holds a format wrapper; the values that go into that format
                // are then handed to the page as a list in a data attribute.
                if (this._lblRoundStartDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fvw = this._lblRoundStartDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fvw.Values)
                    {
                        // Each format value gives one entry, and an unset value becomes an empty
                        // string, e.g. two values "a" and unset give entries with Text "a" and
                        // Text "", both with an empty Title.
                        sentenceValues.Add(new {Title = string.Empty, Text = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper in a form meant for an HTML attribute
                    // value.
                    this._lblRoundStartDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds cell 2 of row 2 with CSS class "Field" and puts the round start date box in it;
        /// row 2's field is read as this cell's ParentElement, so it should exist first.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow2Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2 == null)
            {
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow2_tdCell2";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.CssClass = "Field";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2;
                // The child collection has to exist before the Add below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field was assigned above, so the date box created here takes this cell
                // as its parent.
                this.InitializeRoundStartDate1GenElement();
                // Adds whatever instance the field holds; if the box was built earlier by a direct
                // call, that existing instance is added unchanged.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2.ChildElements.Add(this._dtmbRoundStartDate1Gen);
            }
        }
        /// <summary>
        /// Creates the date box for the negotiation start date of the model's current round notice,
        /// once per controller instance.
        /// </summary>
        public virtual void InitializeRoundStartDate1GenElement()
        {
            if (this._dtmbRoundStartDate1Gen == null)
            {
                // An empty wrapper serves as both help text and title, so the box carries no text
                // of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                // ValueNode is a delegate that reads the model again each time it is called, while
                // Value takes the node read once here; IsEnabled false is set on the box itself,
                // apart from the model node's own IsEnabled checked below.
                this._dtmbRoundStartDate1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRoundNoticeView.dtmbRoundStartDate1Gen") {Controller = this, Id = "dtmbRoundStartDate1Gen", Name = "dtmbRoundStartDate1Gen", ValueNode = () => base.Model.CurrentRoundNotice.Value.NegotiationStartDate, IsEnabled = false, ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2, HelpText = localString, Title = localString, Value = base.Model.CurrentRoundNotice.Value.NegotiationStartDate};
                // The working-hours flag is computed a single time by ValidateWorkingHours for
                // this box and the model path string, then wrapped, so later model changes do not
                // recompute it.
                this._dtmbRoundStartDate1Gen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbRoundStartDate1Gen, "Model_CurrentRoundNotice_NegotiationStartDate"));
                // The node identifier is attached only when the round notice has a value, its
                // start date node is not null and that node is enabled; in any other case the
                // node's NodeId is left as it was.
                if (base.Model.CurrentRoundNotice.HasValue && !ReferenceEquals(base.Model.CurrentRoundNotice.Value.NegotiationStartDate, null) && base.Model.CurrentRoundNotice.Value.NegotiationStartDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentRoundNotice.Value.NegotiationStartDate);
                    // The identifier's name is the box's Name with "_txt" appended.
                    nodeId.Name = "dtmbRoundStartDate1Gen_txt";
                    base.Model.CurrentRoundNotice.Value.NegotiationStartDate.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds row 3 of the details-and-rules table with two cells, label cell first and field
        /// cell second; the order of the Add calls sets the order of the cells in the collection.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3 == null)
            {
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow3";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules;
                // Rows keep their cells in a Cells collection, while the cells keep their content
                // in ChildElements.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already set, so the cell created here gets this row as its
                // parent.
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2);
            }
        }
        /// <summary>
        /// Builds the left cell of row 3 with CSS class "Label" and the due date label inside it,
        /// following the same steps as cell 1 of row 2.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1 == null)
            {
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow3_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.CssClass = "Label";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3;
                // Created before the label initializer runs so the Add below has a collection to
                // fill.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDueDateToReplyGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1.ChildElements.Add(this._lblDueDateToReplyGen);
            }
        }
        /// <summary>
        /// Same steps as the round start date label, with "Due date to reply" shared by help text,
        /// title and text, and the left cell of row 3 as parent.
        /// </summary>
        public virtual void InitializeDueDateToReplyGenElement()
        {
            if (this._lblDueDateToReplyGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultLocalString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Due date to reply");
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._lblDueDateToReplyGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblDueDateToReplyGen") {Controller = this, Id = "lblDueDateToReplyGen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1, HelpText = defaultLocalString, Title = defaultLocalString, Text = defaultLocalString};
                // As with the other label, the sentence-values attribute is written only when Text
                // is a format wrapper.
                if (this._lblDueDateToReplyGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fvw = this._lblDueDateToReplyGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in fvw.Values)
                    {
                        sentenceValues.Add(new {Title = string.Empty, Text = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblDueDateToReplyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the right cell of row 3 with CSS class "Field" and adds the due date box built by
        /// InitializeDueDateToReply1GenElement; the field is assigned before that call so the box
        /// can link to this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesRow3Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2 == null)
            {
                NegotiationRoundNoticeViewControllerGenerated parent = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules_tblTableDetailsAndRules_trRow3_tdCell2";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.CssClass = "Field";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3;
                // The collection must exist before the box is added to it below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDueDateToReply1GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2.ChildElements.Add(this._dtmbDueDateToReply1Gen);
            }
        }
    }
}
