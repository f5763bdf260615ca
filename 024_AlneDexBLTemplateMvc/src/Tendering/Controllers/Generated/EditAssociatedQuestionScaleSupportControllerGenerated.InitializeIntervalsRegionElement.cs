/*
 * Builds, on first use, the tree of view elements for the "Scale Intervals" region of this
 * controller: a fieldset holding a container table, then a table of intervals whose inner table
 * carries header rows and a further element. Each Initialize…Element method creates one element
 * only while its backing field is null, stores it in that field, then calls the initializers of
 * its children and adds each child to its own collection. Children take their ParentElement from
 * the parent's field as it stands when they are built, so building from
 * InitializeIntervalsRegionElement downward gives every element its parent. Once set, a field is
 * kept, so repeated calls reuse the same instances.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using System.Web.Compilation;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using DCAB = AlneDex.BLTemplate.Services.Contracts;
using Bean=AlneDex.BLTemplate.Mvc.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Responsible for generating the <see cref="EditAssociatedQuestionScaleSupportControllerBase"/> view elements declaration 
    /// </summary> 
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<Bean.Models.QuestionEvaluationConfigModel>
    {
                                /// <summary>
                                /// Builds the region's fieldset and, through the nested
                                /// initializers, everything below it. If the fieldset already
                                /// exists the method does nothing, so later changes to the child
                                /// initializers do not reach an already built tree.
                                /// </summary>
                                public virtual void InitializeIntervalsRegionElement()
        {
            if (this._fdsIntervalsRegion == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text. The SentenceCode is the constructor's code with a
                // ScreenElementHelpText suffix. ParentElement is read from the outer cell field at
                // this moment; if that field is still null here, the fieldset gets no parent.
                StringValueWrapper helpTextAndTitleWrp = new StringValueWrapper("Scale Intervals");MVCViewFieldSet ret7 = new MVCViewFieldSet("BusinessLine.Tendering.EditAssociatedQuestionScale.fdsIntervalsRegion")
                {
                    Controller = this, 
                    Id = "fdsIntervalsRegion", 
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1,HelpText=helpTextAndTitleWrp,Title=helpTextAndTitleWrp,Legend=helpTextAndTitleWrp,SentenceCode="BusinessLine.Tendering.EditAssociatedQuestionScale.fdsIntervalsRegion.ScreenElementHelpText",

                };
                // The field is stored before the child initializer runs because the container
                // reads this field for its ParentElement; storing it afterwards would leave the
                // container with a null parent.
                this._fdsIntervalsRegion =ret7;
            ret7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Called before the Add so the container field is set when it is added. If the
            // container was already built by an earlier direct call, that instance is added
            // unchanged.
            this.InitializeIntervalsRegionContainerElement();
            this._fdsIntervalsRegion.ChildElements.Add(this._fdsIntervalsRegionTblContainer);
            }
        }
                        /// <summary>
                        /// Creates the Form-styled table that sits directly inside the fieldset and
                        /// holds a single row.
                        /// </summary>
                        public virtual void InitializeIntervalsRegionContainerElement()
        {
            if (this._fdsIntervalsRegionTblContainer == null)
            {MVCViewTable ret8 = new  MVCViewTable()
                {
                    Controller = this, 
                    Id = "fdsIntervalsRegion_tblContainer", CssClass = "Form", ParentElement = this._fdsIntervalsRegion,

                };
                // Stored first for the same reason as the fieldset: the row built next uses this
                // field as its parent.
                this._fdsIntervalsRegionTblContainer =ret8;
            ret8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeIntervalsRegionContainerRow1Element();
            this._fdsIntervalsRegionTblContainer.ChildElements.Add(this._fdsIntervalsRegionTblContainerTrRow1);
            }
        }
                                /// <summary>
                                /// Rows keep their children in Cells, a cell collection, not in
                                /// ChildElements as tables and cells do.
                                /// </summary>
                                public virtual void InitializeIntervalsRegionContainerRow1Element()
        {
            if (this._fdsIntervalsRegionTblContainerTrRow1 == null)
            {
                 MVCViewTableRow ret9 = new  MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "fdsIntervalsRegion_tblContainer_trRow1", 
                    ParentElement = this._fdsIntervalsRegionTblContainer,

                };
                // Assigned before building the cell, which reads this field as its ParentElement.
                this._fdsIntervalsRegionTblContainerTrRow1 =ret9;
            ret9.Cells = new MVCViewTableCellCollection();
            this.InitializeIntervalsRegionContainerRow1Cell1Element();
            this._fdsIntervalsRegionTblContainerTrRow1.Cells.Add(this._fdsIntervalsRegionTblContainerTrRow1TdCell1);
            }
        }
                                /// <summary>
                                /// The only cell of the container row; it holds the intervals
                                /// table.
                                /// </summary>
                                public virtual void InitializeIntervalsRegionContainerRow1Cell1Element()
        {
            if (this._fdsIntervalsRegionTblContainerTrRow1TdCell1 == null)
            {MVCViewTableCell ret10 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "fdsIntervalsRegion_tblContainer_trRow1_tdCell1", 
        ParentElement = this._fdsIntervalsRegionTblContainerTrRow1,

                };
                this._fdsIntervalsRegionTblContainerTrRow1TdCell1 =ret10;
            ret10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds tblIntervals with this cell, already stored above, as its parent.
            this.InitializeIntervalsElement();
            this._fdsIntervalsRegionTblContainerTrRow1TdCell1.ChildElements.Add(this._tblIntervals);
            }
        }
                                /// <summary>
                                /// Creates the intervals table, which gets two rows, added in the
                                /// order they are built.
                                /// </summary>
                                public virtual void InitializeIntervalsElement()
        {
            if (this._tblIntervals == null)
            {
                MVCViewTable ret11 = new MVCViewTable()
                {
                    Controller = this, 
                    Id = "tblIntervals", CssClass = "Form",                     ParentElement = this._fdsIntervalsRegionTblContainerTrRow1TdCell1,

                };
                this._tblIntervals =ret11;
            ret11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeIntervalsRow1Element();
            this._tblIntervals.ChildElements.Add(this._tblIntervalsTrRow1);
            // The second row is built and added only after the first row's whole subtree is
            // complete, so it always comes second in the collection.
            this.InitializeIntervalsRow2Element();
            this._tblIntervals.ChildElements.Add(this._tblIntervalsTrRow2);
            }
        }
                        /// <summary>
                        /// First row of the intervals table, holding one cell that wraps the inner
                        /// intervals table.
                        /// </summary>
                        public virtual void InitializeIntervalsRow1Element()
        {
            if (this._tblIntervalsTrRow1 == null)
            {
 MVCViewTableRow ret12 = new  MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1", 
                    ParentElement = this._tblIntervals,

                };
                this._tblIntervalsTrRow1 =ret12;
            ret12.Cells = new MVCViewTableCellCollection();
            this.InitializeIntervalsRow1Cell1Element();
            this._tblIntervalsTrRow1.Cells.Add(this._tblIntervalsTrRow1TdCell1);
            }
        }
                                /// <summary>
                                /// Cell whose single child is the inner table carrying the header
                                /// rows.
                                /// </summary>
                                public virtual void InitializeIntervalsRow1Cell1Element()
        {
            if (this._tblIntervalsTrRow1TdCell1 == null)
            {MVCViewTableCell ret13 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1_tdCell1", 
        ParentElement = this._tblIntervalsTrRow1,

                };
                this._tblIntervalsTrRow1TdCell1 =ret13;
            ret13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeIntervalsRow1Cell1IntervalsElement();
            this._tblIntervalsTrRow1TdCell1.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervals);
            }
        }
                                /// <summary>
                                /// Inner table with the "Form IntervalsTable" classes; its children
                                /// are the top header row, the bottom header row and the element
                                /// stored in the RptIntervals field, added in that order.
                                /// </summary>
                                public virtual void InitializeIntervalsRow1Cell1IntervalsElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervals == null)
            {
                MVCViewTable ret14 = new MVCViewTable()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals", CssClass = "Form IntervalsTable", ParentElement = this._tblIntervalsTrRow1TdCell1,

                };
                this._tblIntervalsTrRow1TdCell1TblIntervals =ret14;
            ret14.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each initializer runs right before its Add, so every field is non-null when it is
            // added and the collection order matches the call order.
            this.InitializeIntervalsRow1Cell1IntervalsHeaderTopElement();
            this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop);
            this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomElement();
            this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom);
            this.InitializeIntervalsRow1Cell1IntervalsIntervalsElement();
            this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals);
            }
        }
                                /// <summary>
                                /// Top header row with the Header1 class; its four cells are added
                                /// as selection, boundaries, matching score and assign labels, and
                                /// Cells keeps that order.
                                /// </summary>
                                public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop == null)
            {MVCViewTableRow ret15 = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop", CssClass = "Header1", ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervals,

                };
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop =ret15;
            ret15.Cells = new MVCViewTableCellCollection();
            this.InitializeIntervalsRow1Cell1IntervalsHeaderTopSelectionElement();
            this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection);
            this.InitializeIntervalsRow1Cell1IntervalsHeaderTopBoundariesElement();
            this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries);
            this.InitializeIntervalsRow1Cell1IntervalsHeaderTopMatchingScoreElement();
            this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore);
            this.InitializeIntervalsRow1Cell1IntervalsHeaderTopAssignLabelsElement();
            this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels);
            
            }
        }
                                /// <summary>
                                /// The selection header cell gets no ChildElements collection and
                                /// no content; it is left with whatever the MVCViewTableCell
                                /// constructor provides.
                                /// </summary>
                                public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopSelectionElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection == null)
            {
MVCViewTableCell ret16 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdSelection", 
        ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,

                };
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection =ret16;
            }
        }
                                /// <summary>
                                /// Header cell spanning two columns, whose visibility depends on
                                /// the scale being edited.
                                /// </summary>
                                public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopBoundariesElement()
        {
            if (this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries == null)
            {
                MVCViewTableCell ret17 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdBoundaries", CssClass = "RightSeparator", IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // Evaluated each time visibility is read, not at construction, so it
                            // follows the Model's current state. Example: with InputType null,
                            // HasValue is false and the cell is hidden; with InputType set to the
                            // enum's default member it is also hidden; with any other member it is
                            // shown. Model.ScaleInEdition must hold a value when this runs, since
                            // .Value is read without a check.
                            return Model.ScaleInEdition.Value.InputType.HasValue && !Equals(Model.ScaleInEdition.Value.InputType.Value, default(ScaleInputTypeDataContract));
                        }), ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,ColumnSpan = new IntValueWrapper(2),

                };
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries =ret17;
            ret17.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds the bold caption span, which uses this cell (stored just above) as its
            // parent.
            this.InitializeInputBoundariesGenElement();
            this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries.ChildElements.Add(this._spnInputBoundariesGen);
                // ColumnSpan is assigned again after the children are added, with the same width
                // of 2 as the initializer.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries.ColumnSpan=new IntValueWrapper(2);
            }
        }
                        /// <summary>
                        /// Creates the bold span whose text, title and help text all share one
                        /// "Input Boundaries" wrapper, under its own sentence code.
                        /// </summary>
                        public virtual void InitializeInputBoundariesGenElement()
        {
            if (this._spnInputBoundariesGen == null)
            {
                StringValueWrapper helpTextAndTitleWrp = new StringValueWrapper("Input Boundaries");MVCViewSpan ret46 = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnInputBoundariesGen")
                {
                    Controller = this, 
                    Id = "spnInputBoundariesGen", CssClass = "Bold", ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries,HelpText=helpTextAndTitleWrp,Title=helpTextAndTitleWrp,Text=helpTextAndTitleWrp,

                };
                // Stored before the attribute step below, which reads the span back through this
                // field.
                this._spnInputBoundariesGen =ret46;
            // Only when the span's Text is a format wrapper does it get a data-sentencevalues
            // attribute; for any other wrapper type no attribute is written.
            if (this._spnInputBoundariesGen.Text is StringFormatValueWrapper)
            {
                List<object> objList = new List<object>();
                StringFormatValueWrapper strignWRp = (this._spnInputBoundariesGen.Text as StringFormatValueWrapper);
                // One entry per format value, kept in the wrapper's order. Example: values "5" and
                // one with no value give two entries, with Values "5" and String.Empty, each with
                // an empty Key.
                foreach (IValueWrapper<String> iValue in strignWRp.Values)
                {
                    objList.Add(new { Key = String.Empty, Value = iValue.HasValue? iValue.Value : String.Empty} as object);
                }
                // The list is serialized by JsonHelper for use as an HTML attribute and stored
                // under the data-sentencevalues key, replacing any earlier value under that key.
                this._spnInputBoundariesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objList);
            }
            }
        }
            }
}
