/*
 * Builds two link elements for a team-management search grid: an "Edit" link for each result row
 * and a single "Change paging style" link for the grid itself. The row method makes a new link on
 * every call, gives it an id unique to its row, and points its href at the Update action of
 * ProcedureProfileCatalogEditTeam for that row's team, passing the current page name and URL as
 * return context. The paging method fills its field once and then wires a click trigger that posts
 * the current search state and form inputs to ChangePagingStyle over Ajax. Both methods copy a
 * format wrapper's values into a data-sentencevalues attribute, and both end by calling
 * GetServiceActionConfiguration with the link's Controller.Action key.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Types;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.MetaModel;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    
    
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel> {
        
        /// <summary>
        /// Nothing is cached here, so each call returns its own instance. editColColumn becomes the
        /// parent, item supplies the team Id for the href, and rowIdxResultList only makes the DOM
        /// id unique.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ProcedureTeamIndexedSearchAllQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance is assigned to help text, title and text, so the three always
            // show the same string.
            StringValueWrapper _VALUETITLEBASE46C = new StringValueWrapper("Edit");
            MVCViewLink _newObj;
            _newObj = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            _newObj.Controller = this;
            // The row index is appended to the fixed prefix, so row 3 gets "..._lnkEditColLink_3"
            // and rows never share an id on the page.
            _newObj.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            _newObj.ParentElement = editColColumn;
            _newObj.HelpText = _VALUETITLEBASE46C;
            _newObj.Title = _VALUETITLEBASE46C;
            _newObj.Text = _VALUETITLEBASE46C;
            // The delegate returns false whenever it is read, so the edit page opens in the same
            // window.
            _newObj.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
            MVCViewLink item46BASE = _newObj;
            // This block runs only when Text is a StringFormatValueWrapper. Each wrapped value
            // becomes one entry with an empty Key, in the same order. A value whose HasValue is
            // false is sent as an empty string, so the entry count always equals the value count.
            if ((item46BASE.Text is StringFormatValueWrapper)) {
                List<object> _sentenceValuesBASE46 = new List<object>();
                StringFormatValueWrapper _castBASE46 = (item46BASE.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> _valueBASE46 in _castBASE46.Values) {
                    _sentenceValuesBASE46.Add(new {
                                Key = string.Empty,
                                Value = (_valueBASE46.HasValue ? _valueBASE46.Value : string.Empty)});
                }
                // The list is serialized for use as an HTML attribute and overwrites any earlier
                // data-sentencevalues entry on this link.
                item46BASE.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBASE46);
            }
            {
                MVCViewArgumentCollection _args;
                // item.Value is cast directly to the generated result-set type. Any other runtime
                // type throws InvalidCastException before a URL is built. The two context
                // arguments are read from the model at the moment this link is created.
                _args = new MVCViewArgumentCollection(new MVCViewArgument[3] {
                            new MVCViewArgument() {
                                Name = "id", 
                                Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated)(item.Value)).Id}, 
                            new MVCViewArgument() {
                                Name = "prevCtxLbl", 
                                Value = Model.CurrentPageName}, 
                            new MVCViewArgument() {
                                Name = "prevCtxUrl", 
                                Value = Model.CurrentUrl}});
                // Href is set only after the arguments exist, so the URL carries the row's Id
                // together with the current page name and URL.
                item46BASE.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogEditTeam", "Update", _args));
                // This call comes last, after Text, Title and Href are set, and receives the key
                // "ProcedureProfileCatalogEditTeam.Update" along with the finished link.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureProfileCatalogEditTeam.Update"}, item46BASE);
                return item46BASE;
            }
        }
        
        /// <summary>
        /// Builds the link only while its field is null, so later calls do nothing. Arguments
        /// wrapped in StringValueWrapper therefore keep the model values from the first call (for
        /// example the page number), while the form-element arguments are read later through their
        /// lambdas.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)) {
                StringValueWrapper _VALUETITLEBASE48C = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate that always returns true, so the link is shown whatever
                // the grid state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => {
                        return true;
                    });
                // The grid field is read here as it stands. If the grid has not been initialized
                // yet, the link gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.HelpText = _VALUETITLEBASE48C;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Title = _VALUETITLEBASE48C;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = _VALUETITLEBASE48C;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    });
                // This is the same sentence-value copy as in the row link. It runs only when Text
                // is a StringFormatValueWrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValuesBASE48 = new List<object>();
                    StringFormatValueWrapper _castBASE48 = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _valueBASE48 in _castBASE48.Values) {
                        _sentenceValuesBASE48.Add(new {
                                    Key = string.Empty,
                                    Value = (_valueBASE48.HasValue ? _valueBASE48.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBASE48);
                }
                // The trigger posts to ChangePagingStyle over Ajax and blocks the form while the
                // request runs. It sends fourteen arguments in a fixed order.
                // displayAdvancedParams is a literal jQuery expression that the browser evaluates,
                // with encoding turned off so it stays a script. orderParam casts
                // SearchCriteria.Value to the generated parameters type, which throws if the type
                // differs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = "ProcedureProfileAdminTeamManagement", 
                            ActionName = "ChangePagingStyle", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = System.Web.Mvc.HttpVerbs.Post, 
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                                    new MVCViewArgument() {
                                        // Perspective, init action, paging indexes, paging style
                                        // and search-executed flag are turned into strings now, so
                                        // they describe the model as it was when the link was
                                        // built.
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                    new MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(Model.InitAction.ToString())},
                                    new MVCViewArgument() {
                                        Name = "allWords2Search", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                    // The lambda returns the advanced all-words textbox
                                                    // when the argument is evaluated, so its current
                                                    // input value is sent rather than a copy.
                                                    return _txtAllWords2SearchAdvanced;
                                                }}},
                                    new MVCViewArgument() {
                                        Name = "pageNumber", 
                                        Value = new StringValueWrapper(Model.PageNumber.ToString())},
                                    new MVCViewArgument() {
                                        Name = "startIndex", 
                                        Value = new StringValueWrapper(Model.StartIndex.ToString())},
                                    new MVCViewArgument() {
                                        Name = "endIndex", 
                                        Value = new StringValueWrapper(Model.EndIndex.ToString())},
                                    new MVCViewArgument() {
                                        Name = "currentPagingStyle", 
                                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                                    new MVCViewArgument() {
                                        Name = "displayAdvancedParams", 
                                        Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {AvoidCommas = true}, AvoidEncode = true},
                                    new MVCViewArgument() {
                                        Name = "orderParam", 
                                        Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchAllQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString())},
                                    new MVCViewArgument() {
                                        Name = "searchExecuted", 
                                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                                    new MVCViewArgument() {
                                        Name = "name", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                    // The name textbox is also resolved lazily, so the
                                                    // search criteria the user typed are sent along with
                                                    // the paging change.
                                                    return _txtName;
                                                }}},
                                    new MVCViewArgument() {
                                        Name = "description", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                    // The description textbox is resolved through a
                                                    // lambda in the same way, so its typed value is part
                                                    // of the posted search state.
                                                    return _txtDescription;
                                                }}},
                                    new MVCViewArgument() {
                                        Name = "reference", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                    // The reference textbox is resolved through a lambda
                                                    // as well, so its typed value is kept when the
                                                    // paging style changes.
                                                    return _txtReference;
                                                }}},
                                    new MVCViewArgument() {
                                        Name = "procedureUniqueName", 
                                        Value = new MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                    // The procedure dropdown's selected value is sent
                                                    // too. Together with the other form fields, this
                                                    // lets the action rerun the same search under the
                                                    // new paging style.
                                                    return _selProcedureUniqueName;
                                                }}}})});
                // This call runs only when the link is first created, with the key
                // "ProcedureProfileAdminTeamManagement.ChangePagingStyle".
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureProfileAdminTeamManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
