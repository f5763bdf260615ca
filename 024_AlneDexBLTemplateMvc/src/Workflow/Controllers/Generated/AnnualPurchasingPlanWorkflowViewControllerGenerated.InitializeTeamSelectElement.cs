/*
 * Builds, on first call only, the view elements of the team row of the team configuration table: a
 * team dropdown, a detail link and a table cell. Each initializer returns at once when its backing
 * field is already set, so later calls reuse the stored element. The dropdown and the link both
 * read _tblTeamConfigurationTableTrRow2EditTdCell2edit as their parent at creation time, so that
 * cell must already be initialized or they keep a null parent. Changing the dropdown sends the
 * chosen team id to UpdateViewStatus by Ajax, and clicking the link redirects to the team detail
 * action of ProcedureProfileCatalogEditTeam.
 */
#pragma warning disable 0108
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;

    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<Models.AnnualPurchasingPlanWorkflowViewModel>
    {

        /// <summary>
        /// Creates the team dropdown, bound to the current plan's team id and filled from
        /// Model.AvailableTeams, and wires its change event to a server call.
        /// </summary>
        public virtual void InitializeTeamSelectElement()
        {
            // The null check makes a second call a no-op, so triggers and options are never added
            // twice to the same element.
            if ((this._selTeamSelect == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label;
                label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AnnualPurchasingPlanWorkflowViewControllerGenerated owner;
                owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect o;
                o = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.selTeamSelect");
                o.Controller = this;
                o.Id = "selTeamSelect";
                o.Name = "selTeamSelect";
                // The lambda is stored, not run here, so the bound value is read from the model
                // whenever the element evaluates it, not frozen at this point.
                o.ValueNode = (() => this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id);
                o.Width = new System.Web.UI.WebControls.Unit("200px");
                // Computed once, at initialization: the dropdown is enabled only when
                // CanChangeTeam has a value equal to true and HasAccessToManageTeam.Value equals
                // true. For example, an unset CanChangeTeam gives a disabled dropdown whatever the
                // access flag holds.
                o.IsEnabled = (((this.Model.CanChangeTeam.HasValue 
                            && System.Object.Equals(this.Model.CanChangeTeam.Value, true)) 
                            && System.Object.Equals(this.Model.HasAccessToManageTeam.Value, true)));
                // The parent field is read now, so a parent cell created after this call is not
                // picked up.
                o.ParentElement = this._tblTeamConfigurationTableTrRow2EditTdCell2edit;
                o.HelpText = label;
                o.Title = label;
                o.LoadMSDropdownScript = false;
                o.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto;
                // Without a default option, the list holds only the available teams, with no empty
                // entry.
                o.AddDefaultOption = false;
                AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode availableTeams;
                availableTeams = this.Model.AvailableTeams;
                // Each available team becomes one option with its Name as text and its Id as
                // value; it is selected only when the plan's team id has a value equal to that
                // item's id. Example: plan team id 7 and teams 5 and 7 give two options with only
                // the second selected.
                o.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(availableTeams, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = (this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.HasValue 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.Value.Equals(item.Value.Id.Value))}));
                // Stored before the trigger is built, because the argument lambda and the OnChange
                // registration below both read _selTeamSelect.
                owner._selTeamSelect = o;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger t;
                t = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                t.AreaName = AREA_NAME;
                t.ControllerName = "AnnualPurchasingPlanWorkflowView";
                t.ActionName = "UpdateViewStatus";
                t.UseAjax = true;
                t.BlockForm = true;
                t.Method = System.Web.Mvc.HttpVerbs.Get;
                // The teamId argument is taken from the dropdown's form value when the change
                // fires and is URI-encoded, so the GET request carries the newly chosen team.
                t.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "teamId", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                    Element = (() => this._selTeamSelect), 
                                    AddEncodeUri = true}}});
                this._selTeamSelect.OnChange.Add(t);
                // Only when the plan, its team and a non-null, enabled team id all exist is the
                // model's id node tagged with an identifier named after the dropdown; otherwise
                // the node keeps whatever NodeId it had.
                if ((this.Model.CurrentAnnualPurchasingPlan.HasValue 
                            && (this.Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id, null) 
                            && this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.IsEnabled))))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
                    nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id);
                    nodeId.Name = "selTeamSelect";
                    this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id.NodeId = nodeId;
                }

                // Passes the same action key that the change trigger calls, together with the
                // dropdown element.
                this.GetServiceActionConfiguration(new string[] {
                            "AnnualPurchasingPlanWorkflowView.UpdateViewStatus"}, this._selTeamSelect);
            }

        }

        /// <summary>
        /// Creates the "Detail" link beside the dropdown, whose click redirects to the team detail
        /// page of another area.
        /// </summary>
        public virtual void InitializeTeamDetailP3GenElement()
        {
            if ((this._lnkTeamDetailP3Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label;
                label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
                AnnualPurchasingPlanWorkflowViewControllerGenerated owner;
                owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink o;
                o = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lnkTeamDetailP3Gen");
                o.Controller = this;
                o.Id = "lnkTeamDetailP3Gen";
                o.CssClass = "PaddingLeft10";
                // Wrapped in a delegate, so visibility is rechecked on each evaluation: the link
                // shows only while Model.Team has a value whose Id also has a value.
                o.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.Team.HasValue 
                            && this.Model.Team.Value.Id.HasValue));
                o.ParentElement = this._tblTeamConfigurationTableTrRow2EditTdCell2edit;
                o.HelpText = label;
                o.Title = label;
                o.Text = label;
                // A constant false, so the detail page always opens in the same window.
                o.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                owner._lnkTeamDetailP3Gen = o;

                // Runs only when the link text is a format wrapper; each of its values is written
                // into the data-sentencevalues attribute as an object with empty Text and the
                // value, or an empty string when unset. Example: values "A" and an unset one give
                // two entries with Value "A" and "".
                if ((this._lnkTeamDetailP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> extendedToken139;
                    extendedToken139 = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper extendedState12;
                    extendedState12 = (this._lnkTeamDetailP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> enumerator;
                    enumerator = extendedState12.Values.GetEnumerator();
                    while (((enumerator.MoveNext() == true))){
                        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value;
                        value = enumerator.Current;
                        extendedToken139.Add(new { Text = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    this._lnkTeamDetailP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(extendedToken139);
                }

                // The redirect passes the plan's team id and document identifier, a fixed fromAPP
                // flag of true, and the current URL and page name as prevCtxUrl and prevCtxLbl.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger extendedToken12;
                extendedToken12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                extendedToken12.Controller = this;
                extendedToken12.AreaName = "ProcedureProfile";
                extendedToken12.ControllerName = "ProcedureProfileCatalogEditTeam";
                extendedToken12.ActionName = "Detail";
                // id and documentUId are read through CurrentAnnualPurchasingPlan.Value and its
                // Team.Value while the link is being built, so the plan and its team must already
                // be loaded when this initializer runs.
                extendedToken12.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "id", 
                                Value = this.Model.CurrentAnnualPurchasingPlan.Value.Team.Value.Id}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "documentUId", 
                                Value = this.Model.CurrentAnnualPurchasingPlan.Value.UniqueIdentifier}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "fromAPP", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true)}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxUrl", 
                                Value = this.Model.CurrentUrl}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxLbl", 
                                Value = this.Model.CurrentPageName}});
                this._lnkTeamDetailP3Gen.OnClick.Add(extendedToken12);
                // Passes the key of the action the click trigger redirects to, together with the
                // link element.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureProfileCatalogEditTeam.Detail"}, this._lnkTeamDetailP3Gen);
            }

        }

        /// <summary>
        /// Creates the link-detail cell of the same table row, under the row element rather than
        /// under the edit cell that holds the dropdown and link.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2EditLinkDetailCellElement()
        {
            if ((this._tblTeamConfigurationTableTrRow2EditTdLinkDetailCell == null))
            {
                AnnualPurchasingPlanWorkflowViewControllerGenerated owner;
                owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell o;
                // The cell has only an id, a Validation CSS class and a parent; it gets no
                // content, triggers or action configuration here.
                o = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                o.Controller = this;
                o.Id = "tblTeamConfigurationTable_trRow2Edit_tdLinkDetailCell";
                o.CssClass = "Validation";
                // As with the other elements, the row field is read now, so the row must be
                // initialized before this call for the cell to get a parent.
                o.ParentElement = this._tblTeamConfigurationTableTrRow2Edit;
                owner._tblTeamConfigurationTableTrRow2EditTdLinkDetailCell = o;
            }

        }
    }
}
#pragma warning restore 0108
