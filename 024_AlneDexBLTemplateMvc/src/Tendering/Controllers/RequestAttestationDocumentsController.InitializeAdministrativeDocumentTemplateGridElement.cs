/*
 * Extends the generated grid setup by normalising each administrative document template row so
 * that a selected row is flagged for delivery either on reply or on award, never both, and an
 * unselected row for neither. It then derives two "all selected" flags from those row values.
 * Outside the view-procedure perspective, it attaches a select-all checkbox to the contract-phase
 * and attestation-phase header columns, each wired to an Ajax action.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// RequestAttestationDocuments MVC client controller class
    /// </summary>
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// Initialize administrativeDocumentTemplateGridGridElement Grid
        /// </summary>
        public override void InitializeAdministrativeDocumentTemplateGridElement()
        {
            // The base call runs first so the grid and its header columns exist before they are
            // read and given checkboxes below.
            base.InitializeAdministrativeDocumentTemplateGridElement();

            // Delivered on reply: selected documents not delivered on award
            foreach (var node in Model.AdministrativeDocumentTemplateListAux.Value)
            {
                // A row counts as selected only when every nested wrapper has a value and the
                // innermost value is true. A selected row whose award flag is false or null is
                // marked for delivery on reply; every other row is not.
                if (node.Value.DocumentTemplateSelected.HasValue && node.Value.DocumentTemplateSelected.Value.HasValue && node.Value.DocumentTemplateSelected.Value.Value
                    && node.Value.DeliveredOnAward.Value != true)
                    node.Value.DeliveredOnReply.Value = true;
                else
                    node.Value.DeliveredOnReply.Value = false;
            }

            // Delivered on award: selected documents already delivered on award
            foreach (var node in Model.AdministrativeDocumentTemplateListAux.Value)
            {
                // A row keeps its award flag only when it is selected and the flag is already
                // true; otherwise the flag is cleared. After both loops, each award and reply flag
                // holds a definite true or false, which the counts below read through Value.Value.
                if (node.Value.DocumentTemplateSelected.HasValue && node.Value.DocumentTemplateSelected.Value.HasValue && node.Value.DocumentTemplateSelected.Value.Value
                    && node.Value.DeliveredOnAward.Value == true)
                    node.Value.DeliveredOnAward.Value = true;
                else
                    node.Value.DeliveredOnAward.Value = false;
            }

            // True only when every row is delivered on award. For example, with three rows of
            // which two are delivered on award, 2 is not equal to 3, so the flag is false.
            Model.IsContractPhaseDocumentsSelectedAll.Value = (Model.AdministrativeDocumentTemplateListAux.Value.Count(x => x.Value.DeliveredOnAward.Value.Value) == Model.AdministrativeDocumentTemplateListAux.Value.ChildNodesCount);
            // Same test for delivery on reply. An empty list gives a count of 0 against 0 child
            // nodes, so both flags are true.
            Model.IsAttestationPhaseDocumentsSelectedAll.Value = (Model.AdministrativeDocumentTemplateListAux.Value.Count(x => x.Value.DeliveredOnReply.Value.Value) == Model.AdministrativeDocumentTemplateListAux.Value.ChildNodesCount);

            #region Select All checkbox click

            // The select-all checkboxes are added only when the perspective allows editing, not in
            // the view-procedure perspective.
            if (Model.CurrentPerspective != RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)
            {
                if (Model.AdministrativeDocumentTemplateListAux != null && Model.AdministrativeDocumentTemplateListAux.IsEnabled)
                {
                    // Header columns with a missing or empty Id are skipped, because the Id alone
                    // decides which phase a column stands for.
                    if (_grdAdministrativeDocumentTemplateGrid.HeaderColumns != null && _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Count > 0)
                    {
                        foreach (MVCViewGridHeaderColumn headerColumn in _grdAdministrativeDocumentTemplateGrid.HeaderColumns)
                        {
                            if (!string.IsNullOrEmpty(headerColumn.Id))
                            {
                                // A column Id containing "ContractPhase" maps to delivery on
                                // award, and every other matching column maps to delivery on
                                // reply. This choice sets both the initial checked state and the
                                // DeliverOnAward argument.
                                if (headerColumn.Id.Contains("ContractPhase") || headerColumn.Id.Contains("AttestationPhase"))
                                {
                                    MVCViewCheckBox selectAll_chkCheck = new MVCViewCheckBox(null)
                                    {
                                        Id = "selectAllDocuments",
                                        IsVisible = new BooleanValueWrapper(true),
                                        Name = "selectAllDocuments_chkCheck",
                                        IsChecked = ((headerColumn.Id.Contains("ContractPhase")) ? Model.IsContractPhaseDocumentsSelectedAll.Value.Value : Model.IsAttestationPhaseDocumentsSelectedAll.Value.Value),
                                        CssClass = "pull-left",
                                        OnClick =
                                        {
                                            new MVCViewElementCallActionTrigger
                                            {
                                                // Clicking the checkbox sends a GET request by Ajax
                                                // to SelectAllAdministrativeDocuments and blocks the
                                                // form while it runs. It passes this model's key
                                                // explicitly and sets DeliverOnAward to true for the
                                                // contract-phase column and to false for the
                                                // attestation-phase column.
                                                ActionName              = "SelectAllAdministrativeDocuments",
                                                AreaName                = "Tendering",
                                                ControllerName          = "RequestAttestationDocuments",
                                                UseAjax                 = true,
                                                Method                  = HttpVerbs.Get,
                                                IncludeModelKey         = false,
                                                IncludeSpecifiedModelKey = true,
                                                ModelKey                = Model.ModelKey.Value,
                                                BlockForm               = true,
                                                Arguments               = new MVCViewArgumentCollection { new MVCViewArgument { Name = "DeliverOnAward", Value = new BooleanValueWrapper(headerColumn.Id.Contains("ContractPhase")) }
                                                                                                        }
                                            }
                                        }
                                    };

                                    // Attaching the checkbox to the header column makes the grid
                                    // render it in that column's header.
                                    headerColumn.CheckBox = selectAll_chkCheck;
                                }
                            }
                        }
                    }
                }
            }

            #endregion
            
        }
    }
}
