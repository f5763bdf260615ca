// ReSharper disable All
using System;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Application;


using Fenlalio.CommonLibrary.MvcLib;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Extensions;


using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Configuration;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.Helpers;


using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.BLTemplate.Mvc.Models;

using AlneDex.BLTemplate.Mvc.Controllers.Generated;

using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.BI.MvcLib.Models;


using AlneDex.ProcurementProcedureProfile.Mvc;
using AlneDex.ProcurementProcedureProfile.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

// Namespaces following this comments are from validation scripts

using Fenlalio.CommonLibrary.MvcBase.Models.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

using AlneDex.Mvc.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the <see cref="ChangeRequestSettingsForAmendmentSupportController"/>, used to implement custom logic among specific custom actions and actions that support cancelation and update operations.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
        /// <summary>
        /// Name passed to the credit charge call in every action. It must match the controller's
        /// routing name, or credits are booked against a different controller than the one that
        /// served the request.
        /// </summary>
        /// <summary>
        /// The next four fields hold raw request values. Each action reads them into these fields
        /// before its Internal method runs, so an override can read them without going back to
        /// Request.Form. They are only set by their own action and keep no value between requests
        /// unless the controller instance is reused.
        /// </summary>
        private string _confirmviewModelsDataJSONLotValues;
        private string _confirmBasePriceReadOnly;
        private bool? _updateCompanyRegisterInSIIFAmendmentValue;
        /// <summary>
        /// Set by OpenModalDialogBPINConsult. Convert.ToInt64 turns a missing bPINItemId into 0, so
        /// 0 here means "no item posted" as well as a real id of 0.
        /// </summary>
        private long? _openModalDialogBPINConsultBPINItemId;



        /// <summary>
        /// ValidateSPGRIntegrationInformation method is default implementation of the user action with same name. User logic can be overrided in the ValidateSPGRIntegrationInformationInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        public ActionResult ValidateSPGRIntegrationInformation(FormCollection frmData)
        {
            // Without model storage the model is not kept between requests. So it is rebuilt here
            // before form values are applied, and UpdateValueNodes always has a model to write
            // into.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update all sub-model nodes on main model
            UpdateValueNodes(frmData);

            // update required lookups and row declarations on main model with reference data version history
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            // The availability check uses the key without the screen-code prefix. The charge after
            // a successful action uses the key with the prefix. Both strings have to stay in step
            // with the credit configuration.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ValidateSPGRIntegrationInformation"))
            {
                // The before-action hook can veto the action. When it does, the Internal method
                // and the after-action hook are both skipped and nothing is charged.
                if (ExecuteBeforeActionMetaAction("ValidateSPGRIntegrationInformation"))
                {
                    result = ValidateSPGRIntegrationInformationInternal(frmData);

                    // The after-action hook runs even when the Internal method reports failure.
                    // Only the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ValidateSPGRIntegrationInformation");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after the Internal method and the after-action
                        // hook have finished and the action reports success. A thrown exception or
                        // a failed action costs nothing.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.ValidateSPGRIntegrationInformation", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ValidateSPGRIntegrationInformation");
                    // On an AJAX request only the message is queued and the EmptyResult from above
                    // is returned. A full page request gets the screen back with the message.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// ValidateSPGRIntegrationInformationInternal is called from the existing ValidateSPGRIntegrationInformation method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the ValidateSPGRIntegrationInformation .
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult ValidateSPGRIntegrationInformationInternal(FormCollection frmData)
        {
            // Default behaviour: rebuild the screen elements and show the same view again.
            // Overrides that skip InitializeElements may render the view with elements missing.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Confirm method is default implementation of the user action with same name. User logic can be overrided in the ConfirmInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        public ActionResult Confirm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update all sub-model nodes on main model
            UpdateValueNodes(frmData);

            // Captured after UpdateValueNodes and before validation, so ConfirmInternal overrides
            // can read the lot values and the read-only flag even when they do not map to model
            // nodes. A missing field is not defaulted here.
            _confirmviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
_confirmBasePriceReadOnly = Convert.ToString(Request.Form["basePriceReadOnly"]);

            // update required lookups and row declarations on main model with reference data version history
            MainFormUpdateReferenceDataVersionNorm();

#region Generated Validation Logic

            // The node checks below run only when the model is still marked valid after the form
            // update. An already invalid model goes straight to the redisplay branch.
            if (Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {


				// Each node is registered with an optional rule name. A node with no name is
				// checked against its own rules. Nodes are reached through CurrentAmendment.Value,
				// FinancialSettings.Value and SIIFIntegration.Value, so all three must be
				// populated before Confirm runs.
				context.AddNode(Model.CurrentAmendment.Value.AuctionEndDateTime,"requiredAuctionEndDateTime");context.AddNode(Model.CurrentAmendment.Value.AuctionEndDateTime,"greaterOrEqualThanAuctionStartDateTime");context.AddNode(Model.CurrentAmendment.Value.AuctionPublishingDate, "greaterOrEqualThanAuctionEndDateTime");context.AddNode(Model.CurrentAmendment.Value.AuctionPublishingDate, "requiredAuctionPublishingDate");context.AddNode(Model.CurrentAmendment.Value.Id);context.AddNode(Model.CurrentAmendment.Value.DefineLots, "DefineLotsAtLeastOneLot");context.AddNode(Model.CurrentAmendment.Value.BasePrice);context.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);context.AddNode(Model.AmendmentWarrantyDocuments);context.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue);context.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness);context.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiability, "requiredCivilLiabilityChoice");context.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement);context.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode);context.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode);context.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType);context.AddNode(Model.CurrentAmendment.Value.OnlyPublicity);context.AddNode(Model.CurrentAmendment.Value.AwardedCompanyCode);context.AddNode(Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot);

                // Overrides add extra nodes into the same context. They have to do it here, inside
                // the using block, so their nodes are checked in the loop below.
                AddValidationNodesForConfirm();

                // The flag is the negation of Model.Validate(). It holds true once something has
                // failed, and it is flipped back when written to Model.IsValid.
                bool isValid = !Model.Validate();

                if (!isValid)
                {
                    // Every registered node is validated, not only up to the first failure. This
                    // way all messages reach the screen in one round trip.
                    foreach (INode node in context.Nodes)
                    {
                        bool nodeValidationResult = node.Validate();

                        // A node counts as failed only when it also returns messages. A failing
                        // node with null ValidationMessages leaves the model valid.
                        if (!nodeValidationResult && node.ValidationMessages != null)
                        {
                            isValid = true;
                            Model.AddValidationMessages(node.ValidationMessages);
                        }
                    }
                    // Written back only inside this branch. When the first check already marks the
                    // model valid, the nodes decide nothing more.
                    Model.IsValid = !isValid;
                }
                                }
            }
        #endregion
        
            // A failed validation never reaches the credit check, so an invalid Confirm costs
            // nothing and runs no hooks.
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();

                if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.Confirm"))
                {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal(frmData);

                    ExecuteAfterActionMetaAction("Confirm");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
                return result;
            }
            else
            {
                // An invalid Confirm sent over AJAX returns an empty result. The validation
                // messages are kept on the model rather than rendered.
                if (Request.IsAjaxRequest()) 
                {
                    return new EmptyResult();
                }
                this.InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// ConfirmInternal is called from the existing Confirm method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the Confirm .
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Add custom validation nodes for checking in the internal confirm method
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }


        /// <summary>
        /// Cancel method is default implementation of the user action with same name. User logic can be overrided in the CancelInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        public ActionResult Cancel(FormCollection frmData)
        {
            // Cancel refreshes the model from the form the same way the other actions do. Any
            // discard of changes is left to CancelInternal.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update all sub-model nodes on main model
            UpdateValueNodes(frmData);

            // update required lookups and row declarations on main model with reference data version history
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal(frmData);

                    ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// CancelInternal is called from the existing Cancel method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the Cancel .
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// UpdateCompanyRegisterInSIIFAmendment method is default implementation of the user action with same name. User logic can be overrided in the UpdateCompanyRegisterInSIIFAmendmentInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        public ActionResult UpdateCompanyRegisterInSIIFAmendment(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update all sub-model nodes on main model
            UpdateValueNodes(frmData);

            // Convert.ToBoolean turns a missing value into false, and any text other than true or
            // false throws FormatException before the credit check.
            _updateCompanyRegisterInSIIFAmendmentValue = Convert.ToBoolean(Request.Form["value"]);

            // update required lookups and row declarations on main model with reference data version history
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateCompanyRegisterInSIIFAmendment"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateCompanyRegisterInSIIFAmendment"))
                {
                    result = UpdateCompanyRegisterInSIIFAmendmentInternal(frmData);

                    ExecuteAfterActionMetaAction("UpdateCompanyRegisterInSIIFAmendment");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateCompanyRegisterInSIIFAmendment", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateCompanyRegisterInSIIFAmendment");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// UpdateCompanyRegisterInSIIFAmendmentInternal is called from the existing UpdateCompanyRegisterInSIIFAmendment method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the UpdateCompanyRegisterInSIIFAmendment .
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult UpdateCompanyRegisterInSIIFAmendmentInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// OpenModalDialogBPINConsult method is default implementation of the user action with same name. User logic can be overrided in the OpenModalDialogBPINConsultInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        public ActionResult OpenModalDialogBPINConsult(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // update all sub-model nodes on main model
            UpdateValueNodes(frmData);

            // A non-numeric bPINItemId throws FormatException here, before any credit check or
            // hook runs.
            _openModalDialogBPINConsultBPINItemId = Convert.ToInt64(Request.Form["bPINItemId"]);

            // update required lookups and row declarations on main model with reference data version history
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OpenModalDialogBPINConsult"))
            {
                if (ExecuteBeforeActionMetaAction("OpenModalDialogBPINConsult"))
                {
                    result = OpenModalDialogBPINConsultInternal(frmData);

                    ExecuteAfterActionMetaAction("OpenModalDialogBPINConsult");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OpenModalDialogBPINConsult", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenModalDialogBPINConsult");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// OpenModalDialogBPINConsultInternal is called from the existing OpenModalDialogBPINConsult method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the OpenModalDialogBPINConsult .
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult OpenModalDialogBPINConsultInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// FillModelWithMainFormFormData is called from the initialization method. From this method the model form with form data for the main
        /// form screen is filled before the model can be used.
        /// This method is left intentionally empty and it should not be removed because linking mechanism populates UpdateReferenceDataVersionNorm method if
        /// there are any lookups on the main form. 
        /// </summary>
        /// <param name="frmData">Incomming form data collection.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates required lookups on main model with version history
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates main form extensible model with from data
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Update method is default implementation of the user action with same name. User logic can be overrided in the UpdateInternal method that is optional to call from this method
        /// but it is recommended in order to have credits management implemented. 
        /// </summary>
        /// <remarks>
        /// You cannot call this method directly, it has to be executed within ASP.NET MVC pipeline, same applies for all other actions in the controller.
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update()
        {
            // Update is a GET and reads no form data. Without a stored model there is nothing to
            // show, so the modal is closed instead of rendering an empty screen.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Update follows the same credit and hook sequence as the POST actions, so opening the
            // screen can also be charged.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// UpdateInternal is called from the existing Update method and it denotes the
        /// place where user code can be placed in cases when this code have to be executed after the credits are checked.
        /// This is the place where the user can override the logic implemented in the Update .
        /// </summary>
        /// <returns>Action result, model to be shown, or any other value</returns>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitializeElements();
            // Only Update sets up view actions. The POST actions re-render with InitializeElements
            // alone and rely on the actions already prepared for the screen.
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

    };
}
