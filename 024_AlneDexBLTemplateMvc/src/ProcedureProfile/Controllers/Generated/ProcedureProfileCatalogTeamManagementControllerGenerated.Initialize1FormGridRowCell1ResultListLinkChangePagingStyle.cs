/*
 * Lazily builds the "Change paging style" link that sits in the result list grid of the procedure
 * profile catalog team management page, and stores it in a controller field so it is created once.
 * The link's text, title and help text share one constant wrapper, and it is attached under the
 * result list grid element. A click trigger is added that posts over AJAX to the ChangePagingStyle
 * action. Its arguments mix model values converted to strings when the link is built with form
 * fields that are looked up later. The link and the action key are then passed to the base class's
 * service action configuration call.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataObjects;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementModel>
    {
        
        /// <summary>
        /// Safe to call more than once: later calls find the field already set and return without
        /// touching the link or adding another click trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The link is built only while its backing field is null, so this field is both the
            // cache and the "already initialized" flag.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // One wrapper instance is reused for HelpText, Title and Text, so all three always
                // show the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _ConstantSentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // _op is only another reference to this; assigning through it sets the same field
                // the guard above checks.
                ProcedureProfileCatalogTeamManagementControllerGenerated _op = this;
                // The constructor takes the grid path with a page-qualified prefix, while Id below
                // uses the same path without that prefix.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _element_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                _element_.Controller = this;
                _element_.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate, so it is evaluated whenever it is read; here it always
                // yields true.
                _element_.IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return true;
                }));
                // The grid field is read now, not later, so the result list grid's initializer
                // needs to have run first or the link gets whatever that field holds at this
                // moment.
                _element_.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                _element_.HelpText = _ConstantSentence;
                _element_.Title = _ConstantSentence;
                _element_.Text = _ConstantSentence;
                // Like IsVisible, this is a delegate wrapper, and it always yields false, so the
                // link opens in the same window.
                _element_.OpenInNewWindow = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                }));
                // The field is stored before the remaining steps because they read and change the
                // link through this field rather than through the local.
                _op._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = _element_;
                // Text was just set to a plain StringValueWrapper, so this branch runs only if
                // that object is also a StringFormatValueWrapper.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // The list collects one entry per format value, keeping the order of
                    // _formattedSentence.Values.
                    System.Collections.Generic.List<object> _sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _formattedSentence = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _sentenceValue in _formattedSentence.Values)
                    {
                        // Each entry gets an empty Name; an unset value becomes an empty string,
                        // so values "a" and unset give [{Name:"",Value:"a"},{Name:"",Value:""}].
                        _sentenceValues.Add(new { Name = string.Empty, Value = (_sentenceValue.HasValue ? _sentenceValue.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper into the data-sentencevalues HTML
                    // attribute on the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(_sentenceValues);
                }
                // The trigger describes the server call made when the link is clicked.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _call_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _call_.AreaName = AREA_NAME;
                _call_.ControllerName = "ProcedureProfileCatalogTeamManagement";
                _call_.ActionName = "ChangePagingStyle";
                // UseAjax sends the call without a full page navigation, BlockForm is set for the
                // duration of the call, and the verb is POST.
                _call_.UseAjax = true;
                _call_.BlockForm = true;
                _call_.Method = System.Web.Mvc.HttpVerbs.Post;
                // Arguments wrapped with ToString are fixed when the link is built, so later
                // changes to the model are not reflected. Form element arguments are looked up
                // through lambdas. displayAdvancedParams is a browser-side jQuery expression, sent
                // without encoding, that reports whether #trAdvancedSearchParams is visible.
                // catalogName, catalogVersion and orderParam cast SearchCriteria to ValueNodeBase
                // and its Value to the generated parameters model, so a different runtime type
                // throws InvalidCastException.
                _call_.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Model must be non-null here, because every snapshot argument
                                    // dereferences it while the collection is built.
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.CurrentPerspective)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.InitAction)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "catalogName",
                                    Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value)).CatalogName},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "catalogVersion",
                                    Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value)).CatalogVersion},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "allWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The lambda reads the text box field only when the
                                                // trigger asks for it, so that field can be
                                                // initialized after this method runs.
                                                return _txtAllWords2SearchAdvanced;
                                            }}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "pageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.PageNumber)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.StartIndex)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.EndIndex)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.CurrentPagingStyle)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "displayAdvancedParams",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true},
                                    AvoidEncode = true},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "orderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.SearchCriteria)).Value)).OrderParam)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "searchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((this.Model.SearchExecuted)).ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // Deferred like the other form arguments; the name
                                                // text box is resolved when the trigger is
                                                // evaluated, not when the link is built.
                                                return _txtName;
                                            }}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "description",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The description text box is resolved lazily in the
                                                // same way.
                                                return _txtDescription;
                                            }}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "state",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The state selector is resolved lazily in the same
                                                // way.
                                                return _selState;
                                            }}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "originSide",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The origin side selector is resolved lazily in the
                                                // same way.
                                                return _selOriginSide;
                                            }}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "teamDefault",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // The team default radio group is the last argument
                                                // and is also resolved lazily.
                                                return _rdbgTeamDefault;
                                            }}}});
                // The trigger is appended to OnClick, and the null guard stops repeat calls from
                // adding duplicates.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(_call_);
                // The base call receives the "Controller.Action" key of the posted action together
                // with the finished link, after the click trigger is already attached.
                base.GetServiceActionConfiguration(new string[] {
                            "ProcedureProfileCatalogTeamManagement.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
