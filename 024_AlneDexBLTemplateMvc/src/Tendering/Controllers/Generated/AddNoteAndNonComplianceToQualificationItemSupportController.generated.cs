namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Main form validation and submit
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        public ActionResult Confirm(FormCollection frmData)
        {
            //Initialize model (this should not be done for data required for configuring some environment, data that has the same value each time for a view)
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Only rebuild the model when nothing persists it between requests. With storage
                // enabled the stored model is kept, so form values are merged into the user's
                // existing state.
                this.InitializeModel();
            }

            // Update model with data from Form
            this.UpdateValueNodes(frmData);

            // This runs after the form values are applied, so any reference data version refresh
            // sees the submitted values.
            this.MainFormUpdateReferenceDataVersionNorm();

            //If view model is valid
            if (this.Model.IsValid)
            {
                // The three fields of the non-compliance being edited are validated separately
                // from the main model. This code reads NonComplianceInEdition.Value without
                // checking HasValue, so Confirm expects a non-compliance to be in edition.
                using (var validationContext = new NodeValidationContext())
                {
                    // Registration order here sets the order of the validation messages added
                    // further down.
                    validationContext.AddNode(((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).NonComplianceType);
                    validationContext.AddNode(((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).OtherNonCompliance);
                    validationContext.AddNode(((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).Notes);

                    //Set custom validation method in base controller (to be overriden in derived class)
                    AddValidationNodesForConfirm();

                    //If main model validation has succeeded, validate other instances
                    if (this.Model.Validate())
                    {
                        // The extra nodes are checked only when the main model has already passed
                        // its own validation.
                        bool valid = true;
                        foreach (INode validationNode in validationContext.Nodes)
                        {
                            if (!validationNode.Validate())
                            {
                                if (validationNode.ValidationMessages != null)
                                {
                                    valid = false;
                                    // Every failing node adds its messages, so the user sees all
                                    // field errors at once rather than only the first one.
                                    Model.AddValidationMessages(validationNode.ValidationMessages);
                                }
                            }
                        }

						// This overwrites IsValid with the result of the extra nodes, so the
						// second IsValid check below also reflects them.
						Model.IsValid = valid;
                    }
                }
            }

            //If main form is valid
            if (this.Model.IsValid)
            {
                // An AJAX request whose check fails still gets this empty result. The messages
                // added to the model are the only feedback it receives.
                ActionResult result = new EmptyResult();

                //Check wether the user has sufficient credits to perform this operation
                if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.Confirm"))
                {
                    //Used when child views are reused in some other controller
                    //This method is used for performing pre actions inside this controller
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        // Credits are checked before the action runs, but they are only charged
                        // after it runs and reports success. A failed or refused action costs
                        // nothing.
                        result = this.ConfirmInternal( frmData);

                        ExecuteAfterActionMetaAction("Confirm");
                        if (IsActionSuccesful())
                        {
                            // The charge key adds ScreenCode in front of the key used for the
                            // credit check. The same action can then be charged differently on
                            // each screen that hosts this support view.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.Confirm",CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        // A refusal from the before-action hook skips the action and the charge,
                        // and only records a message.
                        this.AddExecuteBeforeActionFailedMessage("Confirm");

                        if (!Request.IsAjaxRequest())
                        {
                            //Prepare data needed to be loaded and send to view
                            this.InitializeElements();

                            result = View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }

                //Return result
                return result;
            }
            else
            {
                // On a failed validation, an AJAX request gets no markup back. A full request
                // re-renders the form with its validation messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }

                //Prepare data needed to be loaded and send to view
                this.InitializeElements();

                return View(ViewName, this.Model);
            }
        }

        /// <summary>
        /// By default this only re-renders the view. A derived controller overrides it to do the
        /// actual work, which is then guarded by the validation, credit check and hooks in Confirm.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            return View(ViewName, this.Model);
        }

        //Override method in derived controller and fill with needed validation nodes
        protected virtual void AddValidationNodesForConfirm()
        {
        }


        /// <summary>
        /// Close main and child view(s)
        /// </summary>
        /// <returns></returns>
        public ActionResult CloseAndRefresh(FormCollection frmData)
        {
            // Initialize model (this should not be done for data required for configuring some environment, data that has the same value each time for a view)
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // Same rule as Confirm: rebuild only when no stored model exists.
                this.InitializeModel();
            }

            // Update model with data from Form
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            // CloseAndRefresh does not validate, so the user can close with invalid input. It is
            // still gated by credits and charged on success.
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.CloseAndRefresh"))
            {
                // Used when child views are reused in some other controller
                // This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("CloseAndRefresh"))
                {
                    // The result from the override decides what the client gets back, for example
                    // a view that closes the modal.
                    result = this.CloseAndRefreshInternal(frmData);

                    ExecuteAfterActionMetaAction("CloseAndRefresh");
                    if (this.IsActionSuccesful())
                    {
                        // The charge is made only after the after-action hook has run and the
                        // action reported success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.CloseAndRefresh",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CloseAndRefresh");

                    if (!Request.IsAjaxRequest())
                    {
                        // Prepare data needed to be loaded and send to view
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    // Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// By default this re-renders the view. A derived controller overrides it to close and
        /// refresh the parent.
        /// </summary>
        protected virtual ActionResult CloseAndRefreshInternal(FormCollection frmData)
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Updates model with values based on the current main form form data
        /// </summary>
        /// <param name="frmData"></param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }


        /// <summary>
        /// Update Reference Data Versions when main view is reloaded
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// This method is empty and has no callers in this class.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// AddNote action method
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddNote(System.Nullable<long> awardQualificationItemId)
        {
            //Store server side data
            this._addNoteAwardQualificationItemId = awardQualificationItemId;

            //Check if controller has data storing enabled
            if (this.ModelStorageEnabled && this.Model != null)
            {
                // The perspective is stored on the model before the bound-argument hook runs, so
                // the hook and the view both see the AddNote perspective.
                this.Model.CurrentPerspective_AddNoteAndNonComplianceToQualificationItem = AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNote;
                this.ProcessAddNoteBoundArguments();

                // The context URL is refreshed so that a later reload reopens this same
                // perspective.
                this.UpdateCurrentContextUrl();
            }

            //Check if we are handling data of a form which is no longer here
            if (this.Model == null)
            {
                // A missing model means the form this request belongs to is gone, so the modal is
                // closed instead of rendering an empty screen.
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            //Check wether the user has sufficient credits to perform this operation
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.AddNote"))
            {
                //Used when child views are reused in some other controller
                //This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("AddNote"))
                {
                    // The item id was saved in a field before this call, so the Internal override
                    // and the hooks can read it.
                    result = this.AddNoteInternal();

                    ExecuteAfterActionMetaAction("AddNote");
                    if (IsActionSuccesful())
                    {
                        // Charged only on success, with a screen-specific key, as in Confirm.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.AddNote",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddNote");

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            //Return result
            return result;
        }

        protected virtual ActionResult AddNoteInternal()
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            // View actions are built after the elements, for the perspective that has just been
            // set.
            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Override this to load the item named by the stored awardQualificationItemId into the
        /// model. It runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessAddNoteBoundArguments()
        {
        }

        /// <summary>
        /// AddNoteAndCompliances action method
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddNoteAndCompliances(System.Nullable<long> awardQualificationItemId)
        {
            //Store server side data
            this._addNoteAndCompliancesAwardQualificationItemId = awardQualificationItemId;

            //Check if controller has data storing enabled
            if (this.ModelStorageEnabled && this.Model != null)
            {
                // This selects the AddNoteAndCompliances perspective, which is the one that shows
                // the non-compliance fields validated in Confirm.
                this.Model.CurrentPerspective_AddNoteAndNonComplianceToQualificationItem = AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.AddNoteAndCompliances;
                this.ProcessAddNoteAndCompliancesBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            //Check if we are handling data of a form which is no longer here
            if (this.Model == null)
            {
                // A stale form closes the modal rather than rendering without a model.
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            //Check wether the user has sufficient credits to perform this operation
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.AddNoteAndCompliances"))
            {
                //Used when child views are reused in some other controller
                //This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("AddNoteAndCompliances"))
                {
                    // _addNoteAndCompliancesAwardQualificationItemId is already set when the
                    // override runs.
                    result = this.AddNoteAndCompliancesInternal();

                    ExecuteAfterActionMetaAction("AddNoteAndCompliances");
                    if (IsActionSuccesful())
                    {
                        // Charged only after a successful action.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.AddNoteAndCompliances",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddNoteAndCompliances");

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            //Return result
            return result;
        }

        protected virtual ActionResult AddNoteAndCompliancesInternal()
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Override this to load the item for the stored id. It runs only when model storage is
        /// enabled.
        /// </summary>
        protected virtual void ProcessAddNoteAndCompliancesBoundArguments()
        {
        }

        /// <summary>
        /// NonComplianceTypeChanged action method
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NonComplianceTypeChanged(System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract> nonComplianceType)
        {
            //Store server side data
            this._nonComplianceTypeChangedNonComplianceType = nonComplianceType;

            //Check if controller has data storing enabled
            if (this.ModelStorageEnabled)
            {
                // The chosen type is already stored in _nonComplianceTypeChangedNonComplianceType.
                // A null argument means no type was chosen, and that null is stored as it is.
                this.ProcessNonComplianceTypeChangedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            //Check if we are handling data of a form which is no longer here
            if (this.Model == null)
            {
                // If the form has gone, the modal closes and nothing is charged.
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            //Check wether the user has sufficient credits to perform this operation
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.NonComplianceTypeChanged"))
            {
                //Used when child views are reused in some other controller
                //This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("NonComplianceTypeChanged"))
                {
                    // The view is re-rendered so that fields depending on the type, such as
                    // OtherNonCompliance, can change.
                    result = this.NonComplianceTypeChangedInternal();

                    ExecuteAfterActionMetaAction("NonComplianceTypeChanged");
                    if (IsActionSuccesful())
                    {
                        // Each type change is charged as a separate credited action when it
                        // succeeds.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.NonComplianceTypeChanged",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("NonComplianceTypeChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            //Return result
            return result;
        }

        protected virtual ActionResult NonComplianceTypeChangedInternal()
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Override this to apply the stored type to the non-compliance being edited.
        /// </summary>
        protected virtual void ProcessNonComplianceTypeChangedBoundArguments()
        {
        }

        /// <summary>
        /// RemoveNonCompliance action method
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNonCompliance(System.Nullable<long> id, System.Nullable<int> nonComplianceIndex)
        {
            //Store server side data
            this._removeNonComplianceId = id;
            // Both the id and the list index are kept. An unsaved non-compliance may have no id,
            // so the index may be the only way to find it. Either value can be null.
            this._removeNonComplianceNonComplianceIndex = nonComplianceIndex;

            //Check if controller has data storing enabled
            if (this.ModelStorageEnabled)
            {
                // The override has to resolve the entry from the stored id and index before the
                // view is rendered.
                this.ProcessRemoveNonComplianceBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            //Check if we are handling data of a form which is no longer here
            if (this.Model == null)
            {
                // If the form has gone, the modal closes and nothing is removed or charged.
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            //Check wether the user has sufficient credits to perform this operation
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.RemoveNonCompliance"))
            {
                //Used when child views are reused in some other controller
                //This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("RemoveNonCompliance"))
                {
                    // The removal itself belongs in the override or the bound-argument hook. The
                    // default only re-renders.
                    result = this.RemoveNonComplianceInternal();

                    ExecuteAfterActionMetaAction("RemoveNonCompliance");
                    if (IsActionSuccesful())
                    {
                        // Charged only after a successful removal.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.RemoveNonCompliance",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveNonCompliance");

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            //Return result
            return result;
        }

        protected virtual ActionResult RemoveNonComplianceInternal()
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Override this to remove the non-compliance given by the stored id or index.
        /// </summary>
        protected virtual void ProcessRemoveNonComplianceBoundArguments()
        {
        }

        /// <summary>
        /// RemoveNote action method
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNote(System.Nullable<long> id, System.Nullable<int> noteIndex)
        {
            //Store server side data
            this._removeNoteId = id;
            // As with non-compliances, a note can be found by id or by index, and either can be
            // null.
            this._removeNoteNoteIndex = noteIndex;

            //Check if controller has data storing enabled
            if (this.ModelStorageEnabled)
            {
                // The override has to use the stored id and index to find the note.
                this.ProcessRemoveNoteBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            //Check if we are handling data of a form which is no longer here
            if (this.Model == null)
            {
                // If the form has gone, the modal closes and nothing is charged.
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            //Check wether the user has sufficient credits to perform this operation
            if (HasCreditsToPerformAction("AddNoteAndNonComplianceToQualificationItemSupport.RemoveNote"))
            {
                //Used when child views are reused in some other controller
                //This method is used for performing pre actions inside this controller
                if (ExecuteBeforeActionMetaAction("RemoveNote"))
                {
                    // The default does not remove anything; it only redraws the view.
                    result = this.RemoveNoteInternal();

                    ExecuteAfterActionMetaAction("RemoveNote");
                    if (IsActionSuccesful())
                    {
                        // Charged only after a successful removal.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNoteAndNonComplianceToQualificationItemSupport.RemoveNote",CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveNote");

                    if (!Request.IsAjaxRequest())
                    {
                        //Prepare data needed to be loaded and send to view
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    //Prepare data needed to be loaded and send to view
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }
            }

            //Return result
            return result;
        }

        protected virtual ActionResult RemoveNoteInternal()
        {
            //Prepare data needed to be loaded and send to view
            this.InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Override this to remove the note given by the stored id or index.
        /// </summary>
        protected virtual void ProcessRemoveNoteBoundArguments()
        {
        }

        /// <summary>
        /// Marks this as a support controller, which runs inside the award edit screen and shares
        /// its AwardEditModel.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }




        /// <summary>
        /// Maps a flat path name to a node of the model. The result is null for an unknown path,
        /// when no non-compliance or note is in edition, or when the value found is not an INode.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {

        	//Declare result var
        	object result = null;

            switch(modelAttributePath)
            {

                case "Model_NonComplianceInEdition_NonComplianceType":

                    // The in-edition cases check HasValue first, so looking up a path when nothing
                    // is being edited returns null instead of throwing.
                    if (Model.NonComplianceInEdition.HasValue)
                    {
                        result = (((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).NonComplianceType);
                    }

                    break;
                case "Model_NonComplianceInEdition_OtherNonCompliance":

                    if (Model.NonComplianceInEdition.HasValue)
                    {
                        result = (((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).OtherNonCompliance);
                    }

                    break;
                case "Model_NonComplianceInEdition_Notes":

                    if (Model.NonComplianceInEdition.HasValue)
                    {
                        result = (((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).Notes);
                    }

                    break;
                case "Model_NoteInEdition_Content":

                    if (Model.NoteInEdition.HasValue)
                    {
                        result = (((AwardQualificationItemNoteModelGenerated)Model.NoteInEdition.Value).Content);
                    }

                    break;
                case "Model_AllInboxNotes":

                    // The collection cases return the list itself, with no in-edition check.
                    result = Model.AllInboxNotes;

                    break;
                case "Model_AllInboxNonCompliances":

                    result = Model.AllInboxNonCompliances;

                    break;
                case "Model_AllAwardQualificationItemNonCompliances":

                    result = Model.AllAwardQualificationItemNonCompliances;

                    break;
                case "Model_AllAwardQualificationItemNotes":

                    result = Model.AllAwardQualificationItemNotes;

                    break;
            }

            // A value that is not an INode falls through to null rather than causing a cast error.
            if (result is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
            {
            	return result as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
            }
            return null;
        }

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- METHOD HAS SUSPENSION CONDITIONS NON COMPLIANCE *
        private static bool HasSuspensionConditionsNonCompliance()
        {
            // Always false, so nothing on this screen is suspended for a non-compliance.
            return false;
        }

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- METHOD HAS SUSPENSION CONDITIONS NON COMPLIANCE *

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- MODELATTRIBUTEPATH - Model_NonComplianceInEdition_NonComplianceType *
#pragma warning disable 162

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetNonComplianceTypeNode()
        {return ((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).NonComplianceType;
        }

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- MODELATTRIBUTEPATH - Model_NonComplianceInEdition_NonComplianceType *

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- FILTEREDOPTIONSFUNCTION - Model_NonComplianceInEdition_NonComplianceType *

private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption GetNonComplianceTypeOption(AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceTypeValueNode itemNonComplianceType)
{return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + (itemNonComplianceType.Value.ToString())){Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((itemNonComplianceType.Value.ToString())), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemNonComplianceType.Value).ToString()), Selected = ((((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).NonComplianceType).HasValue && (((AwardQualificationItemNonComplianceModelGenerated)Model.NonComplianceInEdition.Value).NonComplianceType).Value.Equals((itemNonComplianceType).Value))};
        }

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- FILTEREDOPTIONSFUNCTION - Model_NonComplianceInEdition_NonComplianceType *

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- WRAPPEDGETVALUEFUNCTION *

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetNonComplianceTypeViewElement()
        {return this._selNonComplianceType;
        }

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- WRAPPEDGETVALUEFUNCTION *

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- HASSUSPENSIONCONDITIONS - Model_AwardAdd *
        private static bool HasAwardAddSuspensionConditions()
        {
            // Always false, so the AwardAdd suspension never applies here.
            return false;
        }
#pragma warning restore 162
        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- HASSUSPENSIONCONDITIONS - Model_AwardAdd *

        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION START- HASSUSPENSIONCONDITIONSINFO - Model_AwardAdd *
        private System.Nullable<bool> GetAwardAddSuspensionConditionsInfo()
        {
            // This is true only when the award's BaseState equals the default
            // AwardStateDataContract value, which is its zero value. It reads CurrentAward.Value
            // without a HasValue check, so an award must be loaded first.
            return new System.Nullable<bool>(object.Equals(((AwardModelGenerated)Model.CurrentAward.Value).BaseState.Value, default(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)));
        }
        //* KEEP ELEMENT FOR IDENTIFICATION OF GENERATION ENDS- HASSUSPENSIONCONDITIONSINFO - Model_AwardAdd *
    }
}
