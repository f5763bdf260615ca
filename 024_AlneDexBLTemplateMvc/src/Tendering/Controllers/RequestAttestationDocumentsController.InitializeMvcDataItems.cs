/*
 * Extends a generated controller for attestation document requests with three overrides that
 * adjust grids and render them in place. The other-documents grid gains a select-all checkbox in
 * its phase columns, wired to an AJAX GET action that receives the model key and a flag naming the
 * phase. The template grid is re-rendered after sorting or after filtering by family. Both render
 * paths rebuild the grid element from the model, write it through the writer from
 * CreateHtmlTextWriter and return an EmptyResult, so no view runs.
 */
using System.ServiceModel;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Marketplace.Contracts.Messages;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {
        #region Initialize MVC Data Items

        public override void InitializeGridOtherDocumentsElement()
        {
            // The base call builds the header columns first; this override only decorates them, so
            // it must run afterwards.
            base.InitializeGridOtherDocumentsElement();

            // No checkbox is added in the ViewProcedure perspective, when the list is missing or
            // disabled, or when the grid has no header columns.
            if (this.Model.CurrentPerspective != Models.RequestAttestationDocumentsPerspectiveEnum.ViewProcedure
                && this.Model.OtherDocumentsList != null
                && this.Model.OtherDocumentsList.IsEnabled
                && _grdGridOtherDocuments.HeaderColumns != null
                && _grdGridOtherDocuments.HeaderColumns.Count > 0)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in _grdGridOtherDocuments.HeaderColumns)
                {
                    if (!String.IsNullOrEmpty(headerColumn.Id))
                    {
                        // Matching uses Contains, so any id holding either phase text gets a
                        // checkbox; an id with the contract-phase text counts as contract phase,
                        // any other match as attestation phase.
                        if (headerColumn.Id.Contains("OtherDocumentsContractPhase") || headerColumn.Id.Contains("OtherDocumentsAttestationPhase"))
                        {
                            MVCViewCheckBox selectAllOtherDocuments = new MVCViewCheckBox(null);
                            selectAllOtherDocuments.Id = "SelectAllOtherDocuments";
                            // Enabled is already true in this branch, so visibility in effect
                            // follows IsVisible.
                            selectAllOtherDocuments.IsVisible = new BooleanValueWrapper(this.Model.OtherDocumentsList.IsVisible && this.Model.OtherDocumentsList.IsEnabled);
                            selectAllOtherDocuments.Name = "selectAllDocuments_chkCheck";
                            // The checked state mirrors the model's select-all flag for the
                            // matching phase; both levels are read through Value, so that flag is
                            // expected to hold a value here.
                            selectAllOtherDocuments.IsChecked = headerColumn.Id.Contains("OtherDocumentsContractPhase") ? this.Model.IsContractPhaseOtherDocumentsSelectedAll.Value.Value : this.Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value.Value;
                            selectAllOtherDocuments.CssClass = "pull-left";
                            // The model key is sent explicitly through IncludeSpecifiedModelKey
                            // rather than the default key inclusion.
                            selectAllOtherDocuments.OnClick.Add(new MVCViewElementCallActionTrigger()
                            {
                                ActionName = "SelectAllOtherDocuments",
                                AreaName = "Tendering",
                                ControllerName = "RequestAttestationDocuments",
                                UseAjax = true,
                                Method = HttpVerbs.Get,
                                IncludeModelKey = false,
                                IncludeSpecifiedModelKey = true,
                                ModelKey = Model.ModelKey.Value,
                                BlockForm = true,
                                Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument() { Name = "DeliverOnAward", Value = new BooleanValueWrapper(headerColumn.Id.Contains("OtherDocumentsContractPhase")) }
                                }
                            });

                            headerColumn.CheckBox = selectAllOtherDocuments;
                        }
                    }
                }
            }
        }

        protected override ActionResult AdministrativeDocumentTemplateOrderByInternal(string columnId, string sort)
        {
            // The sort is stored and the context URL updated before the grid is rebuilt, so the
            // rendered grid and URL reflect the new order.
            SetAdministrativeDocumentTemplateOrderBy(columnId, sort);
            UpdateCurrentContextUrl();

            InitializeAdministrativeDocumentTemplateGridElement();


            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _grdAdministrativeDocumentTemplateGrid.Render(htmlTextWriter);
            }

            // The grid markup was already written, so nothing else is returned.
            return new EmptyResult();
        }

        protected override ActionResult SelectFamilyInternal()
        {
            // A null family id means no filter: every template is kept below.
            this.Model.SelectedFamily.Value = this.SelectFamilySelectedFamilyId;

            // An existing filtered tree is cleared rather than replaced, so nodes from the
            // previous selection do not pile up.
            if (this.Model.AdministrativeDocumentTemplateListAux != null && this.Model.AdministrativeDocumentTemplateListAux.HasValue)
            {
                this.Model.AdministrativeDocumentTemplateListAux.Value.ClearChildNodes();
            }
            else
            {
                this.Model.AdministrativeDocumentTemplateListAux.Value = new NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            }

            if (this.Model.AdministrativeDocumentTemplateList.Value != null)
            {
                foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode itemNode in this.Model.AdministrativeDocumentTemplateList.Value)
                {
                    // Example: with family id 5 only templates whose DocumentTemplateFamily equals
                    // 5 are kept; with null all are kept.
                    if (this.SelectFamilySelectedFamilyId == null || (this.SelectFamilySelectedFamilyId != null && (((itemNode.Value.DocumentTemplateFamily.Value == this.SelectFamilySelectedFamilyId))))
                        )
                    {
                        // The same node objects are added while the full list stays unchanged, so
                        // each new selection filters from the complete set.
                        this.Model.AdministrativeDocumentTemplateListAux.Value.AddChildNode(itemNode);
                    }
                }
            }

            // The grid element is rebuilt only after the model changes above, then rendered like
            // the sort action.
            InitializeAdministrativeDocumentTemplateGridElement();

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                _grdAdministrativeDocumentTemplateGrid.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        #endregion Initialize MVC Data Items

    }
}
