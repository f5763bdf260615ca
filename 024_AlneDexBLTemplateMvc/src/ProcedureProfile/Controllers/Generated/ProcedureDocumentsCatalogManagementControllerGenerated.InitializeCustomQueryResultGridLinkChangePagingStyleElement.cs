/*
 * Lazily builds part of a controller's view element tree: a "Change paging style" link inside the
 * custom query result grid, and a chain of rows, cells and tables under the main table. Each
 * Initialize method builds its element only while the backing field is null, then sets Controller,
 * Id and ParentElement. A parent stores itself in its field first, then calls each child's
 * initializer and adds that child to its own collection, so every child can read its parent from
 * the field. Calling a child initializer before its parent's leaves that child with a null
 * ParentElement, and the null guard stops a later call from rebuilding it.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
    using AlneDex.BusinessItemLibrary.MvcLib.Helpers;
    using ProcedureDocumentsCatalogItemModel = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogItemModel;
    using MarketSegmentItemModel = AlneDex.Mvc.Community.Models.MarketSegmentItemModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModelLib;
    using System.Web.UI.WebControls;
    using Unit = System.Web.UI.WebControls.Unit;
    using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
    using Fenlalio.ReferenceData.MetaModelsLib;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModelLib.Enums;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Comparables;
    using Fenlalio.CommonLibrary.Services.Wrappers;
    using Fenlalio.CommonLibrary.Mappers;
    using AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models.CustomQuery;
    using AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModelLib.Models.ProcedureDocumentFolder;
    using Fenlalio.CommonLibrary.MetaModelsLib.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Models.Security;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Authorization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.LinkedModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ChartRendererParts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ForumParts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.GridCustomColumns;
    using ProcedureDocumentsCatalogItem = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogItem;

    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Builds the paging style link once; later calls do nothing because the field is no longer
        /// null. The grid field must already be set, because ParentElement reads it when the link
        /// is built, and a null grid then stays null on the link.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
                // visible label always show the same string.
                StringValueWrapper lnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
                // IsVisible and OpenInNewWindow are delegates that return constants, so the link
                // is always visible and always opens in the same window.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = this._grdCustomQueryResultGrid,
                    HelpText = lnkLinkChangePagingStyleText,
                    Title = lnkLinkChangePagingStyleText,
                    Text = lnkLinkChangePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when the text wrapper is a StringFormatValueWrapper; it
                // exposes that wrapper's inner values to the page as a JSON list in a data
                // attribute.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The list gets one entry per inner value, in the same order as Values, so the
                    // page can match each entry to its place in the formatted sentence.
                    var lnkLinkChangePagingStyleText_SentenceValuesList = new List<object>();
                    var lnkLinkChangePagingStyleText_SentenceValues = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in lnkLinkChangePagingStyleText_SentenceValues.Values)
                    {
                        // Each entry has an empty EditorId and the wrapper's value; a wrapper with
                        // no value gives an empty string, so the list never skips a slot. For
                        // example, two inner wrappers where only the first has a value "5" give
                        // two entries with values "5" and "".
                        lnkLinkChangePagingStyleText_SentenceValuesList.Add(new
                        {
                            EditorId = String.Empty,
                            Value = (wrapper.HasValue ? wrapper.Value : String.Empty)
                        });
                    }
                    // The list is serialized with a helper meant for HTML attributes, so the JSON
                    // can be placed inside the attribute value.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkLinkChangePagingStyleText_SentenceValuesList);
                }
                // On click, the link posts by AJAX to the ChangePagingStyle action of this
                // controller in the same area, and blocks the form while the request runs. The
                // arguments carry the current search state (perspective, paging, ordering and
                // filter fields) so the action can rebuild the same result page in the other
                // paging style.
                MVCViewElementCallActionTrigger lnkLinkChangePagingStyleOnClickTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureDocumentsCatalogManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                             {
                                 new MVCViewArgument()
                 {
                     // Arguments built from StringValueWrapper take Model values through ToString
                     // when this method runs, so they are a copy of the model at build time; the
                     // null guard means later model changes do not reach the link unless the field
                     // is cleared. For example, with PageNumber 3 at build time, the post sends
                     // "3" even if the model moves to page 4. Arguments built from
                     // MVCViewFormElementArgumentValue instead hold a lambda, so the form element
                     // (search text, catalog version, date range) is looked up only when the value
                     // is read and need not exist yet. The displayAdvancedParams argument is a
                     // literal jQuery expression that the browser evaluates at click time;
                     // AvoidEncode and AvoidCommas keep it as raw script.
                     Name = "perspective",
                     Value = new
                     StringValueWrapper(this.Model.CurrentPerspective.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "initAction",
                     Value = new
                         StringValueWrapper(this.Model.InitAction.ToString())
                 },
                                       new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new
                    MVCViewFormElementArgumentValue()
                    {
                        Element = () => this._txtAllWords2SearchAdvanced
                    }
                },
                                       new MVCViewArgument()
                 {
                     Name = "pageNumber",
                     Value = new
                         StringValueWrapper(this.Model.PageNumber.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "startIndex",
                     Value = new
                         StringValueWrapper(this.Model.StartIndex.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "endIndex",
                     Value = new
                         StringValueWrapper(this.Model.EndIndex.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "currentPagingStyle",
                     Value = new
                         StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "displayAdvancedParams",
                     Value = new
                     MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                     {
                         AvoidCommas
                         = true
                     },
                     AvoidEncode = true
                 },
                                       new MVCViewArgument()
                 {
                     Name = "orderParam",
                     Value = new
                         StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                 },
                                       new MVCViewArgument()
                 {
                     Name = "searchExecuted",
                     Value = new
                         StringValueWrapper(this.Model.SearchExecuted.ToString())
                 },
                                       new MVCViewArgument()
                {
                    Name = "catalogVersion",
                    Value = new
                    MVCViewFormElementArgumentValue()
                    {
                        Element = () => this._txtCatalogVersion
                    }
                },
                                       new MVCViewArgument()
                {
                    Name = "createDateFrom",
                    Value = new
                    MVCViewFormElementArgumentValue()
                    {
                        Element = () => this._dtmbCreateDateFrom
                    }
                },
                                       new MVCViewArgument()
                {
                    Name = "createDateTo",
                    Value = new
                    MVCViewFormElementArgumentValue()
                    {
                        Element = () => this._dtmbCreateDateTo
                    }
                }
                             }
                };
                // The trigger is added to the link's existing OnClick collection, so any triggers
                // already there stay in place.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(lnkLinkChangePagingStyleOnClickTrigger);
                // Called last, once the link has its trigger, with the service action key that
                // matches the trigger's controller and action name.
                this.GetServiceActionConfiguration(new[] { "ProcedureDocumentsCatalogManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the form table with a single cell. The row is stored
        /// in its field before the cell initializer runs, because the cell reads that field as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = (this._tblMainTableTrRowMiddleTdCell1TblForm)
                };
                // The Cells collection must be created before the Add below; adding to a null
                // collection would throw.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // If the cell field was already set by an earlier call, that existing cell is
                // added here rather than a new one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator row's only cell; its look comes solely from the FormSeparator CSS
        /// class, and it has no child elements.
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
                    ParentElement = (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2)
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table with one cell. Its parent is the main table
        /// field, so the main table should be built first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = (this._tblMainTable)
                };
                // Cells is set before the child initializer runs, so the collection exists when
                // the cell is added.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the bottom row's cell, which holds the links table as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = (this._tblMainTableTrRowBottom)
                };
                // ChildElements is created here because a cell built with null has no collection
                // to add to.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                // The table is cast to MVCViewElement so it fits the element collection's item
                // type.
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(((MVCViewElement)this._tblMainTableTrRowBottomTdCell1TblForm));
            }
        }

        /// <summary>
        /// Builds the inner table with the LinksContainer CSS class; its only child is the boxes
        /// row.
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
                    ParentElement = (this._tblMainTableTrRowBottomTdCell1)
                };
                // The inner table keeps its row in ChildElements, not in a Cells collection, so
                // the row is added the same way as any other child element.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(((MVCViewElement)this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes));
            }
        }

        /// <summary>
        /// Builds the row of link boxes. Cells are added in call order: options, first separator,
        /// folders, second separator, tools, so a separator always sits between two boxes.
        /// Reordering these pairs changes the column order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = (this._tblMainTableTrRowBottomTdCell1TblForm)
                };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each child is built just before it is added, so the field read by Add is set at
                // that point; swapping an initializer with its Add would add null.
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
        /// Builds the options cell with a fixed width of 32% of the row; Unit parses the string as
        /// a percentage unit.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new Unit("32%"),
                    ParentElement = (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes)
                };
                // The cell gets a fresh child collection before its single child, the options box,
                // is built and added.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer runs after this cell is stored in its field, so the box can
                // take this cell as its parent.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(((MVCViewElement)this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions));
            }
        }
    }
}
