/*
 * Builds, once per controller instance, part of the view-element tree for the comparative-analysis
 * edit screen: a comments label and value pair, a separator row, and the request publishing-date
 * and deadline-date rows of the left-side resume table. Each Initialize method first checks its
 * backing field for null. If it is null, it creates the element with this controller, an Id and a
 * ParentElement, builds any children by calling their initializers, and registers the element with
 * AddViewElementInstance under a key. Row methods call cell methods, which call span or date-box
 * methods, so one row call builds its whole subtree; later calls change nothing. ParentElement
 * copies whatever the parent field holds at construction time, so an unset parent field leaves it
 * null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Timers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Log;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Xml;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Models;
using SolutionBuilder = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel;
using ModelBuilder = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel;
using VMBuilder = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase <ComparativeAnalysisEditModel>
    {
        #region Initialization
        #region Element : CommentsTitle - Type : MVCViewSpan
        /// <summary>
        /// Creates the fixed "Comments: " label span, localized through its resource key, and
        /// registers it under "CommentsTitle".
        /// </summary>
        public virtual void InitializeCommentsTitleElement()
        {
            // Because of this null check, a second call leaves the existing span and its
            // registration untouched instead of creating and registering a duplicate.
            if (_spnCommentsTitle == null)
            {
                // One wrapper instance is used as help text, title and text, so all three show the
                // same string.
                var valueText = new StringValueWrapper("Comments: ");
                    _spnCommentsTitle =
                        new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnCommentsTitle") { Controller = this, Id = "spnCommentsTitle", CssClass = "ResumeLabel", ParentElement = this._trCommentsRowTdCell1, HelpText =  valueText, Title =  valueText , Text = valueText };
                

                // This block turns format placeholders into client data. It runs only when Text is
                // a StringFormatValueWrapper, which depends on the wrapper type assigned just
                // above.
                if (_spnCommentsTitle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnCommentsTitle.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        // Each format value becomes an object with an empty label. A value without
                        // HasValue is sent as an empty string, so two values "A" and unset give
                        // [{label:"",value:"A"},{label:"",value:""}].
                        sentenceValues.Add(new { label = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                    }
                    // The list is stored as JSON prepared for an HTML attribute, keeping the
                    // rendered data-sentencevalues attribute well-formed.
                    this._spnCommentsTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                // The registry key "CommentsTitle" differs from the element Id "spnCommentsTitle";
                // lookups by key must use the key.
                AddViewElementInstance("CommentsTitle", _spnCommentsTitle);
                

            }
		}
        #endregion
        #region Element : CommentsValue - Type : MVCViewSpan
        /// <summary>
        /// Creates the span that shows the current analysis comments, with no resource key, and
        /// registers it under "CommentsValue".
        /// </summary>
        public virtual void InitializeCommentsValueElement()
        {
            if (_spnCommentsValue == null)
            {
                _spnCommentsValue =
                    new MVCViewSpan(null) { Controller = this, Id = "spnCommentsValue", CssClass = "ResumeField", ParentElement = this._trCommentsRowTdCell1 };
                // Text is null unless both CurrentAnalysis and its Comments have values. The check
                // avoids reading Value when CurrentAnalysis is absent.
                _spnCommentsValue.Text = this.Model.CurrentAnalysis.HasValue && this.Model.CurrentAnalysis.Value.Comments.HasValue ? this.Model.CurrentAnalysis.Value.Comments : null


                
                ;
                

                // When Text is null this type test is false, so an empty comment gets no
                // data-sentencevalues attribute.
                if (_spnCommentsValue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnCommentsValue.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        sentenceValues.Add(new { label = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                    }
                    this._spnCommentsValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                
                AddViewElementInstance("CommentsValue", _spnCommentsValue);
                

            }
		}
        #endregion
        #region Element : ComparativeAnalysisResumeLeftSide_Separator - Type : MVCViewTableRow
        /// <summary>
        /// Builds the separator row of the left-side resume table, holding one empty cell.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeLeftSideSeparatorElement()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrSeparator == null)
            {
                _tblComparativeAnalysisResumeLeftSideTrSeparator =
                    new MVCViewTableRow(null) { Controller = this, Id = "tblComparativeAnalysisResumeLeftSide_trSeparator", ParentElement = this._tblComparativeAnalysisResumeLeftSide };
                // The collection must exist before the Add below. The row field is assigned first
                // so the cell initializer can read it as its parent.
                _tblComparativeAnalysisResumeLeftSideTrSeparator.Cells = new MVCViewTableCellCollection();
                // Runs before the Add so the cell field is non-null when added; if the cell
                // already existed, the same instance is added.
                InitializeComparativeAnalysisResumeLeftSideSeparatorCell1Element();
                _tblComparativeAnalysisResumeLeftSideTrSeparator.Cells.Add(_tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1);
                
                AddViewElementInstance("ComparativeAnalysisResumeLeftSideSeparator", _tblComparativeAnalysisResumeLeftSideTrSeparator);
                

            }
		}
		
        #region Element : ComparativeAnalysisResumeLeftSide_Separator_Cell1 - Type : MVCViewTableCell
        /// <summary>
        /// Creates the separator's only cell, with no child elements, under the key
        /// "ComparativeAnalysisResumeLeftSideSeparatorCell1".
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeLeftSideSeparatorCell1Element()
        {
            if (_tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1 == null)
            {
                _tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1 =
                    new MVCViewTableCell(null) { Controller = this, Id = "tblComparativeAnalysisResumeLeftSide_trSeparator_tdCell1", ParentElement = this._tblComparativeAnalysisResumeLeftSideTrSeparator };
                

                AddViewElementInstance("ComparativeAnalysisResumeLeftSideSeparatorCell1", _tblComparativeAnalysisResumeLeftSideTrSeparatorTdCell1);
                

            }
		}
        #endregion
        #endregion
        #region Element : RequestPublishingDateRow - Type : MVCViewTableRow
        /// <summary>
        /// Builds the publishing-date row and, through its cell, the label and the read-only date
        /// box.
        /// </summary>
        public virtual void InitializeRequestPublishingDateRowElement()
        {
            if (_trRequestPublishingDateRow == null)
            {
                _trRequestPublishingDateRow =
                    new MVCViewTableRow(null) { Controller = this, Id = "trRequestPublishingDateRow", ParentElement = this._tblComparativeAnalysisResumeLeftSide };
                _trRequestPublishingDateRow.Cells = new MVCViewTableCellCollection();
                // The row field was set just above, so the cell records this row as its parent.
                InitializeRequestPublishingDateRowCell1Element();
                _trRequestPublishingDateRow.Cells.Add(_trRequestPublishingDateRowTdCell1);
                
                AddViewElementInstance("RequestPublishingDateRow", _trRequestPublishingDateRow);
                

            }
		}
		
        #region Element : RequestPublishingDateRow_Cell1 - Type : MVCViewTableCell
        /// <summary>
        /// Creates the publishing-date cell. The order of the Adds below puts the label before the
        /// date box among the children.
        /// </summary>
        public virtual void InitializeRequestPublishingDateRowCell1Element()
        {
            if (_trRequestPublishingDateRowTdCell1 == null)
            {
                _trRequestPublishingDateRowTdCell1 =
                    new MVCViewTableCell(null) { Controller = this, Id = "trRequestPublishingDateRow_tdCell1", ParentElement = this._trRequestPublishingDateRow };
                _trRequestPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after the cell field is assigned, because the title span reads
                // _trRequestPublishingDateRowTdCell1 as its ParentElement.
                InitializeRequestPublishingDateTitleElement();
                _trRequestPublishingDateRowTdCell1.ChildElements.Add(_spnRequestPublishingDateTitle);
                InitializeRequestPublishingDateValueElement();
                _trRequestPublishingDateRowTdCell1.ChildElements.Add(_dtmbRequestPublishingDateValue);
                
                AddViewElementInstance("RequestPublishingDateRowCell1", _trRequestPublishingDateRowTdCell1);
                

            }
		}
		
            #region Element : RequestPublishingDateTitle - Type : MVCViewSpan
            /// <summary>
            /// Creates the "Request Publish Date: " label with the same shared-wrapper and
            /// format-value handling as the comments label.
            /// </summary>
            public virtual void InitializeRequestPublishingDateTitleElement()
            {
                if (_spnRequestPublishingDateTitle == null)
                {
                    var valueText = new StringValueWrapper("Request Publish Date: ");
                    _spnRequestPublishingDateTitle =
                        new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnRequestPublishingDateTitle") { Controller = this, Id = "spnRequestPublishingDateTitle", CssClass = "ResumeLabel", ParentElement = this._trRequestPublishingDateRowTdCell1, HelpText =  valueText, Title =  valueText , Text = valueText };
                    

                    if (_spnRequestPublishingDateTitle.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper format = _spnRequestPublishingDateTitle.Text as StringFormatValueWrapper;
                        foreach (var value in format.Values)
                        {
                            sentenceValues.Add(new { label = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._spnRequestPublishingDateTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    
                    AddViewElementInstance("RequestPublishingDateTitle", _spnRequestPublishingDateTitle);
                    

                }
		    }
            #endregion
            #region Element : RequestPublishingDateValue - Type : MVCViewDateTimeBox
            /// <summary>
            /// Creates a disabled date box bound to Model.RequestPublishingDate and links the model
            /// node back to it.
            /// </summary>
            public virtual void InitializeRequestPublishingDateValueElement()
            {
                if (_dtmbRequestPublishingDateValue == null)
                {
                    // The empty wrapper serves as both help text and title, so the box shows
                    // neither.
                    var valueText = new StringValueWrapper("");
                    // ValueNode is a lambda, so it reads Model.RequestPublishingDate each time it
                    // runs; Value below holds the node read at build time.
                    _dtmbRequestPublishingDateValue =
                        new MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisEdit.dtmbRequestPublishingDateValue") { Controller = this, Id = "dtmbRequestPublishingDateValue", Name = "dtmbRequestPublishingDateValue", ValueNode = () => {  return Model.RequestPublishingDate;}, CssClass = "ResumeField", IsEnabled = false, ParentElement = this._trRequestPublishingDateRowTdCell1, HelpText =  valueText, Title =  valueText };
                        // This assignment uses the node present during initialization; replacing
                        // the model node later updates ValueNode but not Value.
                        _dtmbRequestPublishingDateValue.Value = Model.RequestPublishingDate;
                    // The working-hours flag comes from the controller's ValidateWorkingHours for
                    // this box and the key "Model_RequestPublishingDate", wrapped for the view
                    // element.
                    _dtmbRequestPublishingDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbRequestPublishingDateValue, "Model_RequestPublishingDate"));

                    // ReferenceEquals tests only for a null reference, bypassing any == overload.
                    // A null or disabled node gets no identifier.
                    if (!ReferenceEquals(Model.RequestPublishingDate, null) && Model.RequestPublishingDate.IsEnabled)
                    {
                        // The identifier wraps the model node and is named after the box, e.g.
                        // "dtmbRequestPublishingDateValue_txt", which joins the model node to the
                        // box's text input.
                        var identifierNode = new MVCViewElementNodeIdentifier(Model.RequestPublishingDate);
                        identifierNode.Name = _dtmbRequestPublishingDateValue.Name + "_txt";
                        // Storing the identifier in the model's NodeId lets code that holds only
                        // the model node find its element by name.
                        this.Model.RequestPublishingDate.NodeId = identifierNode;
                    }
                    

                    // Registered last, after Value, the working-hours flag and the node identifier
                    // are set.
                    AddViewElementInstance("RequestPublishingDateValue", _dtmbRequestPublishingDateValue);
                    

                }
		    }
            #endregion
		
        #endregion
        #endregion
        #region Element : RequestDeadlineDateRow - Type : MVCViewTableRow
        /// <summary>
        /// Builds the deadline-date row with the same structure as the publishing-date row, inside
        /// the same left-side table.
        /// </summary>
        public virtual void InitializeRequestDeadlineDateRowElement()
        {
            if (_trRequestDeadlineDateRow == null)
            {
                _trRequestDeadlineDateRow =
                    new MVCViewTableRow(null) { Controller = this, Id = "trRequestDeadlineDateRow", ParentElement = this._tblComparativeAnalysisResumeLeftSide };
                _trRequestDeadlineDateRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned first, so the cell initializer can use it as its
                // parent.
                InitializeRequestDeadlineDateRowCell1Element();
                _trRequestDeadlineDateRow.Cells.Add(_trRequestDeadlineDateRowTdCell1);
                
                AddViewElementInstance("RequestDeadlineDateRow", _trRequestDeadlineDateRow);
                

            }
		}
		
        #region Element : RequestDeadlineDateRow_Cell1 - Type : MVCViewTableCell
        /// <summary>
        /// Creates the deadline cell with the label first and the date box second, and registers it
        /// under "RequestDeadlineDateRowCell1".
        /// </summary>
        public virtual void InitializeRequestDeadlineDateRowCell1Element()
        {
            if (_trRequestDeadlineDateRowTdCell1 == null)
            {
                _trRequestDeadlineDateRowTdCell1 =
                    new MVCViewTableCell(null) { Controller = this, Id = "trRequestDeadlineDateRow_tdCell1", ParentElement = this._trRequestDeadlineDateRow };
                _trRequestDeadlineDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must follow the cell assignment because it reads
                // _trRequestDeadlineDateRowTdCell1 as its parent.
                InitializeRequestDeadlineDateTitleElement();
                _trRequestDeadlineDateRowTdCell1.ChildElements.Add(_spnRequestDeadlineDateTitle);
                // The date box initializer must set _dtmbRequestDeadlineDateValue before the next
                // line adds it.
                InitializeRequestDeadlineDateValueElement();
                _trRequestDeadlineDateRowTdCell1.ChildElements.Add(_dtmbRequestDeadlineDateValue);
                
                AddViewElementInstance("RequestDeadlineDateRowCell1", _trRequestDeadlineDateRowTdCell1);
                

            }
		}
		
            #region Element : RequestDeadlineDateTitle - Type : MVCViewSpan
            /// <summary>
            /// Creates the "Request Deadline Date: " label, localized through its resource key,
            /// once per controller.
            /// </summary>
            public virtual void InitializeRequestDeadlineDateTitleElement()
            {
                if (_spnRequestDeadlineDateTitle == null)
                {
                    // The shared wrapper makes help text, title and text identical for this label.
                    var valueText = new StringValueWrapper("Request Deadline Date: ");
                    _spnRequestDeadlineDateTitle =
                        new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnRequestDeadlineDateTitle") { Controller = this, Id = "spnRequestDeadlineDateTitle", CssClass = "ResumeLabel", ParentElement = this._trRequestDeadlineDateRowTdCell1, HelpText =  valueText, Title =  valueText , Text = valueText };
                    

                    // The format-value serialization runs only when Text is a
                    // StringFormatValueWrapper, as with the other labels.
                    if (_spnRequestDeadlineDateTitle.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        StringFormatValueWrapper format = _spnRequestDeadlineDateTitle.Text as StringFormatValueWrapper;
                        foreach (var value in format.Values)
                        {
                            // Unset values become empty strings, so the JSON array has one entry
                            // per format value, in order.
                            sentenceValues.Add(new { label = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._spnRequestDeadlineDateTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    
                    
                    // Registered under "RequestDeadlineDateTitle"; the null check above stops a
                    // repeated registration.
                    AddViewElementInstance("RequestDeadlineDateTitle", _spnRequestDeadlineDateTitle);
                    

                }
		    }
            #endregion
		
        #endregion
        #endregion
        #endregion
    }
}
