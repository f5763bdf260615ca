/*
 * Customises the base edit controller for administrative document templates across the page
 * lifecycle and its partial-refresh actions. FillInitModelRequestMessage sends the template id in
 * the Update perspective. FillModel fills in empty collections, and InitializeElements sets the
 * first field-set visibility from the template's nationality values. The remove actions delete
 * selected rows from the template's collections and then re-render only the affected grid into the
 * response. Save first asks the service whether the code is already taken, then checks the
 * market/portal rule before persisting and writing a redirect. Every override calls its base first
 * and then works on the shared Model and the generated element fields.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    /// <summary>
    /// Element fields such as _grdCountryGrid are only usable after the matching Initialize*Element
    /// call, which is why each refresh action runs the initialisers before rendering.
    /// </summary>
    public class AdministrativeDocumentTemplateEditController : AdministrativeDocumentTemplateEditControllerGenerated
    {
        /// <summary>
        /// Only the Update perspective adds anything to the request: the id of the template being
        /// edited, so the init call returns that template's data. Create and any other perspective
        /// send the request exactly as the base filled it.
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate:
                    break;
                case AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate:
                    req.AdministrativeDocumentTemplateId = UpdateAdministrativeDocumentTemplateID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after the base has mapped the response into the Model. It replaces absent
        /// collections and flags with empty or default values, because the remove actions and
        /// AdaptToPeriodicityInternal dereference them without any checks of their own.
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            //initialize all other things, like empty nodes
            if (Model.ForeignCountriesToDisplay.Value == null)
            {
                Model.ForeignCountriesToDisplay.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode>();
            }
            // ParameterTemplates is tested with HasValue, whereas the two display lists are tested
            // for a null Value, so each empty case is caught in the form its property exposes.
            if (!Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.HasValue)
            {
                Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode>();
            }
            if (!Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.HasValue)
            {
                // A missing periodicity flag becomes false, meaning non-periodic, so later reads
                // of Periodicity.Value.Value have a value to read.
                Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.Value = false;
            }
            if (Model.RelatedDocumentsToDisplay.Value == null)
            {
                Model.RelatedDocumentsToDisplay.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateModelValueNode>();
            }
        }

        /// <summary>
        /// Sets visibility for the first render only; later changes come from
        /// TargetCompaniesSetupInternal and AdaptToPeriodicityInternal, which set visibility again
        /// and render the affected field sets.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The foreign-countries field set is shown only when the company type is Foreign;
            // National or any other value hides it.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract.Foreign)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            }
            else
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            }

            // Related documents are visible on first render only when both company and document
            // type are national, the same rule TargetCompaniesSetupInternal applies later.
            _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National);
            
            // The label copies whatever visibility the select already has, so the two appear or
            // disappear together. AdaptToPeriodicityInternal then keeps them in step by setting
            // both at once.
            _selTimeMeasurement.AssociatedLabel.IsVisible = _selTimeMeasurement.IsVisible;
        }

        /// <summary>
        /// For each selected country id, the first node with a matching Id is removed from the
        /// template's ForeignCountries and also from the ForeignCountriesToDisplay list. An id
        /// found in neither list is skipped, so a repeated selection removes at most one further
        /// matching node. With no selection the action returns EmptyResult without writing
        /// anything, so the response body is empty and no grid markup comes back.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveCountriesInternal()
        {
            if (Model.CountriesSelected.HasValue)
            {
                foreach (var country in Model.CountriesSelected.Value)
                {
                    // The comparison is on the node's Id. For example, a selected value of 7
                    // removes the first country whose Id is 7, leaving any later node with Id 7 in
                    // place for this pass.
                    var dbObject = Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.Value.FirstOrDefault(c => c.Value.Id.Value == country.Value.Value);
                    if (dbObject != null)
                    {
                        Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.Value.RemoveChildNode(dbObject);
                    }

                    var obj = Model.ForeignCountriesToDisplay.Value.FirstOrDefault(c => c.Value.Id.Value == country.Value.Value);
                    if (obj != null)
                    {
                        Model.ForeignCountriesToDisplay.Value.RemoveChildNode(obj);
                    }
                }

                // The updated country grid is rendered only after both lists have been edited, so
                // the returned markup reflects the removals.
                return RefreshCountryGridInternal();
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Initialises the main form element and then the country grid element, the same order used
        /// by the other two refresh actions. It then writes only the grid's HTML straight to
        /// Response.Output, so the client receives a fragment rather than a full view.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshCountryGridInternal()
        {
            InitializeMainFormElement();
            InitializeCountryGridElement();

            using (System.Web.UI.HtmlTextWriter htmlTw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCountryGrid.Render(htmlTw);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// DocumentRelationIds holds bare id nodes compared by their own value, while the display
        /// list holds template nodes compared by Id. Both comparisons use the same selected value:
        /// selecting 42 removes the id node 42 and the displayed row whose Id is 42.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveRelatedDocumentsInternal()
        {
            if (Model.RelatedSelected.HasValue)
            {
                foreach (var relatedSelected in Model.RelatedSelected.Value)
                {
                    var dbObject = Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.Value.FirstOrDefault(c => c.Value.Value == relatedSelected.Value.Value);

                    if (dbObject != null)
                    {
                        Model.CurrentAdministrativeDocumentTemplate.Value.DocumentRelationIds.Value.RemoveChildNode(dbObject);
                    }

                    var obj = Model.RelatedDocumentsToDisplay.Value.FirstOrDefault(childNode => childNode.Value.Id.Value == relatedSelected.Value.Value);
                    if (obj != null)
                    {
                        Model.RelatedDocumentsToDisplay.Value.RemoveChildNode(obj);
                    }
                }
                return RefreshRelatedDocumentGridInternal();
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RefreshRelatedDocumentGridInternal()
        {
            InitializeMainFormElement();
            InitializeRelatedDocumentsGridElement();

            using (System.Web.UI.HtmlTextWriter htmlTw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdRelatedDocumentsGrid.Render(htmlTw);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Unlike the country and related-document removals, only one collection is edited here:
        /// the template's ParameterTemplates, matched by Id. The parameter grid is then
        /// re-rendered.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RemoveParametersInternal()
        {
            if (Model.ParametersSelected.HasValue)
            {
                foreach (var parameters in Model.ParametersSelected.Value)
                {
                    var dbObject = Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.Value.FirstOrDefault(childNode => childNode.Value.Id.Value == parameters.Value.Value);

                    if (dbObject != null)
                    {
                        Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.Value.RemoveChildNode(dbObject);
                    }
                }
                return RefreshParameterGridInternal();
            }

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RefreshParameterGridInternal()
        {
            InitializeMainFormElement();
            InitializeParametersGridElement();

            using (System.Web.UI.HtmlTextWriter htmlTw = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdParametersGrid.Render(htmlTw);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Runs its checks in order: duplicate code first, then the market/portal rule, and only
        /// then persists. Every path returns EmptyResult; the result reaches the user through panel
        /// messages and, on success, a redirect written into the response.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            #region Test Duplicate Administrative Document Template Code

            using (var client = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
            {
                var req = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeRequestMessage(CurrentUserContext);
                // A template Id of 0 or less, as for a template not yet stored, is sent as a null
                // TemplateID; a positive Id is sent unchanged alongside the code.
                req.QueryParameters = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract()
                {
                    Code = Model.CurrentAdministrativeDocumentTemplate.Value.Code.Value,
                    TemplateID = (Model.CurrentAdministrativeDocumentTemplate.Value.Id.Value > 0) ? Model.CurrentAdministrativeDocumentTemplate.Value.Id.Value : (long?)null
                };

                var resp = client.AdministrativeDocumentTemplateByCode(req);
                // Any returned item counts as a clash: an error message is added and the action
                // stops before anything is persisted. A null response, a null result or a null
                // item list is treated as no duplicate.
                if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0)
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Community.Helpers.CommunitySentences.AdministrativeDocumentsMessages.AdministrativeDocumentTemplateCodeExists.Value);

                    return new System.Web.Mvc.EmptyResult();
                }
            }
            #endregion

            // A list counts only if it exists and has at least one child node; an empty list is
            // the same as no list.
            var hasMarkets = Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value.HasChildNodes;
            var hasPortals = Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value.HasChildNodes;

            // Saving goes ahead when AllMarketsAndPortals is true, or when both lists have
            // entries. For example, with the flag false, two markets and no portals, the error at
            // the else branch is shown and nothing is persisted.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value || (hasMarkets && hasPortals))
            {
                // When the flag is set, any market or portal ids left over are cleared before
                // Persist. With the flag true and three markets chosen, the stored template
                // therefore carries no explicit ids.
                if (Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value)
                {
                    if (Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.HasValue)
                    {
                        Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value.ClearChildNodes();
                    }
                    if (Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.HasValue)
                    {
                        Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value.ClearChildNodes();
                    }
                }

                Model.CurrentAdministrativeDocumentTemplate.Value.Persist();

                // The Create perspective gets one success-message variant; every other
                // perspective, including Update, gets the other.
                if (Model.CurrentPerspective == AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate)
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, this.BuildEntitiesSuccessMessages("Community.AdministrativeDocuments.AdministrativeDocumentTemplate", "Administrative Document Template", 2));
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, this.BuildEntitiesSuccessMessages("Community.AdministrativeDocuments.AdministrativeDocumentTemplate", "Administrative Document Template", 5));
                }

                // The redirect to the management Index is written into the HTML output rather than
                // returned as a RedirectResult, so the client follows it from the rendered
                // response.
                using (var htmlTw = CreateHtmlTextWriter())
                {
                    this.WriteRedirectToAction(htmlTw, "Administrativedocuments", "AdministrativeDocumentTemplateManagement", "Index");
                }

            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Community.Helpers.CommunitySentences.AdministrativeDocumentsMessages.AdministrativeDossierTemplateValidateMarketsAndPortals.Value);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// After the base runs, the two field sets are made mutually exclusive and both are
        /// rendered into one writer, foreign countries first. Related documents are shown only when
        /// company and document type are both National; every other combination shows foreign
        /// countries. For example, company National with document Foreign shows foreign countries
        /// here, although InitializeElements would hide them for that pair because it checks only
        /// the company type.
        /// </summary>
        protected override System.Web.Mvc.ActionResult TargetCompaniesSetupInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.TargetCompaniesSetupInternal(frmData);

            using (var htmlTw = CreateHtmlTextWriter())
            {
                var nationality = Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value;
                if (nationality.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National && Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National)
                {
                    _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                    _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                }
                else
                {
                    _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                }

                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.Render(htmlTw);
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Render(htmlTw);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// SubstituteLast is set to match Periodicity on every call, overwriting whatever value it
        /// held before. The time-measurement select and its label are shown or hidden together.
        /// </summary>
        protected override System.Web.Mvc.ActionResult AdaptToPeriodicityInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.AdaptToPeriodicityInternal(frmData);

            using (var htmlTw = CreateHtmlTextWriter())
            {
                if (Model.CurrentAdministrativeDocumentTemplate.Value.Periodicity.Value.Value)
                {
                    _selTimeMeasurement.AssociatedLabel.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    _selTimeMeasurement.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    Model.CurrentAdministrativeDocumentTemplate.Value.SubstituteLast.Value = true;
                }
                else
                {
                    _selTimeMeasurement.AssociatedLabel.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    _selTimeMeasurement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                    Model.CurrentAdministrativeDocumentTemplate.Value.SubstituteLast.Value = false;
                }

                // The whole general-information field set is re-rendered, so the select, its label
                // and SubstituteLast all come back in their new state.
                _tdCTC1FdsGeneralInformationFieldSet.Render(htmlTw);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// When AllMarketsAndPortals is false, this makes sure both id lists exist, creating empty
        /// lists if needed, and registers them with the current NodeValidationContext so they are
        /// validated with the save. When the flag is true, neither list is registered.
        /// </summary>
        private void CommonValidationNodes()
        {
            if (!Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value)
            {
                if (!Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.HasValue)
                {
                    Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }
                if (!Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.HasValue)
                {
                    Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }

                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.AddNode(Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value);
            }
        }

        /// <summary>
        /// Save and save-and-return share the same extra validation: the base nodes are added
        /// first, then the market and portal lists.
        /// </summary>
        protected override void AddValidationNodesForSave()
        {
            base.AddValidationNodesForSave();
            CommonValidationNodes();
        }

        protected override void AddValidationNodesForSaveAndReturn()
        {
            base.AddValidationNodesForSaveAndReturn();
            CommonValidationNodes();
        }
    }
}
