/*
 * Lazily builds two content zones in the bottom grids area of a buyer dossier workspace detail
 * view: one for evaluations and one for e-auction requests. Each initializer does its setup only
 * while its backing field is null. It links the zone to this controller and to the shared parent
 * grids zone, attaches a visibility delegate over a model flag, and fills a named argument list
 * from the current model and user context. It then passes the zone to
 * GetServiceActionConfiguration under an "instance.action" key and registers it by name through
 * AddViewElementInstance. Neither method reads the other's field, so they can run in either order,
 * but both read the parent grids field.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Builds and registers the evaluations zone on the first call only. Later calls find the
        /// field set and return at once, so the Model properties behind its arguments are read only
        /// during that first call.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomGridsEvaluationsBlockElement()
        {
            // This null test is the only guard against building twice. If the field were set back
            // to null, the next call would build a new zone and call AddViewElementInstance again
            // with the same name.
            if ((this._divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock == null))
            {
                this._divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock = new MVCViewContentZone();
                // The back-reference to this controller is set before anything else, so the zone
                // is already tied to its owner when GetServiceActionConfiguration and
                // AddViewElementInstance receive it.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.Controller = this;
                // The Id mirrors the field's path with underscores between segments:
                // divRenderElement, divCommonAreaBottom, divGrids, ctzEvaluationsBlock. It differs
                // from the e-auction zone's Id only in the last segment.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzEvaluationsBlock";
                // Both zones in this file use this same CSS class, so they share one padding style
                // inside the grids area.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.CssClass = "WorkspaceDetailPaddingContentGrids";
                // Visibility is a delegate, not a fixed value, so the model flag is read each time
                // the wrapper is evaluated rather than once here.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                 {
                     // Unwraps the availability flag through two Value accesses and casts it to
                     // bool? to match the DelegateValueWrapper<bool?> type.
                     return ((System.Nullable<System.Boolean>)(Model.IsEvaluationsWidgetAvailable.Value.Value));
                 });
                // This copies whatever reference the parent grids field holds right now. If that
                // field is still null at this call, the zone gets no parent, so the grids
                // container must be set up before this method runs.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.ParentElement = this._divRenderElementDivCommonAreaBottomDivGrids;
                // Selects the Ajax content-zone mode. The target for that mode is given by
                // MVCInstance and ActionName on the next two lines.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.Mode = ContentZoneModeEnum.Ajax;
                // The last dotted segment of this instance name, joined to ActionName with a dot,
                // gives "BuyerDossierWorkspaceSpecificAreaGrids.EvaluationsBlock", the exact key
                // passed to GetServiceActionConfiguration below.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.MVCInstance = "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids";
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.ActionName = "EvaluationsBlock";
                // Builds 29 named arguments. The Model properties and the user context's language
                // and culture are read at this moment, while the array is built. Of these,
                // totalDecimalPlaces, pPI and procedureCurrency appear only in this zone and not
                // in the e-auction zone.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // Argument names are camelCase and do not always match their source
                            // property. Both requestUniqueIdentifier and
                            // selectedRequestUniqueIdentifier carry
                            // Model.SelectedRequestUniqueIdentifier, and
                            // selectedBuyerDossierUniqueIdentifier carries
                            // Model.BuyerDossierUniqueIdentifier.
                            Name = "totalDecimalPlaces",
                            Value = Model.RequestTotalDecimalPlaces},
                        new MVCViewArgument() {
                            Name = "requestUniqueIdentifier",
                            Value = Model.SelectedRequestUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "pPI",
                            Value = Model.PPI},
                        new MVCViewArgument() {
                            Name = "globalKeyword",
                            Value = Model.GlobalKeyword},
                        new MVCViewArgument() {
                            Name = "nameToSearch",
                            Value = Model.NameToSearch},
                        new MVCViewArgument() {
                            Name = "referenceToSearch",
                            Value = Model.ReferenceToSearch},
                        new MVCViewArgument() {
                            Name = "descriptionToSearch",
                            Value = Model.DescriptionToSearch},
                        new MVCViewArgument() {
                            Name = "businessOperationToSearchId",
                            Value = Model.BusinessOperationToSearchId},
                        new MVCViewArgument() {
                            Name = "procedureProfileToSearchUniqueName",
                            Value = Model.ProcedureProfileToSearchUniqueName},
                        new MVCViewArgument() {
                            Name = "repliesNumberFromToSearch",
                            Value = Model.RepliesNumberFromToSearch},
                        new MVCViewArgument() {
                            Name = "repliesNumberToToSearch",
                            Value = Model.RepliesNumberToToSearch},
                        new MVCViewArgument() {
                            Name = "createDateFromToSearch",
                            Value = Model.CreateDateFromToSearch},
                        new MVCViewArgument() {
                            Name = "createDateToToSearch",
                            Value = Model.CreateDateToToSearch},
                        new MVCViewArgument() {
                            Name = "stateToSearch",
                            Value = Model.StateToSearch},
                        new MVCViewArgument() {
                            Name = "createByUserListJSON",
                            Value = Model.CreateByUserListJSON},
                        new MVCViewArgument() {
                            Name = "publishedByUserListJSON",
                            Value = Model.PublishedByUserListJSON},
                        new MVCViewArgument() {
                            Name = "selectedFilter",
                            Value = Model.SelectedFilter},
                        new MVCViewArgument() {
                            Name = "selectedSort",
                            Value = Model.SelectedSort},
                        new MVCViewArgument() {
                            Name = "showAdvancedSearch",
                            Value = Model.ShowAdvancedSearch},
                        new MVCViewArgument() {
                            Name = "showAdvancedSearchFields",
                            Value = Model.ShowAdvancedSearchFields},
                        new MVCViewArgument() {
                            Name = "selectedFolder",
                            Value = Model.SelectedFolder},
                        new MVCViewArgument() {
                            Name = "findingInSelectedFolder",
                            Value = Model.FindingInSelectedFolder},
                        new MVCViewArgument() {
                            Name = "selectedBuyerDossierUniqueIdentifier",
                            Value = Model.BuyerDossierUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "selectedBusinessOperationName",
                            Value = Model.SelectedBusinessOperationName},
                        new MVCViewArgument() {
                            Name = "selectedRequestUniqueIdentifier",
                            Value = Model.SelectedRequestUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "timeZoneCode",
                            Value = Model.TimeZoneCode},
                        new MVCViewArgument() {
                            Name = "procedureCurrency",
                            Value = Model.ProcedureCurrency},
                        new MVCViewArgument() {
                            Name = "currentLanguage",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},
                        new MVCViewArgument() {
                            Name = "currentCulture",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
                // Service action configuration runs after the Id, target and arguments are set and
                // before registration, so it receives a fully built zone. The key goes in as a
                // one-element list.
                this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {"BuyerDossierWorkspaceSpecificAreaGrids.EvaluationsBlock"}, _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock);
                // The registration name is the method name without its Initialize prefix and
                // Element suffix. It runs only inside the null branch, so each controller instance
                // registers this name once unless the field is cleared.
                base.AddViewElementInstance("RenderElementCommonAreaBottomGridsEvaluationsBlock", _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock);
            }
        }
        /// <summary>
        /// Follows the same lazy build-and-register pattern as the evaluations initializer. It
        /// differs in its field, Id, visibility flag, action name, configuration key and argument
        /// list.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomGridsEAuctionRequestsBlockElement()
        {
            // As with the evaluations zone, only a null field leads to construction. A second call
            // leaves the existing zone and its captured arguments untouched.
            if ((this._divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock == null))
            {
                this._divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock = new MVCViewContentZone();
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.Controller = this;
                // Shares every Id segment with the evaluations zone except the last one,
                // ctzEAuctionRequestsBlock. This keeps the two sibling zones under the same grids
                // parent distinct.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzEAuctionRequestsBlock";
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.CssClass = "WorkspaceDetailPaddingContentGrids";
                // This visibility delegate reads a separate model flag, so the e-auction zone can
                // be shown or hidden independently of the evaluations zone.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                 {
                     // Uses the same double Value unwrap and bool? cast as the evaluations flag,
                     // here over IsEAuctionRequestsWidgetAvailable.
                     return ((System.Nullable<System.Boolean>)(Model.IsEAuctionRequestsWidgetAvailable.Value.Value));
                 });
                // Reads the same parent grids field as the evaluations zone, so both zones end up
                // under one container if it is initialized first.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.ParentElement = this._divRenderElementDivCommonAreaBottomDivGrids;
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.Mode = ContentZoneModeEnum.Ajax;
                // Uses the same MVC instance as the evaluations zone. Only ActionName below tells
                // the two targets apart.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.MVCInstance = "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids";
                // Together with the instance name, this action gives the key
                // "BuyerDossierWorkspaceSpecificAreaGrids.EAuctionRequestsBlock" used in the
                // configuration call.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.ActionName = "EAuctionRequestsBlock";
                // Builds 26 named arguments: the evaluations list minus totalDecimalPlaces, pPI
                // and procedureCurrency. Values are read from the model and user context at this
                // moment, as in the other zone.
                _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock.Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The request identifier is sent twice, here and as
                            // selectedRequestUniqueIdentifier further down, both taken from
                            // Model.SelectedRequestUniqueIdentifier.
                            Name = "requestUniqueIdentifier",
                            Value = Model.SelectedRequestUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "globalKeyword",
                            Value = Model.GlobalKeyword},
                        new MVCViewArgument() {
                            Name = "nameToSearch",
                            Value = Model.NameToSearch},
                        new MVCViewArgument() {
                            Name = "referenceToSearch",
                            Value = Model.ReferenceToSearch},
                        new MVCViewArgument() {
                            Name = "descriptionToSearch",
                            Value = Model.DescriptionToSearch},
                        new MVCViewArgument() {
                            Name = "businessOperationToSearchId",
                            Value = Model.BusinessOperationToSearchId},
                        new MVCViewArgument() {
                            Name = "procedureProfileToSearchUniqueName",
                            Value = Model.ProcedureProfileToSearchUniqueName},
                        new MVCViewArgument() {
                            Name = "repliesNumberFromToSearch",
                            Value = Model.RepliesNumberFromToSearch},
                        new MVCViewArgument() {
                            Name = "repliesNumberToToSearch",
                            Value = Model.RepliesNumberToToSearch},
                        new MVCViewArgument() {
                            Name = "createDateFromToSearch",
                            Value = Model.CreateDateFromToSearch},
                        new MVCViewArgument() {
                            Name = "createDateToToSearch",
                            Value = Model.CreateDateToToSearch},
                        new MVCViewArgument() {
                            Name = "stateToSearch",
                            Value = Model.StateToSearch},
                        new MVCViewArgument() {
                            Name = "createByUserListJSON",
                            Value = Model.CreateByUserListJSON},
                        new MVCViewArgument() {
                            Name = "publishedByUserListJSON",
                            Value = Model.PublishedByUserListJSON},
                        new MVCViewArgument() {
                            Name = "selectedFilter",
                            Value = Model.SelectedFilter},
                        new MVCViewArgument() {
                            Name = "selectedSort",
                            Value = Model.SelectedSort},
                        new MVCViewArgument() {
                            Name = "showAdvancedSearch",
                            Value = Model.ShowAdvancedSearch},
                        new MVCViewArgument() {
                            Name = "showAdvancedSearchFields",
                            Value = Model.ShowAdvancedSearchFields},
                        new MVCViewArgument() {
                            Name = "selectedFolder",
                            Value = Model.SelectedFolder},
                        new MVCViewArgument() {
                            Name = "findingInSelectedFolder",
                            Value = Model.FindingInSelectedFolder},
                        new MVCViewArgument() {
                            Name = "selectedBuyerDossierUniqueIdentifier",
                            Value = Model.BuyerDossierUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "selectedBusinessOperationName",
                            Value = Model.SelectedBusinessOperationName},
                        new MVCViewArgument() {
                            Name = "selectedRequestUniqueIdentifier",
                            Value = Model.SelectedRequestUniqueIdentifier},
                        new MVCViewArgument() {
                            Name = "timeZoneCode",
                            Value = Model.TimeZoneCode},
                        new MVCViewArgument() {
                            Name = "currentLanguage",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},
                        new MVCViewArgument() {
                            Name = "currentCulture",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
                // Applies service action configuration for the e-auction action key only after the
                // zone's target and arguments are complete.
                this.GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {"BuyerDossierWorkspaceSpecificAreaGrids.EAuctionRequestsBlock"}, _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock);
                // Registers the zone as "RenderElementCommonAreaBottomGridsEAuctionRequestsBlock",
                // following the same naming rule as the evaluations zone.
                base.AddViewElementInstance("RenderElementCommonAreaBottomGridsEAuctionRequestsBlock", _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock);
            }
        }
    }
}
