/*
 * Builds part of the holiday management page's view tree and wires two links that leave the page.
 * It covers a separator row in the middle form, a calendar div with a month schedule summary and a
 * line break, and a bottom row of link boxes. Every Initialize method builds its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then calls the
 * initializers of its children and adds the resulting fields to its own collection. A parent
 * assigns its field before calling child initializers, so each child's ParentElement points at the
 * finished parent; calling a child initializer first would leave that link at whatever the parent
 * field held then. The Create and Delete links get redirect triggers that carry the current URL
 * and page name, are stored in ViewData, and are passed to GetServiceActionConfiguration under
 * their target action names.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        #region Methods

        #region InitializeForm
        #region InitializeMainTableRowMiddleCell1 - tblForm
        #region InitializeMainTableRowMiddleCell1FormSeparator2
        /// <summary>
        /// Builds the second separator row of the middle form table, made of one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check makes repeated calls harmless: once the row exists, nothing is
            // rebuilt and no cell is added a second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement reads the form table field at this moment, so the form table
                // should already be initialized or the row keeps a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                }
                ;
                // The collection must exist before the Add below, and the row field is already
                // assigned, so the child cell can reference it as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell of the separator row, styled only through the FormSeparator CSS
        /// class and given no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                }
                ;
            }
        }
        #endregion
        #endregion
        #region InitializeMainTableRowMiddleCell1 - Calendar
        /// <summary>
        /// Builds the calendar container div inside the middle cell, holding the holidays summary
        /// div followed by a break line.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1CalendarElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1DivCalendar == null)
            {
                this._tblMainTableTrRowMiddleTdCell1DivCalendar = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_divCalendar",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    Equals(this.Model.CurrentPerspective, HolidayManagementPerspectiveEnum.Calendar)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1
                }
                ;
                // The child order here fixes render order: the summary div is added before the
                // break line.
                this._tblMainTableTrRowMiddleTdCell1DivCalendar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1CalendarHolidaysSummaryDivElement();
                this._tblMainTableTrRowMiddleTdCell1DivCalendar.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv);
                this.InitializeMainTableRowMiddleCell1CalendarbreaklineElement();
                this._tblMainTableTrRowMiddleTdCell1DivCalendar.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1DivCalendarBrkbreakline);
            }
        }
        /// <summary>
        /// Builds the div styled HolidayCalendar that wraps the schedule summary widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1CalendarHolidaysSummaryDivElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv == null)
            {
                this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_divCalendar_divHolidaysSummaryDiv",
                    CssClass = "HolidayCalendar",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1DivCalendar
                }
                ;
                this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1CalendarHolidaysSummaryDivHolidaysSummaryElement();
                this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary);
            }
        }
        /// <summary>
        /// Builds the schedule summary widget that loads month data from the server.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1CalendarHolidaysSummaryDivHolidaysSummaryElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary == null)
            {
                this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary = new MVCViewScheduleSummary(null)
                {
                    Controller = this,
                    Id =
                    "tblMainTable_trRowMiddle_tdCell1_divCalendar_divHolidaysSummaryDiv_schSumHolidaysSummary",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv,
                    GetMonthDataPath = MVCHelper.CreateUrl(AREA_NAME, "HolidayManagement", "GetMonthData",
                        new MVCViewArgumentCollection(), true),
                    GetPreviewLink = @"Community.Tendering.HolidayQuickPreview"
                }
                ;
                // The view mode is assigned after construction, so the summary starts in its MONTH
                // mode.
                this._tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary.ViewMode =
                "MONTH";
            }
        }
        /// <summary>
        /// Builds the break line that follows the summary div inside the calendar container.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1CalendarbreaklineElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1DivCalendarBrkbreakline == null)
            {
                this._tblMainTableTrRowMiddleTdCell1DivCalendarBrkbreakline = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_divCalendar_brkbreakline",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1DivCalendar
                }
                ;
            }
        }
        #endregion
        #region InitializeMainTableRowBottom
        /// <summary>
        /// Builds the bottom row of the main table, holding one cell that contains the links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable
                }
                ;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        /// <summary>
        /// Builds the bottom row's only cell and nests the LinksContainer table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom
                }
                ;
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        /// <summary>
        /// Builds the links table. Children go into ChildElements rather than Cells, and the boxes
        /// row is its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                }
                ;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        #region InitializeMainTableRowBottomCell1FormBoxes
        /// <summary>
        /// Builds the boxes row. The order of the calls below fixes the column order: options cell,
        /// first separator, folders cell, second separator, tools cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                }
                ;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each initializer is called just before its field is added, so the field is
                // non-null when it reaches Cells.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        #region InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCell
        /// <summary>
        /// Builds the options column cell. Its 32% width is parsed by the Unit constructor as a
        /// percentage of the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                }
                ;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        /// <summary>
        /// Builds the Options link box widget and fills it with the Create and Delete links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // The widget's constructor key is the page-qualified form of its Id. HelpText and
                // Title start empty, and Title is replaced below once the links exist.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tendering.HolidayManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText =
                    new StringValueWrapper(""),
                    Title = new StringValueWrapper("")
                }
                ;
                // The links are initialized before they are added to Fields. If their fields
                // already exist, these calls do nothing and the existing instances are added.
                this.InitializeCreateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title =
                new StringValueWrapper(@"Options");
                // Order in Fields is Create then Delete.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }
        /// <summary>
        /// Builds the Create link, which sends the user to the holiday edit page.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (this._lnkCreateBoxLink == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same Create label.
                StringValueWrapper internalVarSentenceLink = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new MVCViewLink("Community.Tendering.HolidayManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText =
                    internalVarSentenceLink,
                    Title = internalVarSentenceLink,
                    Text = internalVarSentenceLink,
                    OpenInNewWindow =
                    new DelegateValueWrapper<bool>(() => false)
                }
                ;
                #region Processing sentence values
                // Only a format wrapper carries sentence values, so this block runs only when Text
                // is a StringFormatValueWrapper.
                if (this._lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> listOfValues = new List<object>();
                    var sfvw = this._lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    var values = sfvw.Values;
                    // Each entry gets an empty Key. A value without HasValue becomes an empty
                    // string, so two values where the second is missing give a list whose second
                    // Value is empty.
                    foreach (var value in values)
                    {
                        listOfValues.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        }
                        );
                    }

                    // The list is serialized as JSON into a data-sentencevalues attribute for use
                    // on the client.
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
                }
                #endregion
                // The click trigger redirects to the Create action of HolidayEdit in the same
                // area. The return URL and label are read from the model while the link is built.
                this._lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "HolidayEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection
                        (
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }
                        , new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }
                    )
                }
                );
                // The ViewData key equals the link's Id, so the view can fetch this exact instance
                // by that name.
                this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
                // The action key matches the controller and action of the redirect trigger above.
                // The link is passed along so the configuration applies to it.
                this.GetServiceActionConfiguration(new[]
                {
                    "HolidayEdit.Create"
                }
                , this._lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Delete link, which hands off to the bulk action controller and keeps enough
        /// context to return to this page.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (this._lnkDeleteBoxLink == null)
            {
                // As with Create, one wrapper supplies the help text, title and visible text.
                StringValueWrapper internalVarSentenceLink = new StringValueWrapper("Delete");
                this._lnkDeleteBoxLink = new MVCViewLink("Community.Tendering.HolidayManagement.lnkDeleteBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = internalVarSentenceLink,
                    Title = internalVarSentenceLink,
                    Text = internalVarSentenceLink,
                    OpenInNewWindow =
                    new DelegateValueWrapper<bool>(() => false)
                }
                ;
                #region Processing sentence values
                // Same sentence-value handling as for the Create link: it applies only to a format
                // wrapper, and values without HasValue are written as empty strings.
                if (this._lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> listOfValues = new List<object>();
                    var sfvw = this._lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    var values = sfvw.Values;
                    foreach (var value in values)
                    {
                        listOfValues.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        }
                        );
                    }

                    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
                }
                #endregion
                // Besides the return URL and label, Delete passes the current perspective and init
                // action so the bulk action can restore this page's state.
                this._lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "HolidayManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection
                        (
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }
                        , new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }
                        , new MVCViewArgument()
                        {
                            Name = @"perspective",
                            Value =
                            new StringValueWrapper(((System.Enum)this.Model.CurrentPerspective).ToString())
                        }
                        , new MVCViewArgument()
                        {
                            Name = @"initAction",
                            Value = new StringValueWrapper(((object)this.Model.InitAction).ToString())
                        }
                    )
                }
                );
                // Stored under a key equal to its Id, like the Create link.
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
                // The key HolidayManagementBulkAction.Delete matches the trigger's target, linking
                // the link to that action's configuration.
                this.GetServiceActionConfiguration(new[]
                {
                    "HolidayManagementBulkAction.Delete"
                }
                , this._lnkDeleteBoxLink);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
