/*
 * Builds, once per controller instance, the link in the result list that switches the grid's
 * paging style, and attaches it under the result-list grid field as that field stands when the
 * method runs. Clicking it posts an Ajax request to the ChangePagingStyle action, with the page's
 * state and search criteria as arguments. Model values are turned into strings while the link is
 * built, so the link sends those snapshots. The search and filter fields are instead reached
 * through delegates that return the element fields, and the advanced-panel flag is a jQuery
 * expression evaluated in the browser. After the trigger is added, the link's service
 * configuration is resolved under the same action key.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Objects;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// <see cref="Controllers.ProcedureTypeValidationCatalogManagementController"/>
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureTypeValidationCatalogManagementModel>
    {
        #region METHODS

        /// <summary>
        /// Initializes the LinkChangePagingStyle link
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Runs only once per controller instance: after the link exists, later calls return
            // without rebuilding it or adding a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string. Setting a different wrapper on only one of them would make them
                // differ, and only Text is checked by the branch below.
                StringValueWrapper text = new StringValueWrapper("Change paging style");
                // The long element name and Id follow the element's position in the page layout
                // (main table, middle row, form, grid row, result list). The client script
                // addresses the link by this Id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
                };
                //if the Text of the link uses a StringFormatValueWrapper then add the parameters to the element
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // This branch is taken only when the link text is a format wrapper; the plain
                    // StringValueWrapper assigned above does not enter it.
                    List<Object> sentenceValues = new List<Object>();
                    // The as-cast cannot yield null here, because the is-check just above has
                    // already matched the type.
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    // Each format argument becomes an object with an empty text and its current
                    // value; an argument that has no value is sent as an empty string so the list
                    // keeps the same length and order as the format arguments.
                    foreach (IValueWrapper<String> textWrapper in wrapper.Values)
                    {
                        // For example, a format wrapper with two values, "A" and one that has no
                        // value, gives the list [{text:"", value:"A"}, {text:"", value:""}]. The
                        // anonymous type's property names, text and value, are what the serializer
                        // writes.
                        sentenceValues.Add(new { text = string.Empty, value = textWrapper.HasValue ? textWrapper.Value : string.Empty });
                    }

                    // The client reads these values from the data-sentencevalues attribute, so
                    // they are serialized in a form fit for an HTML attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger posts by Ajax with BlockForm set. Because the whole block sits
                // behind the null check, the OnClick list gets this trigger once, even if
                // initialisation is called again. The argument names must match the parameters
                // that the ChangePagingStyle action binds. Reordering or renaming an entry changes
                // what the action receives.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureTypeValidationCatalogManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                               {
                                   new MVCViewArgument()
                                   {
                                       // Arguments built from a StringValueWrapper hold the model
                                       // value's ToString text taken now, so a model change later
                                       // in the request is not reflected in the link. Arguments
                                       // built from MVCViewFormElementArgumentValue resolve their
                                       // element through the Func, so they follow whichever
                                       // element the field holds when the value is read. Reading
                                       // SearchCriteria.Value.OrderParam further down requires the
                                       // search criteria object to be present when the link is
                                       // built.
                                       Name = "perspective",
                                       Value = new StringValueWrapper(((Object)Model.CurrentPerspective).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "initAction",
                                       Value = new StringValueWrapper(((Object)Model.InitAction).ToString())
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "allWords2Search", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _txtAllWords2SearchAdvanced; })}
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "pageNumber",
                                       Value = new StringValueWrapper(((Object)Model.PageNumber).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "startIndex",
                                       Value = new StringValueWrapper(((Object)Model.StartIndex).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "endIndex",
                                       Value = new StringValueWrapper(((Object)Model.EndIndex).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "currentPagingStyle",
                                       Value = new StringValueWrapper(((Object)Model.CurrentPagingStyle).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "displayAdvancedParams",
                                       Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, 
                                       AvoidEncode = true
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "orderParam",
                                       Value = new StringValueWrapper(((Object)Model.SearchCriteria.Value.OrderParam).ToString())
                                   },
                                   new MVCViewArgument()
                                   {
                                       Name = "searchExecuted",
                                       Value = new StringValueWrapper(((Object)Model.SearchExecuted).ToString())
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "name", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _txtName; })}
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "state", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _selState; })}
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "catalogVersion", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _txtCatalogVersion; })}
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "createDateFrom", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _dtmbCreateDateFrom; })}
                                   },
                                   new MVCViewArgument()
                                   { 
                                       Name = "createDateTo", 
                                       Value = new MVCViewFormElementArgumentValue(){ Element = new Func<MVCViewElement>( () => { return _dtmbCreateDateTo; })}
                                   }
                               }),
                });
                // The action key has to match the ChangePagingStyle action named in the trigger,
                // so the link's service configuration is resolved for that same action.
                GetServiceActionConfiguration(new List<string>
                { 
                    "ProcedureTypeValidationCatalogManagement.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion METHODS
    }
}
