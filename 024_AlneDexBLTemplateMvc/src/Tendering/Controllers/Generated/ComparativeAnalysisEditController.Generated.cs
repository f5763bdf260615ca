/*
 * Builds part of the view element tree for the comparative analysis edit page: per-row spans for a
 * budget group's name and number, and the analysis resume table row with its cell, container div,
 * title div and title image. Each fixed element's initializer checks its backing field for null,
 * creates the element with Controller and ParentElement set, runs its children's initializers and
 * adds them in order, then registers itself by name with AddViewElementInstance. The per-row
 * methods instead return a new span on each call, with the row index in its id. Visibility is
 * given as delegates over Model, so it is worked out when read, not when built.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Returns a new span on each call rather than caching it in a field. The id ends with the
        /// row index, so row 3 gets "tdColName1P2Gen_spnBudgetGroupName_3" and rows stay distinct.
        /// The span is linked to colNameColumn only through ParentElement. This method does not add
        /// it to that column's children or register it by name.
        /// </summary>
        public virtual MVCViewSpan InitializeColName1P2GenBudgetGroupNameElement(MVCViewElement colNameColumn, GetBudgetGroupsByRequestIdQueryResultSetModelValueNode item, int rowIdxBudgetGroupOptions)
        {
            MVCViewSpan viewElement = new MVCViewSpan(null)
                                          {
                                              Controller = this,
                                              Id = $"tdColName1P2Gen_spnBudgetGroupName_{rowIdxBudgetGroupOptions}",
                                              ParentElement = colNameColumn
                                          };
            // The && short-circuits, so Name is read only when item has a value. If either the
            // item or its Name has no value, Text is null.
            viewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // The data-sentencevalues attribute is only written when the name is a format wrapper.
            // A plain value or a null Text fails the type test and leaves the span without it.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> listSentenceValuesdataSentenceValues = new List<object>();
                var sentenceValueWrapper = viewElement.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty label, in the wrapper's order.
                // A value that has none is written as an empty string instead of being skipped.
                foreach (var sentenceValue_loopVariable in sentenceValueWrapper.Values)
                {
                    listSentenceValuesdataSentenceValues.Add(new
                    {
                        label = string.Empty,
                        value = sentenceValue_loopVariable.HasValue ? sentenceValue_loopVariable.Value : string.Empty,
                    });
                }
                // The entry list is serialized as JSON suitable for an HTML attribute value.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValuesdataSentenceValues);
            }
            return viewElement;
        }

        /// <summary>
        /// Builds the "Group {0}" span for a row, filled with the group's BudgetGroupNumber. For
        /// example, number 2 reads "Group 2". Like the name span, it is created anew per call with
        /// the row index appended to its id.
        /// </summary>
        public virtual MVCViewSpan InitializeGroup0GenElement(MVCViewElement colNumberColumn, GetBudgetGroupsByRequestIdQueryResultSetModelValueNode item, int rowIdxBudgetGroupOptions)
        {
            // This single wrapper object is assigned to both HelpText and Title. Text below gets
            // its own separate wrapper built from the same format and value.
            var helpText = new StringFormatValueWrapper()
                               {
                                   FormatString = new StringValueWrapper("Group {0}"),
                                   Values = new CustomList<IValueWrapper<string>>()
                                                {
                                                    item.Value.BudgetGroupNumber
                                                }
                               };
            MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnGroup0Gen@")
                                          {
                                              Controller = this,
                                              Id = $"spnGroup0Gen_{rowIdxBudgetGroupOptions}",
                                              ParentElement = colNumberColumn,
                                              HelpText = helpText,
                                              Title = helpText,
                                          };
            viewElement.Text = new StringFormatValueWrapper()
                                   {
                                       FormatString = new StringValueWrapper("Group {0}"),
                                       Values = new CustomList<IValueWrapper<string>>()
                                                    {
                                                        item.Value.BudgetGroupNumber
                                                    }
                                   };
            // Text was assigned a StringFormatValueWrapper just above, so this test always passes
            // here.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> listSentenceValuesdataSentenceValues = new List<object>
                                                                        {
                                                                            new
                                                                                {
                                                                                    // Holds exactly one entry, the group number as text:
                                                                                    // number 2 gives "2", and a number with no value
                                                                                    // gives an empty string.
                                                                                    label =
                                                                                        string.Empty,
                                                                                    value =
                                                                                        item.Value.BudgetGroupNumber
                                                                                            .HasValue
                                                                                            ? item.Value
                                                                                                  .BudgetGroupNumber
                                                                                                  .Value
                                                                                                  .ToString()
                                                                                            : string.Empty,
                                                                                }
                                                                        };
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValuesdataSentenceValues);
            }
            return viewElement;
        }

        /// <summary>
        /// Creates the resume row once and builds its single cell beneath it.
        /// </summary>
        public virtual void InitializeAnalysisResumeElement()
        {
            // The null guard means repeated calls reuse the existing row and do not register it a
            // second time.
            if (_trAnalysisResume == null)
            {
                // The row is shown only when the current analysis is not new, the perspective is
                // not UpdateReplies, and UnderCreationProcess is false. All three must hold.
                // Because the check is a delegate, it reflects the model at the time visibility is
                // read.
                this._trAnalysisResume = new MVCViewTableRow(null)
                                             {
                                                 Controller = this,
                                                 Id = "trAnalysisResume",
                                                 IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentAnalysis.Value.IsNew, false) && !Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.UpdateReplies) && Equals(Model.CurrentAnalysis.Value.UnderCreationProcess.Value, false)),
                                                 ParentElement = this._tblContent
                                             };
                {
                    // The field is already assigned at this point, so the cell initializer can
                    // take it as its ParentElement. Calling the cell initializer first, on its
                    // own, would create the cell with a null parent, and the cell's null guard
                    // would keep that cell afterwards.
                    _trAnalysisResume.Cells = new MVCViewTableCellCollection();
                    InitializeAnalysisResumeCell1Element();
                    _trAnalysisResume.Cells.Add(_trAnalysisResumeTdCell1);
                }
                // Registration happens only after the whole subtree below the row has been built.
                this.AddViewElementInstance("AnalysisResume", _trAnalysisResume);
            }
        }

        /// <summary>
        /// Builds the row's only cell, whose children are the resume div, the complete comparative
        /// map section, the header and the grid container, added in that order. The order of the
        /// Add calls sets the order of the children.
        /// </summary>
        public virtual void InitializeAnalysisResumeCell1Element()
        {
            if (_trAnalysisResumeTdCell1 == null)
            {
                this._trAnalysisResumeTdCell1 = new MVCViewTableCell(null)
                                                    {
                                                        Controller = this,
                                                        Id = "trAnalysisResume_tdCell1",
                                                        ParentElement = this._trAnalysisResume,
                                                    };
                {
                    _trAnalysisResumeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeComparativeAnalysisResumeElement();
                    _trAnalysisResumeTdCell1.ChildElements.Add(_divComparativeAnalysisResume);
                    InitializeSeeCompleteComparativeMapSectionElement();
                    _trAnalysisResumeTdCell1.ChildElements.Add(_divSeeCompleteComparativeMapSection);
                    InitializeComparativeAnalysisResumeHeaderElement();
                    _trAnalysisResumeTdCell1.ChildElements.Add(_divComparativeAnalysisResumeHeader);
                    InitializeComparativeAnalysisResumeGridContainerElement();
                    _trAnalysisResumeTdCell1.ChildElements.Add(_divComparativeAnalysisResumeGridContainer);
                }
                this.AddViewElementInstance("AnalysisResumeCell1", _trAnalysisResumeTdCell1);
            }
        }

        public virtual void InitializeComparativeAnalysisResumeElement()
        {
            if (_divComparativeAnalysisResume == null)
            {
                // Hidden when the perspective is ViewAnalysisResume and shown for every other
                // perspective. It is evaluated lazily through the delegate.
                this._divComparativeAnalysisResume = new MVCViewDiv(null)
                                                         {
                                                             Controller = this,
                                                             Id = "divComparativeAnalysisResume",
                                                             IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume)),
                                                             ParentElement = this._trAnalysisResumeTdCell1,
                                                             CssClass = "ComparativeAnalysisResume",
                                                         };
                {
                    // The left and right side divs are followed by a clear div, added last so it
                    // comes after both sides.
                    _divComparativeAnalysisResume.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeComparativeAnalysisResumeTitleElement();
                    _divComparativeAnalysisResume.ChildElements.Add(_divComparativeAnalysisResumeTitle);
                    InitializeComparativeAnalysisResumeLeftSideDivElement();
                    _divComparativeAnalysisResume.ChildElements.Add(_divComparativeAnalysisResumeLeftSideDiv);
                    InitializeComparativeAnalysisResumeRightSideDivElement();
                    _divComparativeAnalysisResume.ChildElements.Add(_divComparativeAnalysisResumeRightSideDiv);
                    InitializeComparativeAnalysisResumeClearDivElement();
                    _divComparativeAnalysisResume.ChildElements.Add(_divComparativeAnalysisResumeClearDiv);
                }
                this.AddViewElementInstance("ComparativeAnalysisResume", _divComparativeAnalysisResume);
            }
        }

        public virtual void InitializeComparativeAnalysisResumeTitleElement()
        {
            if (_divComparativeAnalysisResumeTitle == null)
            {
                // The title div has no visibility delegate of its own. Its display therefore
                // depends on its ancestors, and on the analysis resume div in particular.
                this._divComparativeAnalysisResumeTitle = new MVCViewDiv(null)
                                                              {
                                                                  Controller = this,
                                                                  Id = "divComparativeAnalysisResumeTitle",
                                                                  ParentElement = this._divComparativeAnalysisResume,
                                                                  CssClass = "ComparativeAnalysisResumeTitle",
                                                              };
                {
                    // Nine children are added in a fixed order: title image, title span, edit map
                    // button, state span, the gray, green, yellow and red state images, and a
                    // final clear-both div. All four state images are added here; any choice
                    // between them is made by those elements' own initializers.
                    _divComparativeAnalysisResumeTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeResumeTitleImageElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_imgResumeTitleImage);
                    InitializeResumeTitleSpanElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_spnResumeTitleSpan);
                    InitializeEditComparativeMapElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_btnEditComparativeMap);
                    InitializeResumeStateSpanElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_spnResumeStateSpan);
                    InitializeResumeStateImageGrayElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_imgResumeStateImageGray);
                    InitializeResumeStateImageGreenElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_imgResumeStateImageGreen);
                    InitializeResumeStateImageYellowElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_imgResumeStateImageYellow);
                    InitializeResumeStateImageRedElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_imgResumeStateImageRed);
                    InitializeComparativeAnalysisResumeTitleClearBothElement();
                    _divComparativeAnalysisResumeTitle.ChildElements.Add(_divComparativeAnalysisResumeTitleDivClearBoth);
                }
                this.AddViewElementInstance("ComparativeAnalysisResumeTitle", _divComparativeAnalysisResumeTitle);
            }
        }

        public virtual void InitializeResumeTitleImageElement()
        {
            if (_imgResumeTitleImage == null)
            {
                // The image is registered like the other fixed elements, but it has no children to
                // build.
                this._imgResumeTitleImage = new MVCViewImage(null)
                                                {
                                                    Controller = this,
                                                    Id = "imgResumeTitleImage",
                                                    ParentElement = this._divComparativeAnalysisResumeTitle,
                                                    CssClass = "ResumeTitleImage",
                                                    Source = new StringValueWrapper(this.GenerateContentUrl(@"images/application-detail.png"))
                                                };
                // The image is registered under "ResumeTitleImage" so it can be looked up by that
                // name alongside the other elements in this tree.
                this.AddViewElementInstance("ResumeTitleImage", _imgResumeTitleImage);
            }
        }
    }
}
