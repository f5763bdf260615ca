/*
 * Lazily builds the view-element tree for two rows of a contract notice's scheduling detail table:
 * the official start date for the selection process, and the replies list publishing date. Each
 * Initialize method creates its element only while its backing field is still null, sets
 * Controller, Id and ParentElement, then calls the initializers of its children and adds what they
 * stored into its Cells or ChildElements collection. A row holds three cells in fixed order: a
 * Label cell with a caption, a Field cell with a disabled date box, and a Validation cell. The
 * parent table field must already be set before a row initializer runs, because each ParentElement
 * is read once when the element is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        public virtual void InitializeOfficialStartDateForSelectionProcessRowElement()
        {
            // The null check makes every call after the first a no-op, so the row and its cells
            // are built at most once per controller instance.
            if (this._trOfficialStartDateForSelectionProcessRow == null)
            {
                this._trOfficialStartDateForSelectionProcessRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trOfficialStartDateForSelectionProcessRow",
                    IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
                   {
                       // The delegate re-reads the model each time visibility is queried rather
                       // than once here, so the row is hidden whenever the notice has no official
                       // start date at that moment.
                       return new bool?(this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess.HasValue);
                   })),
                    ParentElement = (MVCViewElement)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
                };
                // A fresh collection is filled in Label, Field, Validation order; that order is
                // the column order of the row.
                this._trOfficialStartDateForSelectionProcessRow.Cells = new MVCViewTableCellCollection();
                // The label cell must be initialized before the field cell, because the date box
                // reads the label field to set its AssociatedLabel; reversing these calls would
                // leave that link null unless the label was built elsewhere first.
                this.InitializeOfficialStartDateForSelectionProcessRowCell1Element();
                this._trOfficialStartDateForSelectionProcessRow.Cells.Add(this._trOfficialStartDateForSelectionProcessRowTdCell1);
                this.InitializeOfficialStartDateForSelectionProcessRowCell2Element();
                this._trOfficialStartDateForSelectionProcessRow.Cells.Add(this._trOfficialStartDateForSelectionProcessRowTdCell2);
                this.InitializeOfficialStartDateForSelectionProcessRowCell3Element();
                this._trOfficialStartDateForSelectionProcessRow.Cells.Add(this._trOfficialStartDateForSelectionProcessRowTdCell3);
            }
        }

        public virtual void InitializeOfficialStartDateForSelectionProcessRowCell1Element()
        {
            if (this._trOfficialStartDateForSelectionProcessRowTdCell1 == null)
            {
                // ParentElement copies the row field's current value; when this runs through the
                // row initializer the row is already assigned, but if it is called first on its
                // own, the cell keeps a null parent.
                this._trOfficialStartDateForSelectionProcessRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trOfficialStartDateForSelectionProcessRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = (MVCViewElement)this._trOfficialStartDateForSelectionProcessRow
                };

                // Only the label cell and the field cell get a ChildElements collection; the
                // validation cell is left without one.
                this._trOfficialStartDateForSelectionProcessRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOfficialStartDateForSelectionProcessLabelElement();
                this._trOfficialStartDateForSelectionProcessRowTdCell1.ChildElements.Add((MVCViewElement)this._lblOfficialStartDateForSelectionProcessLabel);
            }
        }

        public virtual void InitializeOfficialStartDateForSelectionProcessLabelElement()
        {
            if (this._lblOfficialStartDateForSelectionProcessLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed caption.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Official Start Date For Selection Process");
                // The string passed to the constructor is the same code that is later placed in
                // the date box node's SentenceCode; keep the two in step.
                this._lblOfficialStartDateForSelectionProcessLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblOfficialStartDateForSelectionProcessLabel")
                {
                    Controller = this,
                    Id = "lblOfficialStartDateForSelectionProcessLabel",
                    ParentElement = (MVCViewElement)this._trOfficialStartDateForSelectionProcessRowTdCell1,
                    HelpText = (IValueWrapper<string>)stringValueWrapper,
                    Title = (IValueWrapper<string>)stringValueWrapper,
                    Text = (IValueWrapper<string>)stringValueWrapper,
                    AssociatedElementId = "dtmbOfficialStartDateForSelectionProcess"
                };
                // The branch runs only when Text holds a StringFormatValueWrapper. Each formatted
                // value becomes an entry with an empty id and its value, or an empty string when
                // the wrapper has no value. For example, values "5" and one unset wrapper give two
                // entries whose values are "5" and "". The list is stored as an HTML attribute.
                if (this._lblOfficialStartDateForSelectionProcessLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    foreach (IValueWrapper<string> formattedSentenceValue in (this._lblOfficialStartDateForSelectionProcessLabel.Text as StringFormatValueWrapper).Values)
                        objectList.Add((object)new
                        {
                            id = string.Empty,
                            value = formattedSentenceValue.HasValue ? formattedSentenceValue.Value : string.Empty,
                        });
                    this._lblOfficialStartDateForSelectionProcessLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }

        public virtual void InitializeOfficialStartDateForSelectionProcessRowCell2Element()
        {
            if (this._trOfficialStartDateForSelectionProcessRowTdCell2 == null)
            {
                this._trOfficialStartDateForSelectionProcessRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trOfficialStartDateForSelectionProcessRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = (MVCViewElement)this._trOfficialStartDateForSelectionProcessRow
                };

                this._trOfficialStartDateForSelectionProcessRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOfficialStartDateForSelectionProcessElement();
                this._trOfficialStartDateForSelectionProcessRowTdCell2.ChildElements.Add((MVCViewElement)this._dtmbOfficialStartDateForSelectionProcess);
            }
        }

        public virtual void InitializeOfficialStartDateForSelectionProcessElement()
        {
            if (this._dtmbOfficialStartDateForSelectionProcess == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the box shows no tooltip
                // or help text.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a delegate that fetches the model node again on each use, while
                // Value below is read only once, at construction; a node later replaced in the
                // model is seen through ValueNode but not through Value.
                this._dtmbOfficialStartDateForSelectionProcess = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbOfficialStartDateForSelectionProcess")
                {
                    Controller = this,
                    Id = "dtmbOfficialStartDateForSelectionProcess",
                    Name = "dtmbOfficialStartDateForSelectionProcess",
                    ValueNode = (Func<INode>)(() => this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess),
                    IsEnabled = false,
                    ParentElement = (MVCViewElement)this._trOfficialStartDateForSelectionProcessRowTdCell2,
                    HelpText = (IValueWrapper<string>)stringValueWrapper,
                    Title = (IValueWrapper<string>)stringValueWrapper,
                    Value = this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess
                };
                // This relies on the label field already being set, which holds when the row
                // initializer has run the label cell first.
                this._dtmbOfficialStartDateForSelectionProcess.AssociatedLabel = (MVCViewLabel)this._lblOfficialStartDateForSelectionProcessLabel;
                // ValidateWorkingHours is evaluated once here, and its boolean result is wrapped
                // as a fixed value; later model changes do not re-run it.
                this._dtmbOfficialStartDateForSelectionProcess.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbOfficialStartDateForSelectionProcess, "Model_CurrentNotice_OfficialStartDateForSelectionProcess"));
                // The checks run in order: notice present, node not null, node enabled.
                // ReferenceEquals is used so that any overloaded equality operator on the node
                // type is bypassed. A missing or disabled node gets no identifier.
                if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess, null) && this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess.IsEnabled)
                {
                    // The identifier gives the model node a name matching the box's text input
                    // ("_txt" suffix) plus the same caption and sentence code as the label, so the
                    // node can be reported with the label's wording.
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess);
                    elementNodeIdentifier.Name = "dtmbOfficialStartDateForSelectionProcess_txt";
                    elementNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Official Start Date For Selection Process");
                    elementNodeIdentifier.SentenceCode = (IValueWrapper<string>)new StringValueWrapper("Community.Tendering.ContractNoticeView.lblOfficialStartDateForSelectionProcessLabel");
                    this.Model.CurrentNotice.Value.OfficialStartDateForSelectionProcess.NodeId = (INodeIdentifier)elementNodeIdentifier;
                }

            }
        }

        public virtual void InitializeOfficialStartDateForSelectionProcessRowCell3Element()
        {
            // The validation cell is only created and parented; it has no children here and stays
            // empty.
            if (this._trOfficialStartDateForSelectionProcessRowTdCell3 == null)
            {
                this._trOfficialStartDateForSelectionProcessRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trOfficialStartDateForSelectionProcessRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = (MVCViewElement)this._trOfficialStartDateForSelectionProcessRow
                };
            }
        }

        /// <summary>
        /// Same pattern as the official start date row, under the same parent table, so the two
        /// rows are siblings.
        /// </summary>
        public virtual void InitializeRepliesListPublishingDateRowElement()
        {
            if (this._trRepliesListPublishingDateRow == null)
            {
                this._trRepliesListPublishingDateRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRepliesListPublishingDateRow",
                    IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() =>
                    {
                        // Visibility is evaluated lazily against the current model: the row is
                        // hidden while the notice has no replies list publishing date.
                        return new bool?(this.Model.CurrentNotice.Value.RepliesListPublishingDate.HasValue);
                    })),
                    ParentElement = (MVCViewElement)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
                };
                this._trRepliesListPublishingDateRow.Cells = new MVCViewTableCellCollection();
                // As in the other row, the label cell is built before the field cell, and the
                // cells are added in Label, Field, Validation order.
                this.InitializeRepliesListPublishingDateRowCell1Element();
                this._trRepliesListPublishingDateRow.Cells.Add(this._trRepliesListPublishingDateRowTdCell1);
                this.InitializeRepliesListPublishingDateRowCell2Element();
                this._trRepliesListPublishingDateRow.Cells.Add(this._trRepliesListPublishingDateRowTdCell2);
                this.InitializeRepliesListPublishingDateRowCell3Element();
                this._trRepliesListPublishingDateRow.Cells.Add(this._trRepliesListPublishingDateRowTdCell3);
            }
        }

        public virtual void InitializeRepliesListPublishingDateRowCell1Element()
        {
            if (this._trRepliesListPublishingDateRowTdCell1 == null)
            {
                this._trRepliesListPublishingDateRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRepliesListPublishingDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = (MVCViewElement)this._trRepliesListPublishingDateRow
                };

                this._trRepliesListPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRepliesListPublishingDateLabelElement();
                this._trRepliesListPublishingDateRowTdCell1.ChildElements.Add((MVCViewElement)this._lblRepliesListPublishingDateLabel);
            }
        }

        public virtual void InitializeRepliesListPublishingDateLabelElement()
        {
            if (this._lblRepliesListPublishingDateLabel == null)
            {
                // As for the other label, one shared wrapper supplies HelpText, Title and Text,
                // and its caption is a fixed string.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Replies List Publishing Date");
                this._lblRepliesListPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblRepliesListPublishingDateLabel")
                {
                    Controller = this,
                    Id = "lblRepliesListPublishingDateLabel",
                    ParentElement = (MVCViewElement)this._trRepliesListPublishingDateRowTdCell1,
                    HelpText = (IValueWrapper<string>)stringValueWrapper,
                    Title = (IValueWrapper<string>)stringValueWrapper,
                    Text = (IValueWrapper<string>)stringValueWrapper,
                    AssociatedElementId = "dtmbRepliesListPublishingDateBox"
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper, using the same empty-id and empty-fallback entries as
                // the other label.
                if (this._lblRepliesListPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    foreach (IValueWrapper<string> formattedSentenceValue in (this._lblRepliesListPublishingDateLabel.Text as StringFormatValueWrapper).Values)
                        objectList.Add((object)new
                        {
                            id = string.Empty,
                            value = formattedSentenceValue.HasValue ? formattedSentenceValue.Value : string.Empty,
                        });
                    this._lblRepliesListPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }

        public virtual void InitializeRepliesListPublishingDateRowCell2Element()
        {
            if (this._trRepliesListPublishingDateRowTdCell2 == null)
            {
                // ParentElement captures the row field at construction, so this must run after the
                // row has been assigned for the cell to have a parent.
                this._trRepliesListPublishingDateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRepliesListPublishingDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = (MVCViewElement)this._trRepliesListPublishingDateRow
                };

                this._trRepliesListPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer is expected to assign its field before the add, and the
                // initializer is skipped if the field already exists; if it is still null
                // afterwards, a null is added to the child list.
                this.InitializeRepliesListPublishingDateBoxElement();
                this._trRepliesListPublishingDateRowTdCell2.ChildElements.Add((MVCViewElement)this._dtmbRepliesListPublishingDateBox);
            }
        }

    }
}
