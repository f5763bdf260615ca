/*
 * Builds, on first use, part of the view element tree for the company registry config bulk-action
 * page: a "Change paging style" link in the result-list grid, a form separator row with its styled
 * cell, and the bottom row of the main table with its single cell. Each Initialize method checks
 * its backing field for null and creates the element only once, giving it the controller, an Id
 * and the parent element read from the parent's field at that moment. Container methods create an
 * empty child collection, call the child's initializer, and then add the child's field, so the
 * child is built before it is attached. The link's click trigger posts the current search and
 * paging state back to the ChangePagingStyle action.
 */
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;

    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Menus;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;



    using CompanyRegistryConfigModel = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel;
    using CompanyRegistryConfigManagementBulkActionModel = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel;
    using CompanyRegistryConfigManagementBulkActionModelValidator = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModelValidator;



    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the link once and attaches its AJAX click trigger; later calls do nothing
        /// because of the null guard. ParentElement takes whatever the grid field holds when this
        /// runs, so the grid should be created first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string; giving one of them different text means assigning it a separate
                // wrapper.
                StringValueWrapper tmpStringValue = new StringValueWrapper("Change paging style");
                // The constructor argument is the element Id prefixed with
                // "Community.Companies.CompanyRegistryConfigManagementBulkAction.", while the Id
                // property carries the bare Id that the element is addressed by.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = tmpStringValue,
                    Title = tmpStringValue,
                    Text = tmpStringValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Runs only when Text holds a StringFormatValueWrapper; its tokens are then
                // exposed to the page as JSON in a data attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    // Each token becomes an anonymous object with an empty format and its value,
                    // so two tokens "a" and one with no value give
                    // [{format:"",value:"a"},{format:"",value:""}].
                    List<object> formatTokens = new List<object>();
                    StringFormatValueWrapper tmpStringForamtValue = ((StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text);
                    // Tokens are read in the wrapper's own order, and the list keeps that order.
                    foreach (IValueWrapper<string> tmpValueToken in tmpStringForamtValue.Values)
                    {
                        // A token without a value is written as an empty string rather than null,
                        // so every entry in the attribute has a string value.
                        formatTokens.Add(new { format = "", value = tmpValueToken.HasValue ? tmpValueToken.Value : string.Empty });
                    }
                    // The JSON is serialized through the helper meant for HTML attributes before
                    // it is stored under data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTokens);
                }
                // The click posts by AJAX to ChangePagingStyle on this controller in AREA_NAME,
                // with BlockForm set. The arguments come in three kinds. StringValueWrapper values
                // call ToString on Model properties now, so they hold the model state as it was
                // when the link was built. MVCViewFormElementArgumentValue values hold a lambda
                // that returns a form element field, so the field is looked up only when the
                // lambda is invoked. The displayAdvancedParams value is a raw jQuery expression
                // testing whether #trAdvancedSearchParams is visible, passed as a literal with
                // encoding turned off.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new []
                            {
                                    new MVCViewArgument()
                                    {
                                        // The names here must match the parameter names of the
                                        // ChangePagingStyle action so the posted values bind to
                                        // them. The orderParam entry reads
                                        // this.Model.SearchCriteria.Value.OrderParam, so
                                        // SearchCriteria must have a readable Value when this
                                        // method runs.
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "allWords2Search", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._txtAllWords2SearchAdvanced

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber", 
                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "startIndex", 
                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "endIndex", 
                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "currentPagingStyle", 
                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "displayAdvancedParams", 
                                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "orderParam", 
                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "searchExecuted", 
                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "id", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._txtId

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "portalCode", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._hdnPortalCodeHidden

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "portalCodeText", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._txtPortalCodeText

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "state", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._selState

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "createDateFrom", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._dtmbCreateDateFrom

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "createDateTo", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._dtmbCreateDateTo

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "versionDateFrom", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._dtmbVersionDateFrom

                                    },
                                    }, 
                                    new MVCViewArgument()
                                    {
                                        Name = "versionDateTo", 
                                        Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => this._dtmbVersionDateTo

                                    },
                                    }, 
                            }),
                    
                });
                // Called after the trigger is attached, with the key
                // "CompanyRegistryConfigManagementBulkAction.ChangePagingStyle", which pairs the
                // controller and action names the trigger posts to, and the link element itself.
                this.GetServiceActionConfiguration(new []
                {
                    "CompanyRegistryConfigManagementBulkAction.ChangePagingStyle",
                }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Creates the separator row once, then builds its single cell and attaches it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null check keeps repeated initialization from replacing a row that other
            // elements already reference.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // The row's ParentElement is the form table field, so the form table should
                // already be assigned when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection must exist before Add is called on it just below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Must come before the Add, because Add reads the cell field that this call
                // assigns. If the cell already exists, the call returns at once and the existing
                // cell is added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the separator's only cell; it gets no child collection, so it renders as an empty
        /// cell carrying the separator style.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Skips creation when the cell is already built, which also makes the row
            // initializer's call harmless on repeat.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                // CssClass "FormSeparator" is the only thing that sets this cell apart from a
                // plain cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
        
        /// <summary>
        /// Creates the main table's bottom row once and gives it one cell, in the same
        /// build-then-attach order as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Prevents a second row from being created when initialization is triggered more than
            // once.
            if ((this._tblMainTableTrRowBottom == null))
            {
                // ParentElement is the main table field, so the main table should be assigned
                // before this row is built.
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = this._tblMainTable,
                };
                // An empty collection is created first so the cell can be added to it.
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Assigns _tblMainTableTrRowBottomTdCell1, which the next statement reads;
                // swapping the two would add null or a stale cell.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the bottom cell, whose content is the bottom-buttons div rather than table cells,
        /// so it uses ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Guard against rebuilding the cell and its div on repeated calls.
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                // The parent is the bottom row field, which the row initializer assigns before
                // calling this method.
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = this._tblMainTableTrRowBottom,
                };
                // ChildElements holds general view elements, unlike Cells on a row, so any element
                // type, here a div, can be placed in the cell.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, which the next
                // statement adds, so this call has to come first.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                // After this, the cell holds exactly one child: the bottom-buttons div.
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
