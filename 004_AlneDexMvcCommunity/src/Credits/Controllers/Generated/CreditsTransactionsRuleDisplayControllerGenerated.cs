/*
 * A display screen for one credits transaction rule, built on CommunityControllerBase. The Index
 * action builds a fresh model and passes a credit check and before-action hooks. IndexInternal
 * then loads the model: InitModelInternal calls CreditsServiceClient and FillModel copies the
 * response into the model. Next, InitializeElements creates each view element once and stores it
 * in ViewData for the view. Edit and help buttons and links redirect to other controllers. The
 * Delete buttons call this controller's Delete action, which runs the same credit and hook gate.
 * CleanElements clears the element fields so the next InitializeElements call builds them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Community;



namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// The default screen.
    /// </summary>
	/// <remarks>
	/// This partial class was automatically generated based on the ui screen metamodel. Do not try to change this
	/// class since those changes will be lost.If you need to implement any pre or post action steps please leverage
	/// the partial controller implementations.
	/// </remarks>
    public abstract class CreditsTransactionsRuleDisplayControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleDisplayModel>
    {
        /// <summary>
        /// Area, controller and view names are kept apart so that routing, trigger targets and
        /// View() calls share one spelling. AREA_NAME is also used for every redirect trigger here
        /// except the help link, which targets the "Common" area.
        /// </summary>
        private const string AREA_NAME = "Credits";
        private const string CONTROLLER_NAME = "CreditsTransactionsRuleDisplay";
        private const string VIEW_NAME = "CreditsTransactionsRuleDisplay";

		#region Fields

		/// <summary>
		/// Perspective applied to models built by Index and CreateModel. Only this class can assign
		/// it. While it has no value, Index casts 0 to the enum and CreateModel passes null.
		/// </summary>
		private CreditsTransactionsRuleDisplayPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Each element field below starts null. Its Initialize*Element method fills it once. After
        /// that, repeated InitializeElements calls reuse the same instance until CleanElements sets
        /// the fields back to null.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnActionTitle;
        protected MVCViewTextBox _txtEvent;
        protected MVCViewTextBox _txtCreditType;
        protected MVCViewTextBox _txtNumberCredits;
        protected MVCViewTextBox _txtTransactionType;
        protected MVCViewCheckBox _chkNotCharged;
        protected MVCViewButton _btnDelete;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnTopDelete;
        protected MVCViewButton _btnTopUpdate;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It is created on first request and
        /// then shared for the life of the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion


        #region Properties

        public override string ReleaseName { get { return "Community"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// Used as the prefix of the credit keys passed to CreditManagementHelper. It is also the
        /// screen code for the page-name label lookup in InitModelInternal.
        /// </summary>
        public override string ScreenCode { get { return "Community.Credits.CreditsTransactionsRuleDisplay"; } }

        /// <summary>
        /// Index writes the requested objectId straight into this field, so it is null when the
        /// request carries no objectId.
        /// </summary>
        private long? _indexObjectId;
        public long? IndexObjectId
        {
            get { return _indexObjectId; }
            set { _indexObjectId = value; }
        }

        /// <summary>
        /// Always returns the same list instance and creates it empty on first use. Entries added
        /// by a caller stay visible to later calls on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
		
        #endregion



        #region Actions

        /// <summary>
        /// The default screen.
        /// </summary>
        /// <param name="objectId">The id of the model to show.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? objectId)
        {
            // Save bound arguments
            _indexObjectId = objectId;

            // When model storage is disabled, none of these steps run. The action then goes on
            // with whatever Model the base class already holds.
            if (ModelStorageEnabled)
            {
                // Initialize a new empty model with the current perspective (if any)
                BeforeModelInstanciation();
                // A new model is built for each Index request with the Index init action. If no
                // perspective was set, the value is 0 cast to
                // CreditsTransactionsRuleDisplayPerspectiveEnum.
                Model = new
                    CreditsTransactionsRuleDisplayModel(
                        CreditsTransactionsRuleDisplayInitActionEnum.
                            Index,
                        (CreditsTransactionsRuleDisplayPerspectiveEnum)
                        (_currentPerspective.HasValue
                            ? (int)_currentPerspective
                            : 0));
                // The model exists before the after-instantiation hook runs, so the hook can
                // adjust it before the attribute and default-value steps below.
                AfterModelInstanciation();

                // The override in this class is empty. It, ProcessIndexBoundArguments and
                // SetModelDefaultValues all run before the before-action meta actions and before
                // the service call.
                InitializeModelAttributes();

                // Process the bound arguments
                ProcessIndexBoundArguments();

                // Defaults are applied after bound arguments are processed, so a default set here
                // can overwrite a value set from those arguments.
                SetModelDefaultValues();

                // Set Model Context Url
                UpdateCurrentContextUrl();
            }

            // Stays EmptyResult for Ajax requests that fail the credit check or the before-action
            // step, so those requests get no view, only the added message.
            ActionResult result = new EmptyResult();
            // The credit key names this screen and its action. Delete uses the matching
            // "CreditsTransactionsRuleDisplay.Delete" key, and the delete buttons are configured
            // with that same key.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleDisplay.Index"))
            {
                // Execute Before Actions
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal loads the model through InitModel and builds the view.
                    // ExecuteAfterActionMetaAction runs even when IndexInternal returned
                    // EmptyResult because of a redirect.
                    result = IndexInternal();
                    // Execute After Actions
                    ExecuteAfterActionMetaAction("Index");
                    // The view action is recorded only after the action succeeded. The key
                    // prefixes ScreenCode, giving
                    // "Community.Credits.CreditsTransactionsRuleDisplay.CreditsTransactionsRuleDisplay.Index".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,
                            String.Format("{0}.CreditsTransactionsRuleDisplay.Index", ScreenCode),
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    // When the before-action step fails, IndexInternal never runs, so the model
                    // was not loaded from the service. A non-Ajax request still renders the view
                    // with the model as Index built it.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements must exist before View() is returned, because the view reads
                        // them from ViewData.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // On a failed credit check, no meta actions run and no service call is made. The
                // user gets a message, plus the unloaded view for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This is an automatically generated method. Do not try to manipulate this code since those changes will be overriden by the generator.
        /// If you need to implement any pre or post action steps please leverage the partial controller implementations.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel is the base-class loading step; loading happens before elements are built
            // because they read Model.BTM and Model.CreditsTransactionsRuleToDisplay.
            InitModel();

            // If loading started a redirect, no elements are built and EmptyResult lets the
            // redirect stand.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Initialize the MVC Elements.
            if (!AvoidInitializingElements)
            {
                // Elements are built before view actions. When AvoidInitializingElements is set,
                // both steps are skipped but the view is still returned.
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Processes the bound arguments that are passed in the controller Index method. This method is called after all the MetaActions were called.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        #region Link to index

        /// <summary>
        /// Gets the controller's url based on the controller's current state.
        /// </summary>
        /// <returns>The uri for the controller's index view.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative context link for the Index action, with only the perspective as a
            // query argument.
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append("Credits/CreditsTransactionsRuleDisplay/Index");

            // AppendFormat writes the enum by its name, so a Default perspective yields
            // "Credits/CreditsTransactionsRuleDisplay/Index?Perspective=Default". Model must be
            // non-null here; GetHyperLink checks that before calling.
            strBuilder.AppendFormat("?{0}={1}",
                                                        "Perspective",
                                                        Model.CurrentPerspective
                                                    );

            return strBuilder.ToString();
        }
        #endregion
                
		#region Context storage

		/// <summary>
		/// Returns null when there is no model or the model's init action is not Index. Otherwise
		/// it returns the Index link built from the current perspective.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			if (Model != null)
			{
                switch (Model.InitAction)
                {
                    case CreditsTransactionsRuleDisplayInitActionEnum.Index:
                        hyperlink = GetIndexHyperLink();
                        break;
                }
            }
			return hyperlink;
		}
		
		/// <summary>
		/// With no model, the page id is fixed. With a model, only the Default perspective maps to
		/// that id, and any other perspective value returns null.
		/// </summary>
		protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case CreditsTransactionsRuleDisplayPerspectiveEnum.Default:
                        pageId = "12002667";
                        break;
                }
            } else
            {
                pageId = "12002667";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model yields null here. Only the Default perspective gets a
        /// package id, which is the page id prefixed with "credits.".
        /// </summary>
        protected override string GetPackageId()
        {
            string fpId = null;
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case CreditsTransactionsRuleDisplayPerspectiveEnum.Default:
                        fpId = "credits.12002667";
                        break;
                }
            }
            return fpId;
        }

        #endregion

        #endregion

        #region Bound Screen Level Actions

        /// <summary>
        /// Deletes the model
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete()
        {
            // Same gate as Index: credit check, before-action meta action, inner action,
            // after-action meta action, and credit recording on success. Delete, however, builds
            // no new model, and no objectId comes in with the request.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleDisplay.Delete"))
            {
                // Execute Before Actions
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    // Execute After Actions
                    ExecuteAfterActionMetaAction("Delete");
                    // On success, the key is
                    // "Community.Credits.CreditsTransactionsRuleDisplay.CreditsTransactionsRuleDisplay.Delete",
                    // built the same way as the Index key.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,
                            String.Format("{0}.CreditsTransactionsRuleDisplay.Delete", ScreenCode),
                            CONTROLLER_NAME,
                            "Community");
                    }
                }
                else
                {
                    // The failure branches mirror Index. Ajax requests receive EmptyResult with
                    // only the message, and other requests get the view for the current Model.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest())
                    {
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
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Automatically generated method. Do not try to manipulate this code since those changes will be overriden by the generator.
        /// If you need to implement any pre or post action steps please leverage the partial controller implementations.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            // Builds elements and view actions and returns the view. Unlike IndexInternal, it does
            // not call InitModel, check for a redirect or honour AvoidInitializingElements.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
		#endregion

		#region Call services
		
		protected override void InitModelInternal()
        {
                // When AvoidCallingInitTransaction is set, the service is not called. The model
                // keeps the values set during Index, and CurrentPageName is not assigned.
                if (!AvoidCallingInitTransaction)
                {
                    InitCreditsTransactionsRuleDisplayModelResponseMessage resp = null;
                    // The client is disposed when the using block ends, which is right after the
                    // call returns. Only the response is used afterwards, in FillModel.
                    using (CreditsServiceClient serviceCaller = new CreditsServiceClient())
                    {
                        // The request carries the current user context.
                        // FillInitModelRequestMessage then adds the init action name, so the
                        // service gets both before the call.
                        InitCreditsTransactionsRuleDisplayModelRequestMessage req = new InitCreditsTransactionsRuleDisplayModelRequestMessage(CurrentUserContext);
                        FillInitModelRequestMessage(req);
                        resp = serviceCaller.InitCreditsTransactionsRuleDisplayModel(req);
                    }
                    FillModel(resp);

                     // The page name comes from the screen label lookup for ScreenCode, with
                     // "CreditsTransactionsRuleDisplay" passed as the fallback text. It is set
                     // after FillModel, so a model hook cannot overwrite it.
                     Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CreditsTransactionsRuleDisplay"));
                }
            
        }
        /// <summary>
        /// Expects a non-null response. Each part of the response that is null leaves the matching
        /// model value as it was, and OnAfterFillModel runs in every case.
        /// </summary>
        protected virtual void FillModel(InitCreditsTransactionsRuleDisplayModelResponseMessage resp)
        {
            if (resp.CreditsTransactionsRuleToDisplay != null)
            {
                // The adapter receives the current model value and the service data and returns
                // the value to store. OriginalValue is then set to that same result, so the model
                // starts with no difference between current and original.
                Model.CreditsTransactionsRuleToDisplay.Value = CreditsModelsAdapter.Transform(Model.CreditsTransactionsRuleToDisplay.Value, resp.CreditsTransactionsRuleToDisplay);
                Model.CreditsTransactionsRuleToDisplay.OriginalValue = Model.CreditsTransactionsRuleToDisplay.Value;
            }
            if (resp.BTM != null)
            {
                // BTM is filled the same way through the common adapter. The Event text box reads
                // its name from this value.
                Model.BTM.Value = CommonModelsAdapter.Transform(Model.BTM.Value, resp.BTM);
                Model.BTM.OriginalValue = Model.BTM.Value;
            }
            OnAfterFillModel();
        }

		protected virtual void FillInitModelRequestMessage(InitCreditsTransactionsRuleDisplayModelRequestMessage req)
        {
            // Index -> object
            if (Model.InitAction == CreditsTransactionsRuleDisplayInitActionEnum.Index)
            {
                 // Only the Index init action sets ControllerInitActionName, here to the string
                 // "Index". Any other init action leaves the field as the request constructor set
                 // it.
                 req.ControllerInitActionName = CreditsTransactionsRuleDisplayInitActionEnum.Index.ToString();
            }
        }
		#endregion
		
        #region Initialization of MVC Elements


		/// <summary>
		///Gets or sets the main form's form element in the CreditsTransactionsRuleDisplay Screen.
		/// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The form is created only once. Later calls do nothing until CleanElements clears the
            // field.
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // Each element is stored in ViewData under its own id, which is how the view finds
                // it.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        ///Gets or sets the spnActionTitle's span element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeActionTitleElement()
        {
            if (this._spnActionTitle == null)
            {
                // One wrapper holding the fixed English title is shared by the help text, tooltip
                // and visible text.
                StringValueWrapper valueWrapper_1 = new StringValueWrapper("Credits Transactions Rule Detail");
                // The string passed to the constructor follows the pattern screen code plus
                // element id. The elements below use the same pattern.
                this._spnActionTitle = new MVCViewSpan("Community.Credits.CreditsTransactionsRuleDisplay.spnActionTitle")                {
                    Controller = this,
                    Id = "spnActionTitle",
                    HelpText = valueWrapper_1,
                    Title = valueWrapper_1,
                    Text = valueWrapper_1,
                };

                // When the text is a format wrapper, each of its values is written into a
                // data-sentencevalues attribute. A value that is missing becomes an empty string,
                // so two values "5" and none give [{key:"",value:"5"},{key:"",value:""}]. The
                // button and link initializers below repeat this step.
                if (this._spnActionTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._spnActionTitle.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._spnActionTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                ViewData["spnActionTitle"] = this._spnActionTitle;
            }
        }

        /// <summary>
        ///Gets or sets the txtEvent's text element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeEventElement()
        {
            // Reads Model.BTM.Value.Name without a null check, so the model must already be loaded
            // or built before elements are initialized.
            if (this._txtEvent == null)
            {
                StringValueWrapper valueWrapper_3 = new StringValueWrapper("");
                // ValueNode is a delegate that reads the model node each time it is called, while
                // Value holds the node taken at creation time. MaxLength limits the rendered input
                // to 200 characters.
                this._txtEvent = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleDisplay.txtEvent")                {
                    Controller = this,
                    Id = "txtEvent",
                    Name = "txtEvent",
                    ValueNode = () => Model.BTM.Value.Name,
                    HelpText = valueWrapper_3,
                    Title = valueWrapper_3,
                    Value = Model.BTM.Value.Name,
                    MaxLength = 200,
                };

                MVCViewElementNodeIdentifier NodeId = null;

                // The node identifier links the model node back to this element's name. It is
                // stored on the model node, so model-side code can find the element and its label
                // through the node.
                NodeId = new MVCViewElementNodeIdentifier(Model.BTM.Value.Name);
                NodeId.Name = "txtEvent";
                Model.BTM.Value.Name.NodeId = NodeId;

                // The label text is set on the node identifier first, and the MVCViewLabel below
                // reuses that same wrapper. A later change to NodeId.Label therefore also shows in
                // the label.
                NodeId.Label = new StringValueWrapper("Event");

                var EventLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleDisplay.txtEvent")
                {
                    Id = "EventLabel",
                    Controller = this,
                    Text = NodeId.Label
                };
                // Attaching the label to the text box lets the view render both together.
                _txtEvent.AssociatedLabel = EventLabel;

                ViewData["txtEvent"] = this._txtEvent;
            }
        }

        /// <summary>
        ///Gets or sets the txtCreditType's text element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeCreditTypeElement()
        {
            // The three text boxes below follow the Event pattern but bind to fields of
            // CreditsTransactionsRuleToDisplay, which must therefore be non-null when they are
            // built.
            if (this._txtCreditType == null)
            {
                StringValueWrapper valueWrapper_5 = new StringValueWrapper("");
                this._txtCreditType = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleDisplay.txtCreditType")                {
                    Controller = this,
                    Id = "txtCreditType",
                    Name = "txtCreditType",
                    ValueNode = () => Model.CreditsTransactionsRuleToDisplay.Value.CreditType,
                    HelpText = valueWrapper_5,
                    Title = valueWrapper_5,
                    Value = Model.CreditsTransactionsRuleToDisplay.Value.CreditType,
                };

                MVCViewElementNodeIdentifier NodeId = null;

                // This ties the CreditType model node to the "txtCreditType" element name, and the
                // node keeps this identifier.
                NodeId = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToDisplay.Value.CreditType);
                NodeId.Name = "txtCreditType";
                Model.CreditsTransactionsRuleToDisplay.Value.CreditType.NodeId = NodeId;

                NodeId.Label = new StringValueWrapper("Credits Type");

                var CreditTypeLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleDisplay.txtCreditType")
                {
                    Id = "CreditTypeLabel",
                    Controller = this,
                    Text = NodeId.Label
                };
                _txtCreditType.AssociatedLabel = CreditTypeLabel;

                ViewData["txtCreditType"] = this._txtCreditType;
            }
        }

        /// <summary>
        ///Gets or sets the txtNumberCredits's text element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeNumberCreditsElement()
        {
            // Binds the Credits field of the displayed rule, labelled "Nr. Credits".
            if (this._txtNumberCredits == null)
            {
                StringValueWrapper valueWrapper_7 = new StringValueWrapper("");
                this._txtNumberCredits = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleDisplay.txtNumberCredits")                {
                    Controller = this,
                    Id = "txtNumberCredits",
                    Name = "txtNumberCredits",
                    ValueNode = () => Model.CreditsTransactionsRuleToDisplay.Value.Credits,
                    HelpText = valueWrapper_7,
                    Title = valueWrapper_7,
                    Value = Model.CreditsTransactionsRuleToDisplay.Value.Credits,
                };

                MVCViewElementNodeIdentifier NodeId = null;

                // Links the Credits model node back to the "txtNumberCredits" element through the
                // identifier stored on the node.
                NodeId = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToDisplay.Value.Credits);
                NodeId.Name = "txtNumberCredits";
                Model.CreditsTransactionsRuleToDisplay.Value.Credits.NodeId = NodeId;

                NodeId.Label = new StringValueWrapper("Nr. Credits");

                var NumberCreditsLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleDisplay.txtNumberCredits")
                {
                    Id = "NumberCreditsLabel",
                    Controller = this,
                    Text = NodeId.Label
                };
                _txtNumberCredits.AssociatedLabel = NumberCreditsLabel;

                ViewData["txtNumberCredits"] = this._txtNumberCredits;
            }
        }

        /// <summary>
        ///Gets or sets the txtTransactionType's text element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeTransactionTypeElement()
        {
            // Binds the TransactionType field of the displayed rule in the same way as the other
            // text boxes.
            if (this._txtTransactionType == null)
            {
                StringValueWrapper valueWrapper_9 = new StringValueWrapper("");
                this._txtTransactionType = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleDisplay.txtTransactionType")                {
                    Controller = this,
                    Id = "txtTransactionType",
                    Name = "txtTransactionType",
                    ValueNode = () => Model.CreditsTransactionsRuleToDisplay.Value.TransactionType,
                    HelpText = valueWrapper_9,
                    Title = valueWrapper_9,
                    Value = Model.CreditsTransactionsRuleToDisplay.Value.TransactionType,
                };

                MVCViewElementNodeIdentifier NodeId = null;

                // The identifier stored on the TransactionType node carries the
                // "txtTransactionType" name and the label set just below.
                NodeId = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToDisplay.Value.TransactionType);
                NodeId.Name = "txtTransactionType";
                Model.CreditsTransactionsRuleToDisplay.Value.TransactionType.NodeId = NodeId;

                NodeId.Label = new StringValueWrapper("Credits Type");

                var TransactionTypeLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleDisplay.txtTransactionType")
                {
                    Id = "TransactionTypeLabel",
                    Controller = this,
                    Text = NodeId.Label
                };
                _txtTransactionType.AssociatedLabel = TransactionTypeLabel;

                ViewData["txtTransactionType"] = this._txtTransactionType;
            }
        }

        /// <summary>
        ///Gets or sets the chkNotCharged's checkbox element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeNotChargedElement()
        {
            // The checkbox binds NoCharge only through ValueNode. No Value snapshot is assigned
            // here, unlike the text boxes.
            if (this._chkNotCharged == null)
            {
                StringValueWrapper valueWrapper_11 = new StringValueWrapper("");
                this._chkNotCharged = new MVCViewCheckBox("Community.Credits.CreditsTransactionsRuleDisplay.chkNotCharged")
                {
                    Controller = this,
                    Id = "chkNotCharged",
                    Name = "chkNotCharged",
                    ValueNode = () => Model.CreditsTransactionsRuleToDisplay.Value.NoCharge,
                    HelpText = valueWrapper_11,
                    Title = valueWrapper_11,
                };

                MVCViewElementNodeIdentifier NodeId = null;

                // NodeId.Label is never assigned in this method, so the label below shows whatever
                // label the new identifier starts with.
                NodeId = new MVCViewElementNodeIdentifier(Model.CreditsTransactionsRuleToDisplay.Value.NoCharge);
                NodeId.Name = "chkNotCharged";
                Model.CreditsTransactionsRuleToDisplay.Value.NoCharge.NodeId = NodeId;
                var NotChargedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleDisplay.chkNotCharged")
                {
                    Id = "NotChargedLabel",
                    Controller = this,
                    Text = NodeId.Label
                };
                _chkNotCharged.AssociatedLabel = NotChargedLabel;

                ViewData["chkNotCharged"] = this._chkNotCharged;
            }
        }

        /// <summary>
        ///Gets or sets the btnDelete's button element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeDeleteElement()
        {
            // The bottom Delete button. The top Delete button below differs only in its CSS class
            // and the sentence code of its confirmation message.
            if (this._btnDelete == null)
            {
                StringValueWrapper valueWrapper_13 = new StringValueWrapper("Delete");
                this._btnDelete = new MVCViewButton("Community.Credits.CreditsTransactionsRuleDisplay.btnDelete")                {
                    Controller = this,
                    Id = "btnDelete",
                    HelpText = valueWrapper_13,
                    Title = valueWrapper_13,
                    Text = valueWrapper_13,
                };

                if (this._btnDelete.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._btnDelete.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking sends a non-Ajax GET request to this controller's Delete action after a
                // confirmation. The confirmation text is looked up by its own sentence code, with
                // the English default shown when no translation is found. BlockForm is set on the
                // trigger.
                this._btnDelete.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleDisplay",
                        ActionName = "Delete",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Credits.CreditsTransactionsRuleDisplay.confMsg_Delete", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper("You are about to eliminate a created Credits Transactions Rule. Do you confirm?") },
                    }
                );
                ViewData["btnDelete"] = this._btnDelete;

                // The action key is the same one Delete passes to HasCreditsToPerformAction, so
                // the button is configured against the action it triggers.
                this.GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleDisplay.Delete" }, this._btnDelete);
            }
        }

        /// <summary>
        ///Gets or sets the btnEdit's button element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            // The bottom Edit button. It matches btnTopUpdate except for its CSS class and its id.
            if (this._btnEdit == null)
            {
                StringValueWrapper valueWrapper_15 = new StringValueWrapper("Edit");
                this._btnEdit = new MVCViewButton("Community.Credits.CreditsTransactionsRuleDisplay.btnEdit")                {
                    Controller = this,
                    Id = "btnEdit",
                    HelpText = valueWrapper_15,
                    Title = valueWrapper_15,
                    Text = valueWrapper_15,
                };

                if (this._btnEdit.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._btnEdit.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Redirects to the Update action of the CreditsTransactionsRuleEdit controller.
                // The objectId argument is the displayed rule's Id, read once when the button is
                // built, so the Model must already be loaded.
                this._btnEdit.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(
                                                                        new MVCViewArgument
                                                                        {
                                                                            Name = "objectId",
                                                                            Value = Model.CreditsTransactionsRuleToDisplay.Value.Id,
                                                                        }
                                                                  ),
                    }
                );
                ViewData["btnEdit"] = this._btnEdit;

                // Configured with the Edit controller's "CreditsTransactionsRuleEdit.Update" key,
                // because that is the action the button leads to.
                this.GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleEdit.Update" }, this._btnEdit);
            }
        }

        /// <summary>
        ///Gets or sets the btnCancel's button element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            // Cancel stays on the client: its trigger calls the page script method historyGoBack.
            // Unlike the other buttons, it gets no action key configuration.
            if (this._btnCancel == null)
            {
                StringValueWrapper valueWrapper_17 = new StringValueWrapper("Cancel");
                this._btnCancel = new MVCViewButton("Community.Credits.CreditsTransactionsRuleDisplay.btnCancel")                {
                    Controller = this,
                    Id = "btnCancel",
                    HelpText = valueWrapper_17,
                    Title = valueWrapper_17,
                    Text = valueWrapper_17,
                };

                if (this._btnCancel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._btnCancel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this._btnCancel.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "historyGoBack",
                    }
                );
                ViewData["btnCancel"] = this._btnCancel;
            }
        }

        /// <summary>
        ///Gets or sets the btnTopDelete's button element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeTopDeleteElement()
        {
            // Top toolbar copy of Delete with a small-button CSS class. It has its own
            // confirmation sentence code so its message can be translated apart from the bottom
            // button's.
            if (this._btnTopDelete == null)
            {
                StringValueWrapper valueWrapper_19 = new StringValueWrapper("Delete");
                this._btnTopDelete = new MVCViewButton("Community.Credits.CreditsTransactionsRuleDisplay.btnTopDelete")                {
                    Controller = this,
                    Id = "btnTopDelete",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = valueWrapper_19,
                    Title = valueWrapper_19,
                    Text = valueWrapper_19,
                };

                if (this._btnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._btnTopDelete.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Same target and options as the bottom Delete trigger: a non-Ajax GET request to
                // Delete, with BlockForm set and a confirmation step.
                this._btnTopDelete.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleDisplay",
                        ActionName = "Delete",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Community.Credits.CreditsTransactionsRuleDisplay.confMsg_TopDelete", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper("You are about to eliminate a created Credits Transactions Rule. Do you confirm?") },
                    }
                );
                ViewData["btnTopDelete"] = this._btnTopDelete;

                this.GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleDisplay.Delete" }, this._btnTopDelete);
            }
        }

        /// <summary>
        ///Gets or sets the btnTopUpdate's button element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeTopUpdateElement()
        {
            // Top toolbar copy of Edit. Despite its Update-based name, it shows the text "Edit"
            // and redirects to the same edit action with the same objectId.
            if (this._btnTopUpdate == null)
            {
                StringValueWrapper valueWrapper_21 = new StringValueWrapper("Edit");
                this._btnTopUpdate = new MVCViewButton("Community.Credits.CreditsTransactionsRuleDisplay.btnTopUpdate")                {
                    Controller = this,
                    Id = "btnTopUpdate",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = valueWrapper_21,
                    Title = valueWrapper_21,
                    Text = valueWrapper_21,
                };

                if (this._btnTopUpdate.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._btnTopUpdate.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._btnTopUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The objectId argument is read from the Model at build time, just as for btnEdit,
                // so both buttons carry the same Id.
                this._btnTopUpdate.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(
                                                                        new MVCViewArgument
                                                                        {
                                                                            Name = "objectId",
                                                                            Value = Model.CreditsTransactionsRuleToDisplay.Value.Id,
                                                                        }
                                                                  ),
                    }
                );
                ViewData["btnTopUpdate"] = this._btnTopUpdate;

                this.GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleEdit.Update" }, this._btnTopUpdate);
            }
        }

        /// <summary>
        ///Gets or sets the lnkBackToManagement's link element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeBackToManagementElement()
        {
            // Link back to the management screen, redirecting to CreditsTransactionsRuleManagement
            // Index with no arguments.
            if (this._lnkBackToManagement == null)
            {
                StringValueWrapper valueWrapper_23 = new StringValueWrapper("Go To Management");
                this._lnkBackToManagement = new MVCViewLink("Community.Credits.CreditsTransactionsRuleDisplay.lnkBackToManagement")                {
                    Controller = this,
                    Id = "lnkBackToManagement",
                    HelpText = valueWrapper_23,
                    Title = valueWrapper_23,
                    Text = valueWrapper_23,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };

                if (this._lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    var wrapper = this._lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this._lnkBackToManagement.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "Index",
                    }
                );
                ViewData["lnkBackToManagement"] = this._lnkBackToManagement;

                // Configured with the management Index key, matching the redirect target.
                this.GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.Index" }, this._lnkBackToManagement);
            }
        }

        /// <summary>
        ///Gets or sets the spnScreenNumber's span element in the CreditsTransactionsRuleDisplay Screen.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            // The span's help text, tooltip and text all come from the perspective placeholder
            // methods, so they depend on Model.CurrentPerspective. That means Model must be
            // non-null here.
            if (this._spnScreenNumber == null)
            {
                this._spnScreenNumber = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                     HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                    
                };
                // For the Default perspective this gives "TBD" and sets the span's sentence code.
                // For any other perspective the text is null.
                this._spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);

                // Calls the placeholder method again with the same element. The result is not
                // used, but the sentence code is set on the span once more.
                InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
                ViewData["spnScreenNumber"] = this._spnScreenNumber;
            }
        }

        /// <summary>
        ///Gets or sets the lnkHelp's link element in the default Screen.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            // Help link, redirecting to the Help controller's Index in the "Common" area rather
            // than this screen's area.
            if (this._lnkHelp == null)
            {
                StringValueWrapper wrapper_25 = new StringValueWrapper("Help");
                this._lnkHelp = new MVCViewLink("Community.Credits.CreditsTransactionsRuleDisplay.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = wrapper_25,
                    Title = wrapper_25,
                    Text = wrapper_25,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };

                if (this._lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var wrapper = this._lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this._lnkHelp.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = "Common",
                        ControllerName = "Help",
                        ActionName = "Index",
                    }
                );
                ViewData["lnkHelp"] = _lnkHelp;

                // Configured with the "Help.Index" key, matching the help redirect.
                this.GetServiceActionConfiguration(new string[] { "Help.Index" }, this._lnkHelp);
            }
        }


		#endregion

        #region Superclass overrides

        /// <summary>
        /// Runs the base initialization first and then each element initializer. Because every
        /// initializer skips an element that already exists, calling this twice builds nothing new.
        /// </summary>
        public override void InitializeElements()
        {
            // Runs before this screen's elements are built, so base-class elements exist first.
            base.InitializeElements();
            InitializeMainFormElement();
            // The screen number and help link are built before the content fields. All of them
            // read Model, so the Model must already be set.
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeActionTitleElement();
            InitializeEventElement();
            InitializeCreditTypeElement();
            InitializeNumberCreditsElement();
            InitializeTransactionTypeElement();
            InitializeNotChargedElement();
            // Buttons are built after the fields. The two Edit buttons read the displayed rule's
            // Id at this point.
            InitializeDeleteElement();
            InitializeEditElement();
            InitializeCancelElement();
            InitializeTopDeleteElement();
            InitializeTopUpdateElement();
            InitializeBackToManagementElement();
            
            // Runs last, once every element field is set, so an override can change any element
            // before the view reads ViewData.
            OnAfterInitializeElements();
        }
        #endregion

		#region Placeholders handling

		/// <summary>
		/// Maps a placeholder key to its text for the current perspective. Only the Default
		/// perspective with key "ScreenNumber" gives a value; every other case returns null and
		/// leaves the element unchanged.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber") 
                    {
                        // The fixed text "TBD" is the fallback. The sentence code set on the
                        // element just below is what lets it be looked up for translation.
                        value = new StringValueWrapper("TBD");
                        // The element is optional, so callers can ask only for the value without
                        // tagging any element.
                        if (element != null) 
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleDisplay.Default_ScreenNumber"); 
                        }
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Returns an empty-string wrapper for Default with "ScreenNumber" and null for any other
        /// key or perspective. InitializePerspectivePlaceholderToolTip below follows the same rule.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber") {value = new StringValueWrapper("");};
                    break;
            }
            return value;
        }

        /// <summary>
        /// Gives the span's tooltip. The value is empty for the Default screen number and null
        /// otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch(Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber") {value = new StringValueWrapper("");};
                    break;
            }
            return value;
        }

		#endregion

        #region UpdateElements

		/// <summary>
		/// Clears all fifteen element fields so the next InitializeElements call builds new
		/// elements from the current Model. The ViewData entries set earlier are not removed here.
		/// </summary>
		protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnActionTitle = null;
            _txtEvent = null;
            _txtCreditType = null;
            _txtNumberCredits = null;
            _txtTransactionType = null;
            _chkNotCharged = null;
            _btnDelete = null;
            _btnEdit = null;
            _btnCancel = null;
            _btnTopDelete = null;
            _btnTopUpdate = null;
            _lnkBackToManagement = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        } 
		#endregion

		#region Default values

        /// <summary>
        /// Empty override. Index calls it after the bound arguments are processed, so defaults
        /// added here would take effect before the service call.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

		#endregion

        #region Model attributes

		/// <summary>
		/// Empty override. Index calls it right after the model is created and before the bound
		/// arguments are processed.
		/// </summary>
		protected override void InitializeModelAttributes()
        {
        }

		#endregion

		#region Form Data
		
		/// <summary>
		/// Empty, so posted form data is not copied into the model for this screen.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) 
        {
		}


		private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

		private void MainFormExtensibleAttributesUpdate()
        {
        }

		#endregion

		#region Model building

		/// <summary>
		/// Builds a model with the Index init action and the stored perspective. Unlike Index, it
		/// passes the nullable perspective as is, with no fallback to 0.
		/// </summary>
		protected override CreditsTransactionsRuleDisplayModel CreateModel()
        {
            return new CreditsTransactionsRuleDisplayModel(CreditsTransactionsRuleDisplayInitActionEnum.Index, _currentPerspective);
        }
		
		#endregion
    }
}
