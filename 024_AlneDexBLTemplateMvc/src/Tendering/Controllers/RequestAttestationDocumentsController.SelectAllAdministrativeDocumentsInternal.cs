/*
 * Handles a "select all" toggle for administrative document templates. The toggle applies to the
 * bid (attestation) phase, or to the contract phase when the deliver-on-award switch is on. It
 * flips the matching phase flag and walks the auxiliary template list. Each eligible template
 * either has its check state updated or, if it is unselected and periodic, triggers a refresh of
 * the periodic grid and may be queued. It then re-initializes and renders the two document grids.
 * If any templates were queued, it renders a modal trigger so one period can be chosen for all of
 * them at once.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Base;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController
    {
        protected override ActionResult SelectAllAdministrativeDocumentsInternal()
        {
            // The queue of templates needing a period is rebuilt on every call, so templates
            // queued by an earlier toggle never reach this call's modal.
            this.Model.SelectPeriodForAttestationMultipleDocuments.Value = new NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            // Result is created on demand so that later code can rely on it being non-null.
            if (this.Model.Result.Value == null)
                this.Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();
            // The bid-phase branch runs only when the attestation flag has a value and
            // deliver-on-award is off; every other case falls through to the contract-phase check.
            if (this.Model.IsAttestationPhaseDocumentsSelectedAll.HasValue &&
                !this.SelectAllAdministrativeDocumentsDeliverOnAward.Value)
            {
                // This is a toggle: true becomes false and anything else becomes true. The
                // contract flag is cleared either way, so at most one phase is marked as "all
                // selected".
                if (this.Model.IsAttestationPhaseDocumentsSelectedAll.HasValue && this.Model.IsAttestationPhaseDocumentsSelectedAll.Value == true)
                {
                    this.Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
                    this.Model.IsContractPhaseDocumentsSelectedAll.Value = false;
                }
                else
                {
                    this.Model.IsAttestationPhaseDocumentsSelectedAll.Value = true;
                    this.Model.IsContractPhaseDocumentsSelectedAll.Value = false;
                }

                foreach (var node in this.Model.AdministrativeDocumentTemplateListAux.Value.ChildNodes)
                {
                    // Only templates whose DeliveredOnReply differs from the new flag are touched.
                    // For example, switching the flag to true processes templates with
                    // DeliveredOnReply false and skips those already true.
                    if (node.HasValue &&
                        this.Model.AdministrativeDocumentTemplateListAux.HasValue &&
                        this.Model.AdministrativeDocumentTemplateListAux.Value.Exists(o =>
                            o.HasValue && o.Value.NodeId == node.Value.NodeId) &&
                        node.Value.DeliveredOnReply.HasValue && node.Value.DeliveredOnReply.Value.HasValue &&
                        node.Value.DeliveredOnReply.Value.Value != this.Model.IsAttestationPhaseDocumentsSelectedAll.Value.Value)
                    {

                        // The expression reduces to "selected or not periodic". selected=true
                        // gives an update, selected=false with periodic=false gives an update, and
                        // selected=false with periodic=true falls through to the periodic handling
                        // below.
                        if ((node.Value.DocumentTemplateSelected.HasValue &&
                                node.Value.DocumentTemplateSelected.Value.Value) ||
                            !((node.Value.DocumentTemplateSelected.HasValue &&
                                node.Value.DocumentTemplateSelected.Value.Value) || node.Value.Periodicity.Value.Value))
                        {

                            // The deliver-on-award switch and the new phase flag are passed along,
                            // and the continue keeps this template out of the periodic queue.
                            this.UpdateDocumentTemplateCheckChanged(
                                node,
                                this.SelectAllAdministrativeDocumentsDeliverOnAward.Value,
                                this.Model.IsAttestationPhaseDocumentsSelectedAll.Value.Value, true);
                            continue;
                        }

                        if (node.Value.DocumentTemplateSelected.HasValue && node.Value.DocumentTemplateSelected.Value.Value)
                            continue;

                        // Reached for unselected periodic templates. A template id is required
                        // because the grid refresh is keyed by it.
                        if (node.Value.Periodicity.Value.Value && node.Value.DocumentTemplateId.HasValue &&
                            node.Value.DocumentTemplateId.Value.HasValue)
                        {
                            // The whole switch wrapper is passed here, not just its boolean value.
                            this.RefreshPeriodicAdministrativeDocumentsGridInternal(
                                node.Value.DocumentTemplateId.Value.Value,
                                this.SelectAllAdministrativeDocumentsDeliverOnAward);

                            // Templates are queued only when selecting all; when clearing, the
                            // grid is refreshed but nothing is queued, so no modal opens.
                            if (this.Model.IsAttestationPhaseDocumentsSelectedAll.Value.Value)
                            {
                                // The selection, periodicity and delivery flags are cleared first,
                                // so the template waits in the queue unselected and without a
                                // delivery phase.
                                node.Value.DocumentTemplateSelected.Value = false;
                                node.Value.AlreadyDefinedPeriodicity.Value = false;
                                node.Value.DeliveredOnAward.Value = false;
                                node.Value.DeliveredOnReply.Value = false;
                                this.Model.SelectPeriodForAttestationMultipleDocuments.Value.AddChildNode(node);
                            }
                        }

                    }
                }
            }
            else
            {
                // This branch needs the switch on and a contract flag with a value. If neither
                // branch applies, no flags change and the grids are simply re-rendered.
                if (this.SelectAllAdministrativeDocumentsDeliverOnAward.Value &&
                    this.Model.IsContractPhaseDocumentsSelectedAll.HasValue)
                {
                    // Turning contract phase off clears both flags, as the bid phase branch does.
                    if (this.Model.IsContractPhaseDocumentsSelectedAll.Value.Value == true)
                    {
                        this.Model.IsContractPhaseDocumentsSelectedAll.Value = false;
                        this.Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
                    }
                    else
                    {
                        this.Model.IsContractPhaseDocumentsSelectedAll.Value = true;
                        this.Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
                    }

                    foreach (var node in this.Model.AdministrativeDocumentTemplateListAux.Value.ChildNodes)
                    {
                        // Unlike the bid branch, there is no comparison with the new flag: any
                        // template whose DeliveredOnAward holds a value is considered, whatever
                        // that value is.
                        if (node.HasValue &&
                            this.Model.AdministrativeDocumentTemplateListAux.HasValue &&
                            this.Model.AdministrativeDocumentTemplateListAux.Value.Exists(o =>
                                o.HasValue && o.Value.NodeId == node.Value.NodeId) &&
                            node.Value.DeliveredOnAward.HasValue && node.Value.DeliveredOnAward.Value.HasValue)
                        {
                            // This is the same "selected or not periodic" rule as in the bid
                            // phase, applied with the contract flag.
                            if ((node.Value.DocumentTemplateSelected.HasValue &&
                                    node.Value.DocumentTemplateSelected.Value.Value) ||
                                !((node.Value.DocumentTemplateSelected.HasValue &&
                                    node.Value.DocumentTemplateSelected.Value.Value) || node.Value.Periodicity.Value.Value))
                            {

                                this.UpdateDocumentTemplateCheckChanged(
                                    node,
                                    this.SelectAllAdministrativeDocumentsDeliverOnAward.Value,
                                    this.Model.IsContractPhaseDocumentsSelectedAll.Value.Value, true);
                                continue;
                            }

                            if (node.Value.DocumentTemplateSelected.HasValue && node.Value.DocumentTemplateSelected.Value.Value)
                                continue;

                            if (node.Value.Periodicity.Value.Value && node.Value.DocumentTemplateId.HasValue &&
                                node.Value.DocumentTemplateId.Value.HasValue)
                            {
                                this.RefreshPeriodicAdministrativeDocumentsGridInternal(
                                    node.Value.DocumentTemplateId.Value.Value,
                                    this.SelectAllAdministrativeDocumentsDeliverOnAward);

                                // As in the bid phase, only turning contract-phase selection on
                                // queues periodic templates for the modal.
                                if (this.Model.IsContractPhaseDocumentsSelectedAll.Value.Value)
                                {
                                    node.Value.DocumentTemplateSelected.Value = false;
                                    node.Value.AlreadyDefinedPeriodicity.Value = false;
                                    node.Value.DeliveredOnAward.Value = false;
                                    node.Value.DeliveredOnReply.Value = false;
                                    this.Model.SelectPeriodForAttestationMultipleDocuments.Value.AddChildNode(node);
                                }
                            }
                        }
                    }
                }
            }

            // The grids are re-initialized after the template changes so that the rendered markup
            // reflects the updated flags.
            this.InitializeGridOtherDocumentsElement();
            this.InitializeAdministrativeDocumentTemplateGridElement();

            // Both grids and the optional trigger are written to one writer. The action returns
            // EmptyResult, so this writer is the only output path.
            using (HtmlTextWriter renderer = this.CreateHtmlTextWriter())
            {
                this._grdGridOtherDocuments.Render(renderer);
                this._grdAdministrativeDocumentTemplateGrid.Render(renderer);

                // The modal is rendered only when at least one periodic template was queued during
                // this call.
                if (this.Model.SelectPeriodForAttestationMultipleDocuments.Value.ChildNodesCount > 0)
                {
                    MVCViewElementOpenPageInModalDialogBoxTrigger trigger =
                        new MVCViewElementOpenPageInModalDialogBoxTrigger();

                    // The trigger opens the Create action of
                    // SelectPeriodForAttestationForMultipleDocuments in the Tendering area, in an
                    // 800 by 600 dialog with scrolling enabled.
                    trigger.AreaName = "Tendering";
                    trigger.ControllerName = "SelectPeriodForAttestationForMultipleDocuments";

                    trigger.ActionName = "Create";
                    trigger.ModalDialogId = "SelectPeriodForAttestationForMultipleDocumentsModal";
                    trigger.DialogWidth = 800;
                    trigger.DialogHeight = 600;
                    trigger.IframeScrollBar = true;
                    trigger.ModalClose = true;
                    trigger.WrapWithScriptTags = true;
                    trigger.Title = BusinessLineSentences.TenderingMessages.PeriodDefinitionModalTitle.Value;
                    trigger.ShowTitle = true;


                    // FirstOrDefault cannot return null here because the queue is non-empty, but
                    // only the first template's time measurement is sent. Codes and names are
                    // joined with "|" in queue order, so position n in each string is the same
                    // template; two templates give "C1|C2" and "N1|N2". documentControl tells the
                    // dialog which phase was toggled.
                    trigger.Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "timeMeasurement",
                            Value = this.Model.SelectPeriodForAttestationMultipleDocuments.Value.FirstOrDefault()
                                .Value.TimeMeasurement
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentTemplateCodes",
                            Value = new StringValueWrapper(this.Model.SelectPeriodForAttestationMultipleDocuments.Value
                                .Select(item => item.Value.DocumentTemplateCode).ToList().ToDelimitedString("|"))
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentTemplateNames",
                            Value = new StringValueWrapper(this.Model.SelectPeriodForAttestationMultipleDocuments.Value
                                .Select(item => item.Value.DocumentTemplateName).ToList().ToDelimitedString("|"))
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentControl",
                            Value = new BooleanValueWrapper(this.SelectAllAdministrativeDocumentsDeliverOnAward.Value)
                        }
                    });

                    // The dialog reports back to HandlePeriodMultipleDocumentsChange on this
                    // controller, through a URL built from the model's ModelKey.
                    trigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering",
                        "RequestAttestationDocuments", "HandlePeriodMultipleDocumentsChange", false);

                    trigger.Render(new MVCViewSpan() { Controller = this }, renderer);
                }
            }

            // The rendered markup travels through the writer, so the action itself has no view to
            // return.
            return new EmptyResult();
        }
    }
}
