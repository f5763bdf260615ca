/*
 * Handles the partial-page requests that edit and check the BPIN items of the current amendment.
 * Each action finds an item in Model.CurrentAmendment.Value.BPINItems by matching its Id, changes
 * it, rebuilds the affected view element, and writes that element's markup to a writer from
 * CreateHtmlTextWriter. It then returns EmptyResult, so the action has no view of its own and its
 * output is only what the writer receives. The consult flow must run in order:
 * OpenModalDialogBPINConsultInternal stores the chosen item in Model.BPINItemConsulted, and
 * OnBPINInformationConsultedInternal later reads that item to apply the consulted data. Both steps
 * build the modal element on first use.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common.Exceptions.BusinessExceptions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;


using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Localization;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Archive.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Faults;
using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Newtonsoft.Json;
using System.Data.OleDb;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {       
        protected override ActionResult UpdateBPINCodeAmendmentModelInternal()
        {
            // FirstOrDefault yields null when no item has the posted Id. In that case nothing is
            // changed, but the row is still rebuilt and written.
            var bpinItem = Model.CurrentAmendment.Value.BPINItems.Value.FirstOrDefault(item => item.Value.Id.Value == UpdateBPINCodeAmendmentModelItemId);

            if (bpinItem != null)
            {
                bpinItem.Value.BPINCode.Value = UpdateBPINCodeAmendmentModelValue;
            }

            // The row is rebuilt after the assignment so that the markup it writes shows the new
            // code.
            InitializeBPINTableRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trBPINTableRow);
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateBPINYearAmendmentModelInternal()
        {
            var bpinItem = Model.CurrentAmendment.Value.BPINItems.Value.FirstOrDefault(item => item.Value.Id.Value == UpdateBPINYearAmendmentModelItemId);

            if (bpinItem != null)
            {
                // This is the same lookup-and-update pattern as the code handler, applied to the
                // year. An Id with no match again leaves the items unchanged.
                bpinItem.Value.Year.Value = UpdateBPINYearAmendmentModelValue;
            }

            InitializeBPINTableRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trBPINTableRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the BPIN title row, the table row and the SPGRCDP grid. It then writes them
        /// through one writer in that order: title, table, then grid.
        /// </summary>
        private void ReloadBPINElements ()
        {
            InitializeBPINTitleRowElement();
            InitializeBPINTableRowElement();
            InitializeSPGRCDPGridElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, this._trBPINTitleRow);
                WriteRow(writer, this._trBPINTableRow);
                this._grdSPGRCDPGrid.Render(writer);
            }
        }

        protected override ActionResult OpenModalDialogBPINConsultInternal(FormCollection frmData)
        {
            // The consulted item is kept on the model because the later OnBPINInformationConsulted
            // request identifies the item to update through Model.BPINItemConsulted.
            Model.BPINItemConsulted.Value = Model.CurrentAmendment.Value.BPINItems.Value.
                    FirstOrDefault(bpin => bpin.Value.Id.Value == OpenModalDialogBPINConsultBPINItemId).Value;

            // The item's code and year are copied to the top-level model fields, and
            // CallBPINWebService is set to true, before the modal is initialized and rendered.
            Model.BPINCode.Value = Model.BPINItemConsulted.Value.BPINCode.Value;
            Model.BPINYear.Value = Model.BPINItemConsulted.Value.Year.Value;
            Model.CallBPINWebService.Value = true;

            // The modal element is built only if it has not already been built.
            if (_mdboxBPINConsultModal == null)
            {
                this.InitializeBPINConsultModalElement();
            }

            // WrapWithScriptTags makes the trigger output a script block, so the browser opens the
            // modal right after the modal markup written below.
            var trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = _mdboxBPINConsultModal.ClientId,
                WrapWithScriptTags = true
            };

            using (var writer = CreateHtmlTextWriter())
            {
                _mdboxBPINConsultModal.Render(writer);
                trigger.Render(_mdboxBPINConsultModal, writer, "openBPINConsultModal");
            }

            return new EmptyResult();
        }

        protected override ActionResult OnBPINInformationConsultedInternal()
        {
            // In the ViewProcedure perspective the consulted data is never applied. The modal is
            // still closed at the end.
            if (!object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure))
            {
                if (OnBPINInformationConsultedBpinValidated != null)
                {
                    if (OnBPINInformationConsultedBpinValidated.HasValue)
                    {
                        // The item is updated only when the validation flag is true, a consulted
                        // item is held, and the BPINItems collection is enabled. For example, a
                        // flag of false leaves every field untouched and only the close script is
                        // written.
                        if (OnBPINInformationConsultedBpinValidated.Value == true && Model.BPINItemConsulted != null &&
                            Model.BPINItemConsulted.HasValue &&
                            Model.CurrentAmendment.Value.BPINItems.IsEnabled)
                        {
                            var bpinItem = Model.CurrentAmendment.Value.BPINItems.Value.FirstOrDefault(bpin => bpin.Value.Id.Value == Model.BPINItemConsulted.Value.Id.Value);
                            // State is reset to its default value, and the six consulted fields
                            // are then copied from the request values.
                            bpinItem.Value.State.Value = default(StateDataContract);
                            bpinItem.Value.Entity.Value = OnBPINInformationConsultedBpinEntity;
                            bpinItem.Value.ProjectName.Value = OnBPINInformationConsultedBpinProject;
                            bpinItem.Value.Resources.Value = OnBPINInformationConsultedBpinResources;
                            bpinItem.Value.Result.Value = OnBPINInformationConsultedBpinResult;
                            bpinItem.Value.Term.Value = OnBPINInformationConsultedBpinTerm;
                            bpinItem.Value.FinalTerm.Value = OnBPINInformationConsultedBpinFinalTerm;

                            this.InitializeBPINTableRowElement();

                            using (var writer = CreateHtmlTextWriter())
                            {
                                WriteRow(writer, this._trBPINTableRow);
                            }

                        }

                    }
                }
            }

            // This runs on every path, so the modal closes whether or not the item was updated.
            this.CloseBPINConsultModalDialog();

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the modal element if it is missing, then writes a script-wrapped close trigger
        /// named "Close" followed by the modal's ClientId.
        /// </summary>
        private void CloseBPINConsultModalDialog()
        {
            if (_mdboxBPINConsultModal == null)
            {
                this.InitializeBPINConsultModalElement();
            }

            var trigger = _mdboxBPINConsultModal.CreateCloseModalDialogTrigger();
            trigger.ModalDialogId = _mdboxBPINConsultModal.ClientId;
            trigger.WrapWithScriptTags = true;

            using (var writer = CreateHtmlTextWriter())
            {
                trigger.Render(_mdboxBPINConsultModal, writer, "Close" + _mdboxBPINConsultModal.ClientId);
            }
        }
    }
}
