/*
 * Builds, on first use, the view elements for part of the ad campaign management page: a "Change
 * paging style" link in the custom query result grid, and pieces of the main layout table, namely
 * a separator row in the middle form and the bottom row with its cell and a links-container table.
 * Each Initialize method checks its backing field for null, creates the element with an id, this
 * controller and a parent element, and stores it, so later calls reuse the same instance.
 * Container methods assign their own field first, then create a child collection, call the child's
 * Initialize method, and add the child field that call filled. Because a child reads its parent
 * from a field when it is built, the parent has to be assigned before the child's Initialize runs.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Templating;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Exceptions;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent: once the link exists, a second call
            // changes nothing, including the argument values captured below.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same caption.
                StringValueWrapper _grdCustomQueryResultGridLnkLinkChangePagingStyleENRwMngSL = new StringValueWrapper("Change paging style");
                // The id given to the constructor is the full dotted path including area and
                // controller, while Id is the short client-side id used in the rendered markup.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdCampaignManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>((() => 
                    {
                        // Visibility is a delegate, so it is evaluated each time it is read rather
                        // than fixed here; as written it always yields true.
                        return true;
                    })),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = _grdCustomQueryResultGridLnkLinkChangePagingStyleENRwMngSL,
                    Title = _grdCustomQueryResultGridLnkLinkChangePagingStyleENRwMngSL,
                    Text = _grdCustomQueryResultGridLnkLinkChangePagingStyleENRwMngSL,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>((() => 
                    {
                        // Like visibility, this is a delegate that always yields false, so the
                        // link does not open a new window.
                        return false;
                    })),
                };
                // Only when the text is a format wrapper are its placeholder values exported for
                // the client; a plain string wrapper skips this block.
                if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    // The cast cannot yield null here because the type test above has already
                    // passed.
                    StringFormatValueWrapper sentenceValuesENRw_Md5SLSL = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    // Values are read in order, so the list keeps the same positions as the format
                    // placeholders.
                    foreach (IValueWrapper<String> value in sentenceValuesENRw_Md5SLSL.Values)
                    {
                        // Each entry carries an empty format and the value, or an empty string
                        // when the wrapper has none; for values "a" and an empty wrapper the list
                        // holds two entries with values "a" and "".
                        sentenceValues.Add(new
                        {
                            format = String.Empty,
                            value = ((value.HasValue ? value.Value : String.Empty))
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute, where client
                    // script can read it from the rendered link.
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                // A click posts to the ChangePagingStyle action on the AdCampaignManagement
                // controller in this area via Ajax, with the form blocked while the request runs;
                // the arguments below pass the current search, paging and filter state along with
                // it.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // Arguments built from StringValueWrapper take the model's value
                                // as a string at this moment, so perspective, initAction, paging
                                // indexes, paging style, orderParam and searchExecuted reflect the
                                // model at first initialization, not later changes.
                                // displayAdvancedParams is instead a literal script expression
                                // that checks in the browser whether the advanced search row is
                                // visible.
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        // Form-element arguments hold a lambda rather than the
                                        // element itself, so the field is looked up when the value
                                        // is resolved; an input field that is initialized after
                                        // this link is still picked up.
                                        return _txtAllWords2SearchAdvanced;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(base.Model.PageNumber.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(base.Model.StartIndex.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(base.Model.EndIndex.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true,
                                },
                                AvoidEncode = true,
                            },
                            new MVCViewArgument()
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()),
                            },
                            new MVCViewArgument()
                            {
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        // The name, owner name, target, date range and state
                                        // arguments follow the same deferred pattern, so the
                                        // action receives the filter values of the search form's
                                        // fields.
                                        return _txtName;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "ownerName",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _txtOwnerName;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "target",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _selTarget;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "startDateFrom",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        // The four date arguments give the lower and upper bounds
                                        // for both the start and the end date filters.
                                        return _dtmbStartDateFrom;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "startDateTo",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _dtmbStartDateTo;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "endDateFrom",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _dtmbEndDateFrom;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "endDateTo",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _dtmbEndDateTo;
                                    }),
                                },
                            },
                            new MVCViewArgument()
                            {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = (() => 
                                    {
                                        return _selState;
                                    }),
                                },
                            },
                        }),
                });
                // The base class receives the link only after its click trigger has been attached,
                // together with the service action key "AdCampaignManagement.ChangePagingStyle".
                base.GetServiceActionConfiguration(new String[] {
                            "AdCampaignManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds the second separator row of the middle form table, containing a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // The row is stored in its field before its cell is built, because the cell takes
                // this field as its parent element.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection has to exist before the Add call below, which would
                // otherwise have nothing to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Fills the cell field that the next line adds; calling Add first would insert
                // null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the only cell of the separator row; its FormSeparator CSS class is what gives the
        /// row its appearance, since it holds no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                // ParentElement is read from the row field now, so this method relies on the row
                // having been assigned first, as the row initializer does.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }
        
        /// <summary>
        /// Builds the bottom row of the main table, whose parent is the main table field as it
        /// stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((_tblMainTableTrRowBottom == null))
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
                // As with the separator row, the collection is created before the cell initializer
                // runs and the cell is added afterward.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the bottom row, which holds the links-container table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((_tblMainTableTrRowBottomTdCell1 == null))
            {
                // The bottom row is already in its field when this is reached through the row
                // initializer, so the parent reference is set.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
                // Unlike the separator cell, this cell holds child elements, so it needs a
                // collection before the nested table is added.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the nested table here means that calling the bottom row initializer
                // alone produces the whole row, cell and table chain.
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Builds the table styled as LinksContainer inside the bottom cell and attaches its Boxes
        /// row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                // Its parent is the bottom cell field, which the cell initializer assigns before
                // calling this method.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Boxes row initializer fills _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                // which is added on the next line, so this order must be kept.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
    }
}
