/*
 * Lazily builds part of a controller's view tree: a grid link that posts the current search and
 * paging state to a ChangePagingStyle action, a separator row inside the middle form table, and
 * the bottom row of the main table that leads into a links container. Each Initialize method
 * builds its element only while its backing field is still null. It sets Controller, Id and
 * ParentElement, and for containers it calls the child's Initialize method and then adds the child
 * field to Cells or ChildElements. A container's field is assigned before its child initializer
 * runs, because the child reads that field as its ParentElement. Calling the outermost method
 * therefore builds a whole branch once, and repeat calls do nothing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Common.Constants.Resources;
using AlneDex.Constants.Community.Common.Entities;
using AlneDex.Constants.Community.Common.Entities.Framework;
using AlneDex.Constants.Community.Common.Resources;
using AlneDex.Constants.Marketplace.Common.Entities;
using AlneDex.Constants.Marketplace.Common.Entities.Catalogs;
using AlneDex.Constants.Marketplace.Common.Entities.Catalogs.Attributes;
using AlneDex.Constants.Marketplace.Common.Entities.Framework;
using AlneDex.Constants.Procurement.Common.Entities;
using AlneDex.Constants.Procurement.Common.Entities.Framework;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Process;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.CommunicationDataObjects.RequestAttributes;
using Fenlalio.CommonLibrary.CommunicationDataObjects.ResponseAttributes;
using Fenlalio.CommonLibrary.Errors;
using Fenlalio.CommonLibrary.Errors.Resources;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.BLI;
using Fenlalio.CommonLibrary.MvcLib.ClientScript;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WebHelpers;
using Fenlalio.CommonLibrary.QueryingModels.QueryElements;
using Fenlalio.CommonLibrary.ServiceResponse;
using Fenlalio.CommonLibrary.ServiceResponse.Common;
using Fenlalio.CommonLibrary.ServiceResponse.Localization;
using Fenlalio.CommonLibrary.ServiceResponse.Resources;
using Fenlalio.CommonLibrary.ViewElements.Client;
using Fenlalio.CommonLibrary.ViewElements.Resources;
using Fenlalio.ReferenceData.MetaModel.EntityDefinitions;
using Fenlalio.ReferenceData.MVC.ReferenceDataElements;
using Fenlalio.ReferenceData.MVC.ReferenceDataElements.Generated;
using Fenlalio.ReferenceData.MVC.ReferenceDataElements.References;
using Fenlalio.ReferenceData.Services.EntityService;
using Fenlalio.ReferenceData.Services.EntityService.Resources;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Mvc;
using AlneDex.CommonBusiness.Constants.Entities.Activities;
using AlneDex.Constants.Community.Common.Entities.Activities;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.BI.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JsTree;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
    {
        /// <summary>
        /// Builds the grid's change-paging-style link with fixed texts, its optional
        /// sentence-values attribute, an Ajax click trigger and the service action configuration.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null guard keeps initialization idempotent, so the link is created and its
            // trigger added only once per controller instance.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // The Id set below matches the last dotted segment of the constructor argument.
                var link = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                        {
                            // Visibility is wrapped in a delegate, so it is evaluated when read,
                            // but here it always yields true.
                            return true;
                        }),
                    ParentElement = _grdCustomQueryResultGrid,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
                            // Always false, so the link opens in the current window.
                            return false;
                        })
                };
                // The field is set before the remaining setup, so the type check and the service
                // configuration call below see this same link.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = link;


                // With the plain StringValueWrapper assigned above this branch is skipped; it only
                // runs when Text is a StringFormatValueWrapper.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Value and its StringValue,
                    // or an empty string when the item has no value. For two items "A" and an
                    // empty one, the result is
                    // [{Value:"",StringValue:"A"},{Value:"",StringValue:""}].
                    var sentence = new List<object>();
                    var swts = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var item in swts.Values)
                    {
                        sentence.Add(new
                        {
                            Value = string.Empty,
                            StringValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute, so the client reads
                    // it from data-sentencevalues.
                    link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
                }

                // The click posts the action through Ajax and blocks the form meanwhile. The
                // StringValueWrapper arguments (perspective, paging, order, searchExecuted) call
                // ToString on the model now, so they reflect the state at initialization. The
                // form-element arguments use delegates that return the text boxes and date boxes,
                // so those fields are resolved later. displayAdvancedParams is a literal jQuery
                // expression, and AvoidEncode with AvoidCommas keeps it as raw script that is
                // evaluated on the client. Reading OrderParam goes through SearchCriteria.Value.
                link.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileInstanceManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
								{
									new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _txtAllWords2SearchAdvanced; } } },
						new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue {AvoidCommas= true, Value="$('#trAdvancedSearchParams').is(':visible')" } },
						new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _txtUniqueIdentifier; } } },
						new MVCViewArgument { Name = "catalogName", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _txtCatalogName; } } },
						new MVCViewArgument { Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _txtCatalogVersion; } } },
						new MVCViewArgument { Name = "documentsCatalogVersion", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _txtDocumentsCatalogVersion; } } },
						new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _dtmbCreateDateFrom; } } },
						new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = delegate() { return _dtmbCreateDateTo; } } }
									})
                });
                // Passes the action key in Controller.Action form, together with the link, to the
                // base configuration helper. The list shape allows several keys, but only one is
                // given.
                GetServiceActionConfiguration(new List<string>(new string[] { 
                                "ProcedureProfileInstanceManagement.ChangePagingStyle"}), _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Builds the second separator row of the middle form table and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row's field is assigned before the cell initializer runs, because the cell
                // uses it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection is created before the cell is added; Add would otherwise run on
                // an unset Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer fills the field that is read on the next line, so these two
                // steps must keep this order.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // A leaf cell with only the FormSeparator CSS class and no child elements, so the
                // row renders as a visual divider.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Builds the main table's bottom row, which holds one cell containing the links container
        /// table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                // The row must exist before its cell is built, because the cell points back to it
                // as its parent.
                _tblMainTableTrRowBottom = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // This call cascades down to the cell, the links table and the boxes row, and each
                // level is created only if still null.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell holds elements, not text, so ChildElements is created next before
                // anything is added.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the form table field is set, so the Add below has an element to
                // insert.
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The links container table is the parent that the boxes row initializer reads.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The table gets ChildElements rather than Cells, so it hosts its rows as generic
                // child elements.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The boxes row initializer is defined elsewhere in the partial class, and its
                // field is added right after it is populated.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
    }
}
