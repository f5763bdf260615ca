/*
 * Builds, on demand, part of the view-element tree for the page redirection management screen: the
 * second separator row inside the middle form table, and the bottom row of the main table, which
 * holds a links container with a row of boxes. Each Initialize method creates its element only
 * when its backing field is null, sets Controller, Id and ParentElement, then calls the
 * initializers for its children and adds the resulting fields to its own Cells, ChildElements or
 * Fields collection, so the tree is built depth-first from the parent down. A parent assigns its
 * field before calling child initializers, which is what lets each child's ParentElement point at
 * the new parent. The three option links also get a redirect trigger built from the current model,
 * are stored in ViewData under their Id, and are passed to GetServiceActionConfiguration with an
 * action key.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    
    
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        /// <summary>
        /// Creates the second separator row of the form table in middle cell 1. A repeated call
        /// finds the field set and does nothing, so the row and its single cell are built once per
        /// controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // ParentElement reads the form table field at this moment, so that table's
                // initializer must already have run or the parent is stored as null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The Cells collection must exist before the child cell is added below, because a
                // new row is given no collection here other than this one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer runs after the row field is assigned, so the cell's
                // ParentElement refers to this new row rather than null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // On a first call the cell field was just filled by the initializer above; if it
                // was already set, that existing cell is added instead.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single separator cell, styled only through the FormSeparator CSS class; it
        /// gets no ChildElements collection, so nothing can be added to it without assigning one
        /// first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
        
        /// <summary>
        /// Creates the bottom row of the main table; its ParentElement is whatever _tblMainTable
        /// holds when this runs, so the main table should be built before this is called.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",
                        ParentElement = this._tblMainTable,
                };
                // Assigned before the cell initializer so the Add below has a collection to write
                // into.
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the one cell of the bottom row, which in turn owns the links-container table as
        /// its only child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1",
                        ParentElement = this._tblMainTableTrRowBottom,
                };
                // ChildElements is created here rather than in the constructor call, and must
                // exist before the table is added two lines down.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the inner table with the LinksContainer CSS class; it holds one row, the boxes
        /// row, as a child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                        CssClass = "LinksContainer",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1,
                };
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Builds the boxes row with five cells, in this order: options, first separator, folders,
        /// second separator, tools. Each cell's initializer is called immediately before its Add,
        /// so the field passed to Add is never read before it has had a chance to be created.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
                };
                // Cells are added in call order, which is also the left-to-right order of the five
                // cells; reordering these pairs reorders the boxes.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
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
        
        /// <summary>
        /// Creates the options cell at 32% width; with the 2% first separator and the 32% folders
        /// cell set below, these three take 66% of the row, and the rest is left to the second
        /// separator and the tools cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The options cell owns one child, the link box widget built by the next
                // initializer.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Creates the link box widget titled Options and fills its Fields with the create, delete
        /// and cancel links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null))
            {
                // One empty-text wrapper object is given to both HelpText and Title; Title is
                // replaced further down, so only HelpText keeps the empty text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowBottom_tdCell1_tblFor" +
                        "m_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                        HelpText = helpText,
                        Title = helpText,
                };
                // The three link initializers run before their fields are added to Fields; each
                // one returns early if its link already exists, in which case the existing link is
                // added.
                this.InitializeCreateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                this.InitializeCancelBoxLinkElement();
                // Overrides the empty Title set in the initializer with the fixed text Options;
                // HelpText still refers to the empty wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
                // Fields is not assigned in this method, so the Adds depend on the widget
                // providing that collection itself.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCancelBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the Create link; the same Create wrapper serves as HelpText, Title and Text, and
        /// OpenInNewWindow is a delegate that always yields false.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if ((this._lnkCreateBoxLink == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                this._lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PageRedirectionManagement.lnkCreateBoxLink")
                {
                        Controller = this,
                        Id = "lnkCreateBoxLink",
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                // The block runs only when Text is a StringFormatValueWrapper (or a type derived
                // from it); otherwise no data-sentencevalues attribute is written. It turns each
                // format value into a pair with an empty key, using an empty string when the
                // wrapper reports no value, and serializes the list into the attribute. For
                // example, values "5" and one with no value give the pairs ("", "5") and ("", "").
                if ((this._lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lnkCreateBoxLink.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in stringFormat.Values)
                    {
                        // HasValue is read through the non-generic IValueWrapper interface, while
                        // Value is read through the generic one; the cast is needed because the
                        // loop variable is typed as the generic interface.
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(val)).HasValue ? val.Value : string.Empty));
                    }
                    this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, redirects to the Create action of the PageRedirectionEdit controller
                // in this area, passing the current URL and page name from the model as prevCtxUrl
                // and prevCtxLbl. Both values are read from base.Model during initialization, so
                // the model must be set before this runs or a NullReferenceException is thrown.
                this._lnkCreateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PageRedirectionEdit",
                        ActionName = "Create",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxUrl",
                                            Value = base.Model.CurrentUrl,
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = base.Model.CurrentPageName,
                                        }}),
                });
                // Stores the link in ViewData under the same key as its Id, so a view can fetch it
                // by that name.
                base.ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Hands the link to the base class together with the single action key
                // PageRedirectionEdit.Create; the key uses the same controller and action as the
                // trigger above.
                base.GetServiceActionConfiguration(new string[] {
                                "PageRedirectionEdit.Create"}, _lnkCreateBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the Delete link; unlike the Create link it sets only Text, so HelpText and Title
        /// keep whatever defaults the link type has.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if ((this._lnkDeleteBoxLink == null))
            {
                this._lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRo" +
                        "wTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                        Controller = this,
                        Id = "lnkDeleteBoxLink",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete"),
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                // Same sentence-values handling as for the Create link, applied to the Delete
                // link's Text.
                if ((this._lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lnkDeleteBoxLink.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in stringFormat.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(val)).HasValue ? val.Value : string.Empty));
                    }
                    this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Redirects to the Delete action of the PageRedirectionManagementBulkAction
                // controller, passing the same two context arguments plus perspective and
                // initAction.
                this._lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PageRedirectionManagementBulkAction",
                        ActionName = "Delete",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxUrl",
                                            Value = base.Model.CurrentUrl,
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = base.Model.CurrentPageName,
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()),
                                        }}),
                });
                // Stored in ViewData under the link's Id, as with the Create link.
                base.ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The action key matches the trigger's controller and action, Delete on the
                // bulk-action controller.
                base.GetServiceActionConfiguration(new string[] {
                                "PageRedirectionManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the Cancel link in the same way as the Delete link, with Text only and no
        /// HelpText or Title.
        /// </summary>
        public virtual void InitializeCancelBoxLinkElement()
        {
            if ((this._lnkCancelBoxLink == null))
            {
                this._lnkCancelBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trR" +
                        "owTop_tdCell1_tbPerpectiveFolders_btnTopCancel")
                {
                        Controller = this,
                        Id = "lnkCancelBoxLink",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
                // Same sentence-values handling as for the other two links, applied to the Cancel
                // link's Text.
                if ((this._lnkCancelBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lnkCancelBoxLink.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in stringFormat.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Objects.KeyValuePair<string, string>(string.Empty, ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(val)).HasValue ? val.Value : string.Empty));
                    }
                    this._lnkCancelBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Redirects to the Cancel action of the bulk-action controller with the same four
                // arguments as Delete; perspective and initAction are again fixed as strings at
                // initialization.
                this._lnkCancelBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "PageRedirectionManagementBulkAction",
                        ActionName = "Cancel",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxUrl",
                                            Value = base.Model.CurrentUrl,
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = base.Model.CurrentPageName,
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString()),
                                        }}),
                });
                // Stored in ViewData under the link's Id, as with the other two links.
                base.ViewData["lnkCancelBoxLink"] = _lnkCancelBoxLink;
                // The action key is the bulk-action controller's Cancel action, matching the
                // trigger above.
                base.GetServiceActionConfiguration(new string[] {
                                "PageRedirectionManagementBulkAction.Cancel"}, _lnkCancelBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the first separator cell, 2% wide, with no children; it only spaces the options
        /// cell from the folders cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                        Width = new System.Web.UI.WebControls.Unit("2%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        
        /// <summary>
        /// Creates the folders cell at 32% width, the same as the options cell, so the two boxes on
        /// either side of the first separator are equally wide.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // ChildElements must be assigned before the folders widget is added below; the
                // widget's initializer runs after this cell's field is set, so its parent is this
                // cell.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
    }
}
#pragma warning restore 1591
