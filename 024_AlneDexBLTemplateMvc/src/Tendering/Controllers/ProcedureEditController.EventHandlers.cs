/*
 * Handles two events on the procedure edit form. A change of expense type rewrites the request's
 * integration data, may seed a default BPIN item, and can clear every budget-origin check. A
 * request to consult a BPIN item copies that item's code and year into the model, then writes a
 * modal dialog and its opening trigger to an HTML writer. Both handlers work on the shared Model
 * and return an empty result.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts.Organization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Base;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Event handlers

        #region Enumerables

        protected override ActionResult ExpenseTypeChangedInternal()
        {
            // A null or empty posted value clears the expense type further down, so Enum.Parse
            // only ever sees a non-empty string.
            if(!string.IsNullOrEmpty(ExpenseTypeChangedValue))
            {
                // Enum.Parse is case-sensitive here. It accepts a member name or a numeric string
                // and throws ArgumentException for anything else.
                this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value = (AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract), ExpenseTypeChangedValue);

                if(this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Expense)
                {
                    // The collection is created first so that the count check below runs on an
                    // existing node.
                    if(!this.Model.CurrentRequest.Value.BPINItems.HasValue)
                    {
                        this.Model.CurrentRequest.Value.BPINItems.Value = new NodeBase<BPINItemModelValueNode>();
                    }

                    // An item is seeded only when the list is empty. Selecting Expense twice adds
                    // one default item, and items already present are kept.
                    if(this.Model.CurrentRequest.Value.BPINItems.Value.Count() == 0)
                    {
                        var defaultBPINItem = new BPINItemModelValueNode();

                        defaultBPINItem.Value = new BPINItemModel();
                        // The year is stored as text, taken from the server's current year.
                        defaultBPINItem.Value.Year.Value = DateTime.Now.Year.ToString();
                        defaultBPINItem.Value.State.Value = AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract.Approved;

                        this.Model.CurrentRequest.Value.BPINItems.Value.AddChildNode(defaultBPINItem);
                    }
                }
            }
            else
            {
                this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value = null;
            }

            // This runs only when the flag has a value and that value is true. A missing or false
            // flag leaves the checks untouched.
            if(this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == true)
            {
                // Each check is set to null and its own change handler is then called, so whatever
                // depends on that check is updated from the cleared value. The six pairs follow
                // the same clear-then-handle order.
                this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value = null;
                BudgetOriginGNBCheckChangedInternal();

                this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value = null;
                BudgetOriginGSPCheckChangedInternal();

                this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value = null;
                BudgetOriginGRSCheckChangedInternal();

                this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value = null;
                BudgetOriginOwnResourcesCheckChangedInternal();

                this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value = null;
                BudgetOriginCreditResourcesCheckChangedInternal();

                this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value = null;
                BudgetOriginOwnResourcesAGRICheckChangedInternal();
            }

            // The BPIN elements are reloaded on every path, whether the type was set, cleared or
            // left unchanged.
            ReloadBPINElements();
            return new EmptyResult();
        }

        protected override ActionResult OpenModalDialogBPINConsultInternal(System.Web.Mvc.FormCollection frmData)
        {
            // An item whose Id equals the posted OpenModalDialogBPINConsultBPINItemId must exist,
            // because .Value is read straight off the FirstOrDefault result.
            this.Model.BPINItemConsulted.Value = this.Model.CurrentRequest.Value.BPINItems.Value.Where(bpin => bpin.Value.Id.Value == OpenModalDialogBPINConsultBPINItemId).FirstOrDefault().Value;

            // Code and year are copied from the consulted item into model fields of their own.
            this.Model.BPINCode.Value = this.Model.BPINItemConsulted.Value.BPINCode.Value;
            this.Model.BPINYear.Value = this.Model.BPINItemConsulted.Value.Year.Value;

            this.Model.CallBPINWebService.Value = true;

            // The modal is built on the first consult and reused on later calls.
            if(_mdboxBPINConsultModal == null)
            {
                this.InitializeBPINConsultModalElement();
            }

            //Render the Pop-up message
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The trigger points at the modal's client id and is wrapped in script tags, so
                // the text it writes runs as script on the client.
                var trigger = new MVCViewElementOpenModalDialogBoxTrigger { ModalDialogId = this._mdboxBPINConsultModal.ClientId, WrapWithScriptTags = true};

                // The dialog markup is written first and the opening trigger after it, so the
                // writer emits the dialog before the script that opens it.
                this._mdboxBPINConsultModal.Render(writer);
                trigger.Render(this._mdboxBPINConsultModal, writer, "openBPINConsultModal");
            }

            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
