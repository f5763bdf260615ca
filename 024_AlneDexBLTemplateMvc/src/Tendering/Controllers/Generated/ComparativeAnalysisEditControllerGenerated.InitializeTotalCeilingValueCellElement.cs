/*
 * Builds part of the view element tree for the comparative analysis edit screen: a cell with a
 * read-only currency box bound to the resume's total ceiling value, and a third grid row holding a
 * spacer cell, a cost header cell with its label span, and a cost value cell. Each initializer
 * runs once, guarded by a null check on its field. It stores the new element in that field, builds
 * and attaches its children, then registers itself by key with AddViewElementInstance. Children
 * read the parent's field when they are built, so calling a child initializer before its parent's
 * leaves that child's ParentElement null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventManagement;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;

    /// <summary>
    /// Controller Class represents a user interface and the logic behind it.
    /// Also knows how to retrieve the data from a model and convert it into something,
    /// that the user likes. Controllers are the first and the last station of the MVC framework.
    /// The Controller decides which data it needs to retrieve, and which business, data,
    /// or network operation it needs to invoke to gather that data. Once, a controller has the
    /// data that it needs, it can decide which view should be rendered and pass along the data from
    /// the model to the view so that the view can render the user interface.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        #region _tdTotalCeilingValueCell implementation 

        /// <summary>
        /// TotalCeilingValueCell view element
        /// </summary>
        public virtual void InitializeTotalCeilingValueCellElement()
        {
            // The null guard keeps repeat calls from rebuilding or re-registering the cell; later
            // calls keep the first instance.
            if (_tdTotalCeilingValueCell == null)
            {
                // The field is assigned before the child initializer runs, so the currency box can
                // read this cell as its ParentElement.
                _tdTotalCeilingValueCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdTotalCeilingValueCell",
                    CssClass = @"ComparativeAnalysisResumeGlobalGridLabel",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow2
                };
                _tdTotalCeilingValueCell.ChildElements = new MVCViewElementCollection();

                // The box is built before it is added, so the collection gets a non-null element;
                // if the box already exists, that instance is reused.
                InitializeTotalCeilingValueNumericElement();
                _tdTotalCeilingValueCell.ChildElements.Add(_cbxTotalCeilingValueNumeric);

                // The key differs from the element Id ("TotalCeilingValueCell" vs
                // "tdTotalCeilingValueCell"). The box registered itself inside its own
                // initializer, so the child is registered before this cell.
                this.AddViewElementInstance("TotalCeilingValueCell", _tdTotalCeilingValueCell);
            }
        }

        #endregion

        #region _cbxTotalCeilingValueNumeric implementation 

        /// <summary>
        /// TotalCeilingValueNumeric view element
        /// </summary>
        public virtual void InitializeTotalCeilingValueNumericElement()
        {
            if (_cbxTotalCeilingValueNumeric == null)
            {
                // One wrapper instance is shared by HelpText and Title.
                var __stringValueWrapperVar0 = new StringValueWrapper(@"");
                _cbxTotalCeilingValueNumeric = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ComparativeAnalysisEdit.cbxTotalCeilingValueNumeric")
                {
                    Controller = this,
                    Id = @"cbxTotalCeilingValueNumeric",
                    Name = @"cbxTotalCeilingValueNumeric",
                    ValueNode = () => Model.ComparativeAnalysisResume.Value.TotalCeilingValue,
                    CssClass = @"ComparativeAnalysisResumeGlobalGridSpan",
                    IsEnabled = false,
                    ParentElement = _tdTotalCeilingValueCell,
                    HelpText = __stringValueWrapperVar0,
                    Title = __stringValueWrapperVar0
                };
                _cbxTotalCeilingValueNumeric.Value = Model.ComparativeAnalysisResume.Value.TotalCeilingValue;

                // The minimum bound is copied only when the model node exists and its MinValue
                // holds a value; otherwise the box keeps its own default bound.
                if (Model.ComparativeAnalysisResume.Value.TotalCeilingValue != null && Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MinValue != null && Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MinValue.HasValue)
                {
                    _cbxTotalCeilingValueNumeric.MinValue = Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MinValue;
                }
                // Same rule as the minimum: MaxValue is copied only when the node exists and the
                // bound has a value.
                if (Model.ComparativeAnalysisResume.Value.TotalCeilingValue != null && Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MaxValue != null && Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MaxValue.HasValue)
                {
                    _cbxTotalCeilingValueNumeric.MaxValue = Model.ComparativeAnalysisResume.Value.TotalCeilingValue.MaxValue;
                }
                // Decimal places come from the model-wide totals setting rather than from the
                // value node, so every total shown with this setting rounds alike.
                _cbxTotalCeilingValueNumeric.DecimalDigits = Model.TotalsDecimalPlaces;
                // The node identifier is set only when the resume has a value and the ceiling node
                // is enabled; disabled or absent nodes get no NodeId here.
                if (Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalCeilingValue != null && Model.ComparativeAnalysisResume.Value.TotalCeilingValue.IsEnabled)
                {
                    // The identifier is built from the model node and named after the box's Name,
                    // then stored back on the node. This ties that model value to this input by
                    // the name "cbxTotalCeilingValueNumeric".
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.TotalCeilingValue);
                    nodeId.Name = "cbxTotalCeilingValueNumeric";
                    Model.ComparativeAnalysisResume.Value.TotalCeilingValue.NodeId = nodeId;
                }

                this.AddViewElementInstance("TotalCeilingValueNumeric", _cbxTotalCeilingValueNumeric);
            }
        }

        #endregion

        #region _trComparativeAnalysisResumeGlobalGridRow3 implementation 

        /// <summary>
        /// ComparativeAnalysisResumeGlobalGridRow3 view element
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow3Element()
        {
            if (_trComparativeAnalysisResumeGlobalGridRow3 == null)
            {
                // Row three belongs to the global grid table and, like the other containers, is
                // stored in its field before its cells are built.
                _trComparativeAnalysisResumeGlobalGridRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trComparativeAnalysisResumeGlobalGridRow3",
                    CssClass = @"ComparativeAnalysisResumeGlobalGridRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowCostPrice.Value.Value.Equals(true)),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGrid
                };
                // Cells are added in order, spacer, header, value, and that order decides their
                // left-to-right order in the row.
                _trComparativeAnalysisResumeGlobalGridRow3.Cells = new MVCViewTableCellCollection();

                InitializeComparativeAnalysisResumeGlobalGridRow3EmptyCellElement();
                _trComparativeAnalysisResumeGlobalGridRow3.Cells.Add(_trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell);

                InitializeTotalCostHeaderElement();
                _trComparativeAnalysisResumeGlobalGridRow3.Cells.Add(_tdTotalCostHeader);

                InitializeTotalCostValueCellElement();
                _trComparativeAnalysisResumeGlobalGridRow3.Cells.Add(_tdTotalCostValueCell);

                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow3", _trComparativeAnalysisResumeGlobalGridRow3);
            }
        }

        #endregion

        #region _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell implementation 

        /// <summary>
        /// ComparativeAnalysisResumeGlobalGridRow3EmptyCell view element
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow3EmptyCellElement()
        {
            if (_trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell == null)
            {
                _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trComparativeAnalysisResumeGlobalGridRow3_tdEmptyCell",
                    CssClass = @"EmptyCell",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow3
                };
                _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell.ColumnSpan = new IntValueWrapper(2);

                // The spacer has no children and only takes up columns before the cost header.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow3EmptyCell", _trComparativeAnalysisResumeGlobalGridRow3TdEmptyCell);
            }
        }

        #endregion

        #region _tdTotalCostHeader implementation 

        /// <summary>
        /// TotalCostHeader view element
        /// </summary>
        public virtual void InitializeTotalCostHeaderElement()
        {
            if (_tdTotalCostHeader == null)
            {
                _tdTotalCostHeader = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdTotalCostHeader",
                    CssClass = @"ComparativeAnalysisResumeGlobalGridField",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow3
                };
                _tdTotalCostHeader.ColumnSpan = new IntValueWrapper(2);
                // The header cell's only child is the label span built next.
                _tdTotalCostHeader.ChildElements = new MVCViewElementCollection();

                InitializeTotalCostHeaderSpanElement();
                _tdTotalCostHeader.ChildElements.Add(_spnTotalCostHeaderSpan);

                _tdTotalCostHeader.ColumnSpan = new IntValueWrapper(2);

                this.AddViewElementInstance("TotalCostHeader", _tdTotalCostHeader);
            }
        }

        #endregion

        #region _spnTotalCostHeaderSpan implementation 

        /// <summary>
        /// TotalCostHeaderSpan view element
        /// </summary>
        public virtual void InitializeTotalCostHeaderSpanElement()
        {
            if (_spnTotalCostHeaderSpan == null)
            {
                // One wrapper with the label text is shared by HelpText, Title and Text, so all
                // three show the same words.
                var __stringValueWrapperVar0 = new StringValueWrapper(@"Total Awarded Cost Price:");
                _spnTotalCostHeaderSpan = new MVCViewSpan(@"BusinessLine.Tendering.ComparativeAnalysisEdit.spnTotalCostHeaderSpan")
                {
                    Controller = this,
                    Id = @"spnTotalCostHeaderSpan",
                    CssClass = @"ComparativeAnalysisResumeGlobalGridFieldSpan",
                    ParentElement = _tdTotalCostHeader,
                    HelpText = __stringValueWrapperVar0,
                    Title = __stringValueWrapperVar0,
                    Text = __stringValueWrapperVar0
                };

                // This block runs only when Text is a format wrapper, and it passes the format
                // arguments to the page. Each argument becomes a pair with an empty Key. Its Value
                // is the argument's value, or an empty string when it has none. For example,
                // arguments "A" and one with no value serialize as
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_spnTotalCostHeaderSpan.Text is StringFormatValueWrapper)
                {
                    var __jsonAttributValuesVar0 = new List<object>();
                    StringFormatValueWrapper formatWrapper__jsonAttributValuesVar0 = _spnTotalCostHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (var __argument__jsonAttributValuesVar1 in formatWrapper__jsonAttributValuesVar0.Values)
                    {
                        __jsonAttributValuesVar0.Add(new { Key = String.Empty, Value = __argument__jsonAttributValuesVar1.HasValue ? __argument__jsonAttributValuesVar1.Value : String.Empty });
                    }
                    // The pairs are written to the data-sentencevalues HTML attribute through
                    // JsonHelper's attribute serializer, so they are encoded for use inside an
                    // attribute.
                    _spnTotalCostHeaderSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonAttributValuesVar0);
                }

                // The span is registered before control returns to the header cell, which then
                // registers itself.
                this.AddViewElementInstance("TotalCostHeaderSpan", _spnTotalCostHeaderSpan);
            }
        }

        #endregion

        #region _tdTotalCostValueCell implementation 

        /// <summary>
        /// TotalCostValueCell view element
        /// </summary>
        public virtual void InitializeTotalCostValueCellElement()
        {
            if (_tdTotalCostValueCell == null)
            {
                // This cell is the third cell of row three and carries the same label CSS class as
                // the ceiling value cell, so both totals are styled alike.
                _tdTotalCostValueCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tdTotalCostValueCell",
                    CssClass = @"ComparativeAnalysisResumeGlobalGridLabel",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow3
                };
                _tdTotalCostValueCell.ChildElements = new MVCViewElementCollection();

                // As with the ceiling cell, the cost box is built (or reused) before it is added,
                // and it registers itself before this cell does.
                InitializeTotalCostValueNumericElement();
                _tdTotalCostValueCell.ChildElements.Add(_cbxTotalCostValueNumeric);

                // Registration under "TotalCostValueCell" completes this cell; row three registers
                // itself after all three of its cells.
                this.AddViewElementInstance("TotalCostValueCell", _tdTotalCostValueCell);
            }
        }

        #endregion
    }
}
