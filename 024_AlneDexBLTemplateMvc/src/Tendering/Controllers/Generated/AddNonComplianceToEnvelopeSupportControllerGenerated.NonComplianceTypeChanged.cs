/*
 * Serves two GET actions of a modal support controller for editing an envelope's non-compliances,
 * plus a lookup of model members by path string. Each action first stores its query arguments in
 * fields, then, when model storage is enabled, calls a binding hook and updates the context URL.
 * It closes the modal if there is no model, and otherwise checks credits and a before-action meta
 * action. When both pass, it runs a virtual internal step and the after-action meta action, and
 * charges credits only on success. When a check fails, it adds a message and re-renders the view,
 * but only for non-Ajax requests.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using AlneDex.BLTemplate.Services.Contracts;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NonComplianceTypeChanged(InboxEnvelopeNonComplianceTypeDataContract? nonComplianceType)
        {
            // The argument goes into a field first because the binding hook and the internal step
            // take no parameters and can only read it from there.
            this._nonComplianceTypeChangedNonComplianceType = nonComplianceType;
            if (ModelStorageEnabled)
            {
                // The hook runs before the context URL is updated, and neither runs when model
                // storage is disabled.
                ProcessNonComplianceTypeChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The cast to object makes this a plain reference test, whatever operators the model
            // type defines; with no model the modal closes before any credit check.
            if (((object)(this.Model)) == null)
            {
                return this.CloseModal();
            }
            // This default survives only when a check fails on an Ajax request, so such a request
            // gets an empty response carrying just the added message.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key, while the credit charged below is keyed
            // by ScreenCode plus the same suffix.
            if (this.HasCreditsToPerformAction("AddNonComplianceToEnvelopeSupport.NonComplianceTypeChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("NonComplianceTypeChanged"))
                {
                    result = this.NonComplianceTypeChangedInternal();
                    // The after-action meta action runs whenever the internal step returns, and
                    // credits are charged only if IsActionSuccesful then reports success.
                    this.ExecuteAfterActionMetaAction("NonComplianceTypeChanged");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AddNonComplianceToEnvelopeSupport.NonComplianceTypeChanged")), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("NonComplianceTypeChanged");
                    // Only elements are re-initialized on this failure path, not view actions as
                    // in the internal step.
                    if ((!(this.Request.IsAjaxRequest())))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!(this.Request.IsAjaxRequest())))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default rebuilds elements and view actions and renders the current view with the
        /// model; subclasses override it to change what the action does.
        /// </summary>
        protected virtual ActionResult NonComplianceTypeChangedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// An empty hook that subclasses can override to apply the stored argument to the model.
        /// </summary>
        protected virtual void ProcessNonComplianceTypeChangedBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNonCompliance(long? id, int? nonComplianceIndex, long? envelopeId, int? envelopeIndex, int? phaseIndex)
        {
            // All five nullable arguments are stored in fields for the same reason as in
            // NonComplianceTypeChanged, so overrides of the parameterless hook and internal step
            // can read them.
            this._removeNonComplianceId = id;
            this._removeNonComplianceNonComplianceIndex = nonComplianceIndex;
            this._removeNonComplianceEnvelopeId = envelopeId;
            this._removeNonComplianceEnvelopeIndex = envelopeIndex;
            this._removeNonCompliancePhaseIndex = phaseIndex;
            if (ModelStorageEnabled)
            {
                ProcessRemoveNonComplianceBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (((object)(this.Model)) == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // It follows the same credit, meta action and re-render flow as
            // NonComplianceTypeChanged, with its own action key.
            if (this.HasCreditsToPerformAction("AddNonComplianceToEnvelopeSupport.RemoveNonCompliance"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveNonCompliance"))
                {
                    result = this.RemoveNonComplianceInternal();
                    this.ExecuteAfterActionMetaAction("RemoveNonCompliance");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + (".AddNonComplianceToEnvelopeSupport.RemoveNonCompliance")), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveNonCompliance");
                    if ((!(this.Request.IsAjaxRequest())))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!(this.Request.IsAjaxRequest())))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// By default it only re-renders; it does not itself remove anything from the model.
        /// </summary>
        protected virtual ActionResult RemoveNonComplianceInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// An empty hook for subclasses to act on the five stored removal arguments.
        /// </summary>
        protected virtual void ProcessRemoveNonComplianceBoundArguments()
        {
        }
        
        public override bool IsSupportController
        {
            get
            {
                // This is hard-coded to true for every instance of this controller.
                return true;
            }
        }
        
        /// <summary>
        /// The path must match one of four exact strings; any other string returns null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object node = null;
            switch (modelAttributePath)
            {
                case "Model_NonComplianceInEdition_NonComplianceType":
                    // NonComplianceInEdition is nullable, so each of its three member paths
                    // returns null when no non-compliance is being edited.
                    if (this.Model.NonComplianceInEdition.HasValue)
                    {
                        node = this.Model.NonComplianceInEdition.Value.NonComplianceType;
                    }
                    break;
                case "Model_NonComplianceInEdition_OtherNonCompliance":
                    if (this.Model.NonComplianceInEdition.HasValue)
                    {
                        node = this.Model.NonComplianceInEdition.Value.OtherNonCompliance;
                    }
                    break;
                case "Model_NonComplianceInEdition_Notes":
                    if (this.Model.NonComplianceInEdition.HasValue)
                    {
                        node = this.Model.NonComplianceInEdition.Value.Notes;
                    }
                    break;
                case "Model_AllNonCompliances":
                    node = this.Model.AllNonCompliances;
                    break;
            }
            // The as cast returns null when the selected member is not an INode, so callers get
            // null rather than an exception.
            return (node as INode);
        }
    }
}
