using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// 
    /// <para>Base generated controller for ObjectTendering.RequestEnvelopeContentEditSupport.</para>
    /// For safety reasons, extended(custom) code from it should never be used, unless explicitly specified otherwise in its comments.
    /// <para>
    /// Link to default extended(custom) class: <see cref="RequestEnvelopeContentEditSupportController" />
    /// </para>
    /// </summary>
    public abstract partial class RequestEnvelopeContentEditSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel> 
    {
		
        /// <summary>
        /// This method initializes model attributes. Called before executing normal request process flow.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Initialize Model.Envelopes
            Model.Envelopes.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode>();
            // Each collection is created and its child nodes set up before binding, so posted data
            // and lookups never meet a null node.
            Model.Envelopes.Value.InitializeChildNodes();
            // Initialize Model.EnvelopeInEdition
            Model.EnvelopeInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModel();
            // Initialize Model.ContentInEdition
            Model.ContentInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModel();
            // Initialize Model.AttestationDocs
            Model.AttestationDocs.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.AttestationDocs.Value.InitializeChildNodes();
            // Initialize Model.InstructionDocs
            Model.InstructionDocs.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.InstructionDocs.Value.InitializeChildNodes();

            // Initialize Model.Divisions
            Model.Divisions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.Divisions.Value.InitializeChildNodes();

            // Initialize Model.Lots
            Model.Lots.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.Lots.Value.InitializeChildNodes();


        }

        #region Confirm

        /// <summary>
        /// Bound POST handler for the modal form. Model.IsValid reflects only the posted value
        /// nodes at first; the extra nodes are checked only when Model.Validate() also passes, so
        /// their messages never add to errors the model already reports.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // ReInitialize model if model storage disabled
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            // Update ValueNodes with frmData
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			
            // Validate Model based on client ValueNodes, which don't have annotations for all inner fields. There may be Metamodel Validators applied on them.
            if (Model.IsValid)
            {
                // The context collects nodes that carry annotations the client-side nodes lack;
                // only ContentInEdition.Type is added here, and derived classes add more through
                // AddValidationNodesForConfirm.
                using (var validationInfo = new NodeValidationContext())
                {
                    //Add Model and its ChildNodes to ValidationInfo, so that anotations attached to them would also be validated.
                    validationInfo.AddNode(Model.ContentInEdition.Value.Type);

                    // Add verification nodes for specific controllers.
                    AddValidationNodesForConfirm();
                    

                    // Validate Model.
                    var isInvalid = !Model.Validate();
                    if(!isInvalid)
                    {
                        // Every node is validated even after one fails, so all messages reach the
                        // model in a single round trip.
                        foreach (var i in validationInfo.Nodes) //Loop through the extra nodes that require validation.
                        {
                            // A node that fails with null ValidationMessages leaves isInvalid
                            // unchanged, so such a failure alone does not block the action.
                            if (!i.Validate() && i.ValidationMessages != null) //If validation failed with messages.
                            {
                                isInvalid = true; //The model is now invalid.
                                Model.AddValidationMessages(i.ValidationMessages);
                            }
                        }
                        // Reached only when Model.Validate() succeeded; if it failed,
                        // Model.IsValid is left as the base validation set it.
                        Model.IsValid = !isInvalid; //Set Model as invalid if at least one error was found.
                    }  
                }
            }

            // Stays an EmptyResult when credits or the before-action hook fail on an Ajax request,
            // so the client gets no markup and only the added messages.
            ActionResult result = new EmptyResult();

            if (Model.IsValid)
            {
                //Start execution of Main Business Action
                
                if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Confirm"))
                {
                    // The security hook runs after the credit check; a failed hook means
                    // ConfirmInternal is never called and no usage is recorded.
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = ConfirmInternal(frmData);

                        // The after-action hook runs whatever ConfirmInternal returned, but usage
                        // is credited only when IsActionSuccesful reports success.
                        ExecuteAfterActionMetaAction("Confirm");
                        if (IsActionSuccesful())
                            // Track screen usage by user.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME+ ".Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!Request.IsAjaxRequest())
                        {
                            // Initialize all Model Elements
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }

                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize all Model Elements
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }
            else
            {
                // Invalid Ajax posts return nothing, so validation messages must travel through
                // the model state rather than a rendered view.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    // Initialize all Model Elements
                    InitializeElements();
                    return View(ViewName, Model);
                }

            }

        }

        /// <summary>
		/// This method is called for executing "Confirm" action. Called during normal request process flow.
		/// </summary> 
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            //Initialize Elements.
            InitializeElements();
           

            return View(ViewName, Model);
        }

        /// <summary>
        /// This method can be overriden in custom class, to add extra validation nodes to the Validation Context for controller.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm() { }

        #endregion
        #region ContentTypeChanged

        /// <summary>
        /// Posted when the content type changes. Unlike Confirm, it does no validation, so a
        /// half-filled form can still be re-rendered with type-dependent fields.
        /// </summary>
        public ActionResult ContentTypeChanged(FormCollection frmData)
        {
            // ReInitialize model if model storage disabled
            if (!ModelStorageEnabled && Model == null) { InitializeModel(); }
            // Update ValueNodes with frmData
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".ContentTypeChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ContentTypeChanged"))
                {
                    // The override decides what the new type changes; the base version only
                    // rebuilds elements and re-renders.
                    result = ContentTypeChangedInternal(frmData);

                    ExecuteAfterActionMetaAction("ContentTypeChanged");
                    if (IsActionSuccesful())
                        // Track screen usage by user.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." +  CONTROLLER_NAME + ".ContentTypeChanged", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContentTypeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize all Model Elements
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Initialize all Model Elements
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
		/// This method is called for executing "ContentTypeChanged" action. Called during normal request process flow.
		/// </summary> 
		protected virtual ActionResult ContentTypeChangedInternal(FormCollection frmData)
        {
           

            //Initialize Elements.
            InitializeElements();

         
            
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook kept public and virtual so a derived class can copy posted main form values
        /// into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) { }
        #endregion
        #region MainForm





        /// <summary>
        /// Updates nomenclature associated with the Model.ReferenceDataVersionNorm attribute.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {


        }
        /// <summary>
        /// Updates extensible attributes associated with the Model.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
        #region Create

        /// <summary>
        /// Opens the modal to add a content item. Both arguments are nullable because the envelope
        /// may be known by id, by its position in the list, or by neither.
        /// </summary>
        [HttpGet]
        public ActionResult Create(long? envelopeId, int? envelopeIndex)
        {
            // Stored in fields before anything else so ProcessCreateBoundArguments and later hooks
            // can read them.
            _createEnvelopeId = envelopeId;
            _createEnvelopeIndex = envelopeIndex;

            

            // Bound arguments and the context URL are handled only with model storage on;
            // otherwise the stored fields are the only record of the arguments.
            if (ModelStorageEnabled)
            {
                ProcessCreateBoundArguments();
                UpdateCurrentContextUrl();
            }

            //Close modal if needed
            if (Model == null)
            {
                // A null model here means the modal has no state to show, so it closes instead of
                // rendering an empty form.
                return CloseModal();
            }



            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // Create and Update build view actions as well as elements, unlike Confirm and
                    // ContentTypeChanged, so the modal's buttons exist when it first opens.
                    result = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                        // Track screen usage by user.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Create", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize all Model Elements
                        InitializeElements();
                       
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Initialize all Model Elements
                    InitializeElements();
              
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
		/// This method is called for executing "Create" action. Called during normal request process flow.
		/// </summary> 
		protected virtual ActionResult CreateInternal()
        {
            //Initialize Elements.
            InitializeElements();
            //Initialize ViewActions.
            InitializeViewActions();

           

            return View(ViewName, Model);
        }

        /// <summary>
		/// This method is called for handling bound arguments for "Create" action. Called before executing "BeforeActionMetaAction" on security layer.
		/// </summary> 
		protected virtual void ProcessCreateBoundArguments() { }
        #endregion
        #region Update

        /// <summary>
        /// Opens the modal to edit an existing content item; contentId picks the item within the
        /// envelope given by id or index.
        /// </summary>
        [HttpGet]
        public ActionResult Update(long? envelopeId, int? envelopeIndex,long? contentId)
        {
            // Saved before processing so ProcessUpdateBoundArguments can load the item before the
            // security hook runs.
            _updateEnvelopeId = envelopeId;
            _updateEnvelopeIndex = envelopeIndex;
            _updateContentId = contentId;

            if (ModelStorageEnabled)
            {
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }

            //Close modal if needed
            if (Model == null)
            {
                return CloseModal();
            }



            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                        // Track screen usage by user.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Update", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize all Model Elements
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Initialize all Model Elements
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
		/// This method is called for executing "Update" action. Called during normal request process flow.
		/// </summary> 
		protected virtual ActionResult UpdateInternal()
        {
            //Initialize Elements.
            InitializeElements();
            //Initialize ViewActions.
            InitializeViewActions();

           

            return View(ViewName, Model);
        }

        /// <summary>
		/// This method is called for handling bound arguments for "Update" action. Called before executing "BeforeActionMetaAction" on security layer.
		/// </summary> 
		protected virtual void ProcessUpdateBoundArguments() { }

        #endregion
        #region Cancel

        /// <summary>
        /// Takes no arguments and processes none; it still passes credit and security checks so
        /// cancelling is tracked like any other action.
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            //Close modal if needed
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction(CONTROLLER_NAME + ".Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();

                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                        // Track screen usage by user.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + ".Cancel", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        // Initialize all Model Elements
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Initialize all Model Elements
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
		/// This method is called for executing "Cancel" action. Called during normal request process flow.
		/// </summary> 
		protected virtual ActionResult CancelInternal()
        {
            // Closes without saving, so edits to ContentInEdition are not written back.
            return CloseModal();
        }

        #endregion

        /// <summary>
        /// Shows reference if this view is used as a support controller.
        /// </summary>
        public override bool IsSupportController { get { return true; } }

        /// <summary>
        /// Returns ValueNode object with specified path.
        /// </summary>
        /// <param name="modelAttributePath">Path to ValueNode object</param>
        /// <param name="searchInsideIncludes">Search for attribute also inside ValueNodes that have IsInclude set to true</param>
        /// <returns></returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Maps the flattened "Model_ContentInEdition_<Field>" names used by the view to the
            // live nodes. For example "Model_ContentInEdition_LotIdentifier" returns the
            // LotIdentifier node of the item being edited.
            object modelAttribute = null;
            switch (modelAttributePath)
            {
                // Each case returns null when no content item is loaded, rather than reading
                // through an empty value.
                case "Model_ContentInEdition_Type": modelAttribute = (Model.ContentInEdition.HasValue) ? Model.ContentInEdition.Value.Type : null; break;
                case "Model_ContentInEdition_Restricted": modelAttribute = (Model.ContentInEdition.HasValue) ? Model.ContentInEdition.Value.Restricted : null; break;
                case "Model_ContentInEdition_DivisionIdentifier": modelAttribute = (Model.ContentInEdition.HasValue) ? Model.ContentInEdition.Value.DivisionIdentifier : null; break;
                case "Model_ContentInEdition_LotIdentifier": modelAttribute = (Model.ContentInEdition.HasValue) ? Model.ContentInEdition.Value.LotIdentifier : null; break;
                case "Model_ContentInEdition_DocumentIdentifier": modelAttribute = (Model.ContentInEdition.HasValue) ? Model.ContentInEdition.Value.DocumentIdentifier : null; break;
                // Unknown paths return null; searchInsideIncludes is ignored, so nodes inside
                // includes are never found here.
                default: break;
            }

            // The "as" cast also yields null for any attribute that is not an INode.
            return modelAttribute as INode;
        }

        #region Overwrites 

        #region Nomenclatures

        private INode ContentInEditionTypeNode()
        {
            return Model.ContentInEdition.Value.Type;
        }
        private MVCViewOption ContentInEditionTypeViewOption(ProcedureRequestEnvelopeContentTypeValueNode itemType)
        {
            // The option key joins the enum name, e.g.
            // "Marketplace.Tendering.ProcedureRequestEnvelopeContentType.Document", while Value
            // carries the underlying integer so the posted form binds back to the enum.
            return new MVCViewOption("Marketplace.Tendering.ProcedureRequestEnvelopeContentType." + itemType.Value.ToString())
            {
                Text = new StringValueWrapper(itemType.Value.ToString()),
                Value = new StringValueWrapper(((int)itemType.Value.Value).ToString()),
                Selected = (Model.ContentInEdition.Value.Type.HasValue && Model.ContentInEdition.Value.Type.Value.Equals(itemType.Value))
            };
        }

        private INode ContentInEditionRestrictedNode()
        {
            return Model.ContentInEdition.Value.Restricted;
        }


        #endregion

        #endregion
    }
}
