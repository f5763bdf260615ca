/*
 * Builds the view elements of a controller page on demand: a grid link that posts a
 * ChangePagingStyle request, a form separator row, and the bottom row of the main table with its
 * nested cell, links table and row of five box cells. Each initializer runs only while its backing
 * field is null, so repeated calls return without rebuilding anything. A parent initializer first
 * assigns its own field, then calls each child initializer, then adds the child field to its
 * collection. The child reads the parent field as its ParentElement when it is built, so it links
 * to the element that was just created.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Suppliers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using System.Web;
using Fenlalio.CommonLibrary.AutoMapperLib.Attributes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Tenderings;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Offers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias.Answers;
using System.Security.Claims;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Query.ConfigurationItem;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Configurable;
using AlneDex.Mvc.Marketplace.TenderingSupport.Utilities.Constants;
using Fenlalio.Translator.Services.Contracts.Criterias;
using AlneDex.Services.Community.Contracts.Criterias;
using Fenlalio.Translator.Contracts.Composite;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Negotiations;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Partners;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Suppliers.Clients;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias.Conditions.Base;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Payment;
using System.Web.Routing;
using AlneDex.Mvc.Marketplace.TenderingSupport.Utilities;
using Fenlalio.CommonLibrary.Contracts.Entities;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Questions;
using AlneDex.Services.Community.Contracts.Queries.GetPaged;
using Fenlalio.CommonLibrary.Services.Contracts.Criterias.Meta.Peek;
using System.Net.Http;
using AlneDex.Mvc.Marketplace.TenderingSupport.SSO;
using AlneDex.Mvc.Marketplace.TenderingSupport.Exceptions;
using Fenlalio.CommonLibrary.Maps;
using AlneDex.Mvc.Marketplace.TenderingSupport.Maps;
using AlneDex.Services.Marketplace.Contracts.Composite.CALLISTO;
using AlneDex.Services.Marketplace.Contracts.Queries.CALLISTO.GetPaged;
using System.Linq.Dynamic;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib.Tracking;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Layouts;
using AlneDex.ReferenceData.Mvc.Client.Models;

using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Tax;
using AlneDex.Services.Marketplace.Contracts.Queries.Crawler.SearchCanalTV.GetPaged;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.CustomQueries;
using AlneDex.Mvc.Marketplace.TenderingSupport.Queries.Core.Queries;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Users;
using Fenlalio.CommonLibrary.Contracts.Generated.Composite;
using Fenlalio.ReferenceData.Contracts.Criterias;
using System.Globalization;
using AlneDex.Mvc.Marketplace.TenderingSupport.Queries.Core.Models.Country;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Suppliers.Calendar;
using static Fenlalio.CommonLibrary.MvcLib.Constants.MVCControllerConstants.Calendar.Views;
using AlneDex.Mvc.Marketplace.TenderingSupport.Permissions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Calendar;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.ReferenceData.Contracts.Enumerations;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.BankerFlexiWorkspace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Services.Functionality;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Suppliers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        #region Initialize
        /// <summary>
        /// Initializes the customQueryResultGrid_lnkLinkChangePagingStyle element configuration
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check caches the link: after the first call, the trigger, its argument
            // values and the attribute below stay as they were built, even if the Model changes
            // later.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so the tooltip, title
                // and visible label all show the same string.
                var textWrapper = new StringValueWrapper(@"Change paging style");
                // ParentElement takes whatever _grdCustomQueryResultGrid holds right now, so the
                // grid needs to be initialized before this method for the link to point to it; the
                // visibility and new-window flags are delegates that always return true and false.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink(@"EvaluationManagement.Evaluation.EvaluationSystemManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = @"grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Runs only when Text is a StringFormatValueWrapper. It stores the format's values
                // in the data-sentencevalues HTML attribute so the page has them alongside the
                // rendered text.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // The list is filled in the same order as stringFormatWrapper.Values, so the
                    // attribute's entries line up with the format's placeholders.
                    var sentenceValueWrappers = new List<object>();
                    var stringFormatWrapper = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    // Each value becomes an object with an empty "a" and "v" set to the value, or
                    // to an empty string when it has none; for example, values (X, missing) give
                    // [{a:"",v:X},{a:"",v:""}].
                    foreach (var vw in stringFormatWrapper.Values) sentenceValueWrappers.Add(new { a = "", v = vw.HasValue ? vw.Value : "" });
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = sentenceValueWrappers.SerializeToHtmlAttribute();
                }

                // Clicking the link sends an AJAX POST to
                // EvaluationSystemManagement/ChangePagingStyle in this area, with BlockForm set
                // while the request runs. The arguments carry the search state so the action can
                // rebuild the same search with another paging style.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
                        {
                            // Arguments built from StringValueWrapper take a snapshot of the Model
                            // (perspective, init action, page number, start/end index, paging
                            // style, order, search-executed flag) when this method runs.
                            // Model.SearchCriteria.Value must be reachable at that time. The
                            // form-element arguments hold lambdas, so the fields
                            // _txtAllWords2SearchAdvanced, _txtTemplateName, _txtDescription,
                            // _selTemplateSharingType, _txtAssociatedMarketCode and _selState are
                            // read only when the argument is evaluated, not here.
                            // displayAdvancedParams is a literal jQuery expression that tests
                            // whether #trAdvancedSearchParams is visible, rather than a stored
                            // value.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            },
                        },
                    new MVCViewArgument()
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(Model.PageNumber.ToString()),
                    },
                    new MVCViewArgument()
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString()),
                    },
                    new MVCViewArgument()
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString()),
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                    },
                    new MVCViewArgument()
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                        {
                            AvoidCommas = true
                        },
                        AvoidEncode = true
                    },
                    new MVCViewArgument()
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                    }, new MVCViewArgument()
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                    },
                    new MVCViewArgument()
                    {
                        Name = "templateName",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtTemplateName
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = "description",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtDescription
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = "templateSharingType",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _selTemplateSharingType
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = "associatedMarketCode",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _txtAssociatedMarketCode
                        },
                    },
                    new MVCViewArgument()
                    {
                        Name = "state",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => _selState
                        },
                    },
                    }),
                });

                // Hands the finished link to GetServiceActionConfiguration together with the key
                // EvaluationSystemManagement.ChangePagingStyle, which names the same controller
                // and action as the trigger above; this happens only on the call that creates the
                // link.
                GetServiceActionConfiguration(new[] { @"EvaluationSystemManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2 element configuration
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Builds the second form separator row inside the middle row's form table; the row
            // holds a single cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below. The cell initializer must
                // run before the Add, or the Add would insert the still-null cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Because the row field is already assigned, the cell built here gets this new row
                // as its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1 element configuration
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The separator cell has no children; its only content is the FormSeparator CSS class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = @"FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowBottom element configuration
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Entry point for the bottom section. The chain built from here is row → cell →
            // LinksContainer table → trBoxes row → five box cells, each level created by the
            // initializer it calls.
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // If _tblMainTableTrRowBottomTdCell1 was already set by an earlier call, its
                // initializer does nothing. That existing cell, with the ParentElement it got when
                // it was built, is added here.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowBottom_tdCell1 element configuration
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // The cell belongs to _tblMainTableTrRowBottom. It is created before its child table
            // so the table's ParentElement points to this cell.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // The collection is created empty here; the only entry it gets is the form table
                // added two lines later.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowBottom_tdCell1_tblForm element configuration
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The inner table carries the LinksContainer CSS class and holds one row, trBoxes,
                // which contains the box cells.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = @"LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // Same order as the other containers: create the collection, initialize the child,
                // then add the child's field.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
            return;
        }

        /// <summary>
        /// Initializes the mainTable_trRowBottom_tdCell1_tblForm_trBoxes element configuration
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The trBoxes row is the deepest container in this chain. The five cells added
                // below are its full contents.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Cells are added in this order: options box, separator, folders box, separator,
                // tools box. The collection keeps that order. Each initializer call comes just
                // before its Add so the field it sets is not null when added.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // The first separator cell goes between the options box and the folders box.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                // The second separator cell goes between the folders box and the tools box.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // The tools box cell is added last, so it is the final cell in the trBoxes row.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
            return;
        }
        #endregion Initialize
    }
}
