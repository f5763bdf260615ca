/*
 * Builds, on first request, part of the view element tree for the contract notice management page:
 * a separator row inside the middle form, and a bottom row holding three link boxes (options,
 * views/folders, tools) with narrow spacer cells between them. Each Initialize method checks its
 * backing field for null, creates the element with Controller set to this controller and
 * ParentElement taken from its parent's field, then calls each child's Initialize method and adds
 * that child's field to its own Cells or ChildElements collection. A parent assigns its own field
 * before calling child initializers, so children pick up a non-null ParentElement.
 * InitializeElements is the entry point: it runs the base initialization, builds the main form,
 * applies the advanced-search flag, then calls the grid state, extra folder and after-initialize
 * steps in that order.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Queries;
    using Fenlalio.CommonLibrary.ServiceModel;
    using AlneDex.CertificateValidator.Client; using Newtonsoft.Json;
    /// <summary>
    /// 
    ///             <!--[Mixin/Partial] CommunityManagementControllerBase-->
    ///             Provides base class for community management controllers.
    ///         
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        /// 
        ///             <!--[Form/Element] MainForm-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null guard makes the method idempotent: a second call does nothing, so the row
            // is never rebuilt and its cell is never added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement is read from the form table field as it stands now; this method
                // does not create that table, so calling it before the table exists leaves the row
                // with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The collection must exist before the Add below; the cell initializer does not
                // create it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer must run before the Add on the next line, because that Add
                // reads the field the initializer sets. If the cell already exists, the
                // initializer returns at once and the existing cell is added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }

        }

        /// <summary>
        /// 
        ///             <!--[Form/FormSeparator2/Cell/Element] MainForm.FormSeparator2Cell1-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Same null guard as the row: once created, the cell is kept for the life of the
            // controller.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The cell has no children and only carries the FormSeparator CSS class; its
                // parent is the row field, which is already set when this is reached through the
                // row initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }

        /// <summary>
        /// 
        ///             <!--[SeparableTable/Row/Element] MainTable.RowBottom-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Guarded like the other elements, so repeated calls leave the existing bottom row and
            // its single cell untouched.
            if (this._tblMainTableTrRowBottom == null)
            {
                // The row hangs directly off the main table field, which must be assigned first or
                // ParentElement ends up null.
                this._tblMainTableTrRowBottom = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = this._tblMainTable};
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // Runs before the Add below so that the cell field is populated when it is added.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// 
        ///             <!--[SeparableTable/RowBottom/Cell/Element] MainTable.RowBottomCell1-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // Unlike the separator cell, this cell uses ChildElements rather than Cells,
                // because it holds a nested table, not table cells.
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom};
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the nested form table, whose constructor reads this cell's field for its
                // parent, which is why the field is assigned first.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// 
        ///             <!--[Form/Element] MainTable.RowBottomCell1.Form-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The nested table gets the LinksContainer CSS class, and its row is stored in
                // ChildElements rather than in a dedicated row collection.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = this._tblMainTableTrRowBottomTdCell1};
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the single row of boxes; the Add that follows depends on that field being
                // set here.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/Element] MainTable.RowBottomCell1.FormBoxes-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The one row of the links container; the five cells added below make up its whole
                // width.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // The Add order fixes the left-to-right layout: options 32%, spacer 2%, views 32%,
                // spacer 2%, tools 32%, giving 32 + 2 + 32 + 2 + 32 = 100%. Reordering these pairs
                // changes the rendered column order.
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
        /// 
        ///             <!--[BoxOption/Form/BoxOptions/Cell/Element] MainTable.RowBottomCell1.FormBoxesBoxOptionsCell-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The 32% width is one third of the row minus the spacers, and matches the views
                // and tools cells.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the options box widget, which is then the only child of this cell.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxOptions/Box/Element] MainTable.RowBottomCell1.FormBoxesBoxOptionsCellBoxOptions-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title at construction; Title is
                // replaced just after, so only HelpText keeps the empty text.
                var boxOptionsEmptyText = new StringValueWrapper("");
                // The first constructor argument is the element Id prefixed with the area and
                // controller path, while Id itself is the bare element id.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = boxOptionsEmptyText, Title = boxOptionsEmptyText};
                // Assigning a fresh wrapper replaces the shared empty one only for Title; HelpText
                // still points at the empty wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/Separator/Cell/Element] MainTable.RowBottomCell1.FormBoxesSeparatorCell1-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // A spacer cell with only a width: it has no children and no CSS class.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxFolders/Cell/Element] MainTable.RowBottomCell1.FormBoxesBoxFoldersCell-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // Same 32% width as the other two box cells, so the three boxes render at equal
                // width.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the views box, which also creates the All link inside it.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxFolders/Box/Element] MainTable.RowBottomCell1.FormBoxesBoxFoldersCellBoxFolders-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // Shared empty text for HelpText and Title, the same pattern as the options box.
                var boxFoldersEmptyText = new StringValueWrapper("");
                // TranslatedTextFunction ignores the folder name and wraps the label as given, so
                // a folder named "x" with label "Open" is shown as "Open".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = boxFoldersEmptyText, Title = boxFoldersEmptyText, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { 
                    return new StringValueWrapper(folderLabel);
                }
                };
                // The link must exist before it is added to Fields below; because its initializer
                // is guarded, an existing link is reused.
                this.InitializeAllPerspectiveBoxLinkElement();
                // Title is set after construction, replacing the shared empty wrapper; HelpText
                // stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The All link is the only field this method adds to the box; any other folder
                // links have to be added elsewhere.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxFolders/Box/Field/Action/Element] MainTable.RowBottomCell1.FormBoxesBoxFoldersCellBoxFoldersAllPerspectiveBoxLink-->
        ///         
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Guarded so the click trigger and the ViewData entry below are set up only once per
            // controller instance.
            if (this._lnkAllPerspectiveBoxLink == null)
            {
                // HelpText, Title and Text all show "All", and OpenInNewWindow is a delegate that
                // returns false on every call, so the link opens in the same window.
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.ContractNoticeManagement.lnkAllPerspectiveBoxLink") { Controller = this, Id = "lnkAllPerspectiveBoxLink", HelpText = new StringValueWrapper("All"), Title = new StringValueWrapper("All"), Text = new StringValueWrapper("All"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })};

                // This branch runs only when Text is a format wrapper; it then exposes the
                // format's values to the page through an HTML data attribute.
                if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // One entry is added per format value, in the same order as the values.
                    var data = new List<object>();
                    var stringFormat = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        // Every entry gets an empty Key; a value without content becomes an empty
                        // string, so for values ("3", none) the list holds Values "3" and "".
                        data.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper for use inside an HTML attribute, under
                    // the data-sentencevalues key.
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Clicking posts through AJAX to the Folder action of ContractNoticeManagement in
                // AREA_NAME and blocks the form while the request runs. perspective and initAction
                // are turned into strings now, so later changes to those model values do not reach
                // this link; the other arguments pass the model's values as they are, and
                // folderName is always "All".
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ContractNoticeManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument { Name = "externalId", Value = this.Model.ExternalId }, new MVCViewArgument { Name = "logicalId", Value = this.Model.LogicalId }, new MVCViewArgument { Name = "fromMarketplace", Value = this.Model.FromMarketplace }, new MVCViewArgument { Name = "authorityVat", Value = this.Model.AuthorityVatNumbers }, new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("All") } })});
                // Stored in ViewData under its own id so the view can find the link by that key.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // Passes the link with a single service action key, sized for one entry, for the
                // configuration step to apply to it.
                this.GetServiceActionConfiguration(new List<string>(1) { "ContractNoticeManagement.Folder.All" }, this._lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/Separator/Cell/Element] MainTable.RowBottomCell1.FormBoxesSeparatorCell2-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // The second spacer, identical to the first except for its id; it sits between the
                // views and tools boxes.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxTools/Cell/Element] MainTable.RowBottomCell1.FormBoxesBoxToolsCell-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // Last of the three 32% box cells, at the right end of the row.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the tools box, which is then the only child of this cell.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// 
        ///             <!--[BoxOption/Form/BoxTools/Box/Element] MainTable.RowBottomCell1.FormBoxesBoxToolsCellBoxTools-->
        ///         
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // Shared empty text, replaced for Title just below, leaving HelpText empty.
                var boxToolsEmptyText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = boxToolsEmptyText, Title = boxToolsEmptyText};
                // Title is set after construction; this box gets no fields here.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// 
        ///             <!--[Mixin/OnAfterInitializeElements] CommunityManagementControllerBase-->
        ///             <!--[Mixin/Partial/Method] CommunityManagementControllerBase.InitializeElements-->
        ///         
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, so anything it sets up is in place before this
            // controller builds its own elements.
            base.InitializeElements();
            // Builds the main form; the search widget field read a few lines below is expected to
            // be set once this call returns.
            this.InitializeMainFormElement();
            // ShowAdvancedSearch is only overwritten when the model carries a value. When it is
            // null, the widget keeps whatever setting it was created with.
            if (this.Model.DisplayAdvancedParams.Value != null)
            {
                // This dereferences the search widget field without a null check, so it depends on
                // the form built above having created that widget.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
             
            // Grid state and extra folders are applied only after the element tree exists, since
            // both run after all the building calls above.
            this.SetGridState(); 
            this.AddExtraFolders(); 
            // The hook runs last, so code placed in it sees the finished tree with the search
            // flag, grid state and extra folders already applied.
            this.OnAfterInitializeElements();
        }
    }
}
