/*
 * Defines the generated actions of the e-auction request edit screen, most of which share one
 * pipeline: apply the posted form to the model, check action credits, run the before-meta-action,
 * call an overridable ...Internal method that prepares the page elements and renders the view, run
 * the after-meta-action, and record credit use only if the action succeeded. Update and View are
 * GET entry points that, when model storage is enabled, first build a new model with their own
 * init action and perspective. Some handlers copy an extra request value into a controller field
 * before the pipeline runs, so overrides of their Internal method can read it. The hypertext
 * methods work out the return link, page id and package id from the model's init action and
 * perspective.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using System.Text;
using static Fenlalio.CommonLibrary.MvcLib.HTML.MVCHtmlUtils;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region Actions
        /// <summary>
        /// The default publish body only prepares the page elements and re-renders the current view
        /// with the unchanged model. Overrides can replace it, and it has no credit check or
        /// meta-action wrapper of its own here.
        /// </summary>
        protected virtual ActionResult PublishInternal(FormCollection frmData)
        {
            InitializeElements();



            return View(ViewName, Model);
        }
        /// <summary>
        /// This is an empty virtual hook that overrides can fill with publish validation nodes.
        /// Nothing in this file calls it.
        /// </summary>
        protected virtual void AddValidationNodesForPublish()
        {
        }
        #endregion Actions

        #region Actions related with the record update
        /// <summary>
        /// This is the template that every form postback below repeats. On AJAX requests that fail
        /// either check, it returns EmptyResult, so the client gets no markup. Ordinary requests
        /// always get the view back.
        /// </summary>
        public ActionResult Edit(FormCollection frmData)
		{
			// When models are not kept in storage between requests, a postback can arrive with no
			// model. In that case one is created here before the posted values are applied to it.
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			// The posted values are applied before any check. That way, a view re-rendered after a
			// refused action still shows what the user entered.
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			// The credit check uses the bare key "EAuctionRequestEdit.Edit". The credit recorded
			// on success adds the ScreenCode prefix, so with ScreenCode "S" it records
			// "S.EAuctionRequestEdit.Edit".
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.Edit"))
			{
				if (ExecuteBeforeActionMetaAction("Edit"))
				{
					result = EditInternal(frmData);
					// The after-meta-action runs whatever EditInternal did, whether or not the
					// action succeeded. Only the credit recording below depends on
					// IsActionSuccesful.
					ExecuteAfterActionMetaAction("Edit");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.Edit", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					// The before-meta-action refused the action, so a message is queued. For
					// non-AJAX requests, the page is then rebuilt from the current model so the
					// message can be shown.
					base.AddExecuteBeforeActionFailedMessage("Edit");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				// Insufficient credits lead to the same handling as a refused meta-action: a
				// message is queued, ordinary requests get the view again, and AJAX requests get
				// EmptyResult.
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs Edit Action
		/// </summary>
        protected virtual ActionResult EditInternal(FormCollection frmData)
		{
            // The default body only rebuilds the elements and renders the view with the model as
            // bound. Overrides can add handling of the edited values before the render.
            InitializeElements();



            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This runs the same pipeline as Edit. The credit key, the meta-action name and the
        /// recorded credit all use "Copy".
        /// </summary>
        public ActionResult Copy(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.Copy"))
			{
				if (ExecuteBeforeActionMetaAction("Copy"))
				{
					result = CopyInternal(frmData);
					ExecuteAfterActionMetaAction("Copy");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.Copy", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Copy");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs Copy Action
		/// </summary>
        protected virtual ActionResult CopyInternal(FormCollection frmData)
		{
            // By default, copying renders the same view with the bound model. Overrides can do the
            // actual duplication.
            InitializeElements();



            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This postback follows the same pipeline as Edit. Unlike TestAuctionChanged, it reads no
        /// separate "value" field, so the changed setting is only available through the bound
        /// model.
        /// </summary>
        public ActionResult AllowAutomaticExtraTimeChanged(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.AllowAutomaticExtraTimeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("AllowAutomaticExtraTimeChanged"))
				{
					result = AllowAutomaticExtraTimeChangedInternal(frmData);
					ExecuteAfterActionMetaAction("AllowAutomaticExtraTimeChanged");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.AllowAutomaticExtraTimeChanged", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("AllowAutomaticExtraTimeChanged");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs AllowAutomaticExtraTimeChanged Action
		/// </summary>
        protected virtual ActionResult AllowAutomaticExtraTimeChangedInternal(FormCollection frmData)
		{
            // The default reaction to the change is a full re-render, so any dependent fields only
            // change if an override alters the model first.
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This postback follows the Edit pipeline and also captures the new checkbox value from
        /// the request.
        /// </summary>
        public ActionResult TestAuctionChanged(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			// The value is stored before the credit check, so the field holds it even if the
			// action is then refused. Convert.ToBoolean accepts "True" or "true"
			// (case-insensitive, surrounding spaces allowed), returns false for a missing key, and
			// throws FormatException for text such as "on" or "1".
			_testAuctionChangedValue = Convert.ToBoolean(Request.Form["value"]);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.TestAuctionChanged"))
			{
				if (ExecuteBeforeActionMetaAction("TestAuctionChanged"))
				{
					result = TestAuctionChangedInternal(frmData);
					ExecuteAfterActionMetaAction("TestAuctionChanged");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.TestAuctionChanged", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("TestAuctionChanged");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs TestAuctionChanged Action
		/// </summary>
        protected virtual ActionResult TestAuctionChangedInternal(FormCollection frmData)
		{
            // Overrides can read _testAuctionChangedValue here instead of parsing the request
            // again.
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This follows the Edit pipeline and also records which questionnaire option the user
        /// picked.
        /// </summary>
        public ActionResult ImportQuestionnaire(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			// The option is read from the raw request form rather than frmData and is kept as
			// text. A missing "selectedOption" key leaves the field null.
			_importQuestionnaireSelectedOption = Convert.ToString(Request.Form["selectedOption"]);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.ImportQuestionnaire"))
			{
				if (ExecuteBeforeActionMetaAction("ImportQuestionnaire"))
				{
					result = ImportQuestionnaireInternal(frmData);
					ExecuteAfterActionMetaAction("ImportQuestionnaire");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.ImportQuestionnaire", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("ImportQuestionnaire");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs ImportQuestionnaire Action
		/// </summary>
        protected virtual ActionResult ImportQuestionnaireInternal(FormCollection frmData)
		{
            // The default body ignores _importQuestionnaireSelectedOption and just re-renders.
            // Overrides perform the import using that field.
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This runs the Edit pipeline for a change of auction version. All credit and meta-action
        /// keys use "OnAuctionVersionChanged".
        /// </summary>
        public ActionResult OnAuctionVersionChanged(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.OnAuctionVersionChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnAuctionVersionChanged"))
				{
					result = OnAuctionVersionChangedInternal(frmData);
					ExecuteAfterActionMetaAction("OnAuctionVersionChanged");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.OnAuctionVersionChanged", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("OnAuctionVersionChanged");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs OnAuctionVersionChanged Action
		/// </summary>
        protected virtual ActionResult OnAuctionVersionChangedInternal(FormCollection frmData)
		{
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This runs the Edit pipeline for a change of auction type. It reads no extra request
        /// field, so overrides must take the new type from the bound model.
        /// </summary>
        public ActionResult OnAuctionTypeChanged(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.OnAuctionTypeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnAuctionTypeChanged"))
				{
					result = OnAuctionTypeChangedInternal(frmData);
					ExecuteAfterActionMetaAction("OnAuctionTypeChanged");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.OnAuctionTypeChanged", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("OnAuctionTypeChanged");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs OnAuctionTypeChanged Action
		/// </summary>
        protected virtual ActionResult OnAuctionTypeChangedInternal(FormCollection frmData)
		{
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				
		
        /// <summary>
        /// This runs the Edit pipeline for a change of minimum bid type. Its keys follow the same
        /// pattern as the other change handlers.
        /// </summary>
        public ActionResult OnMinimumBidTypeChanged(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model==null)
			{
				base.InitializeModel(false);
			}
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.OnMinimumBidTypeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnMinimumBidTypeChanged"))
				{
					result = OnMinimumBidTypeChangedInternal(frmData);
					ExecuteAfterActionMetaAction("OnMinimumBidTypeChanged");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.OnMinimumBidTypeChanged", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("OnMinimumBidTypeChanged");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs OnMinimumBidTypeChanged Action
		/// </summary>
        protected virtual ActionResult OnMinimumBidTypeChangedInternal(FormCollection frmData)
		{
            InitializeElements();
            
            
            
            return View(ViewName, Model);
		}
        
				        

        /// <summary>
        /// Binds the main form from the persisted Form Data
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
        #endregion Actions related with the record update

		#region Model Instanciation
		/// <summary>
		/// Creates the model
		/// </summary>
        protected override EAuctionRequestEditModel CreateModel()
        {
            // The model is built from the controller's current init action and perspective fields,
            // so these must hold the intended values whenever the base asks for a new model.
            return new EAuctionRequestEditModel(_currentInitAction, _currentPerspective);
        }
		#endregion Model Instanciation


		#region Update Action

        /// <summary>
        /// Maps to the https HTTP GET request: Eauctions/EAuctionRequestEdit/Update 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string docUniqueIdentifier) {
            // The identifier is stored first so that later steps, such as
            // ProcessUpdateBoundArguments, InitModel or their overrides, can use it.
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            // A new model is built only when storage is enabled. Otherwise, this block is skipped
            // and Model is left as it was before the pipeline runs.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // If no perspective was set, the Update perspective is used. For example, a plain
                // Update request gives InitAction Update and perspective Update, so GetPageId
                // returns "10000902".
                Model = new EAuctionRequestEditModel(EAuctionRequestEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : EAuctionRequestEditPerspectiveEnum.Update);

   
                // The setup steps run in a fixed order: the instantiation hooks, the step manager,
                // the model attributes, the bound arguments, the default values, and finally the
                // context URL. Because of this order, defaults are applied after the arguments are
                // processed.
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();

                ProcessUpdateBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }


			var result = (ActionResult)new EmptyResult();
			// Unlike the postbacks, this GET action has no form to bind. It goes straight to the
			// credit and meta-action checks.
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.Update", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Update");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs the default behavior associated with the update action
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
		    // The model is initialised first, because it may start a redirect. In that case,
		    // nothing is rendered, so the redirect response stays as it is.
		    InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Overrides or earlier steps can set AvoidInitializingElements to skip building the
            // elements and view actions. They can set AvoidRender to return EmptyResult instead of
            // a page.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
			if (!AvoidRender)
            {
    			return base.View(this.ViewName, this.Model);
            }
            return new EmptyResult();
		}

		/// <summary>
		/// This is an empty virtual hook, called during Update setup only when model storage is
		/// enabled. Overrides can apply request arguments to the new model here.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
        {

        }

		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder sbUrl = new StringBuilder();
			sbUrl.Append("Eauctions/EAuctionRequestEdit/Update");
			// The perspective enum value is written by name. For example, the Update perspective
			// yields "Eauctions/EAuctionRequestEdit/Update?Perspective=Update". The document
			// identifier is not part of the link.
			sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbUrl.ToString();
		}
        #endregion Update Action

        #region View Action

        /// <summary>
        /// Maps to the https HTTP GET request: /Eauctions/EAuctionRequestEdit/View 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier) {
            // This mirrors Update but with the View init action. It stores the identifier in its
            // own field so the two actions never share it.
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // If no perspective was set, the View perspective is used, which makes GetPageId
                // return "10000911" and GetPackageId return "eauctions.10000911".
                Model = new EAuctionRequestEditModel(EAuctionRequestEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : EAuctionRequestEditPerspectiveEnum.View);

   
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();

                ProcessViewBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }


			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.View", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("View");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs the default behavior associated with the view action
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
		    // The steps match UpdateInternal: the model is initialised, the method stops early on
		    // a redirect, and then it honours the AvoidInitializingElements and AvoidRender flags.
		    InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
			if (!AvoidRender)
            {
    			return base.View(this.ViewName, this.Model);
            }
            return new EmptyResult();
		}

		/// <summary>
		/// This is an empty virtual hook, called during View setup only when model storage is
		/// enabled. Overrides can map request arguments onto the model here.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
        {

        }

		/// <summary>
		/// The link has the same shape as the Update link, but points to the View action. For
		/// example, it gives "Eauctions/EAuctionRequestEdit/View?Perspective=View".
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder sbUrl = new StringBuilder();
			sbUrl.Append("Eauctions/EAuctionRequestEdit/View");
			sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbUrl.ToString();
		}
        #endregion View Action

        #region Hypertext Related
        /// <summary>
		/// Extracts the URL HyperLink
		/// </summary>
        protected override string GetHyperLink()
        {
			// The link depends on how the model was initialised, not on its perspective. If there
			// is no model, or the init action is neither Update nor View, the method returns null.
			string urlReturned = null;
			if(Model != null)
			{
				if (Model.InitAction == EAuctionRequestEditInitActionEnum.Update)
				{
					urlReturned = GetUpdateHyperLink();
				}
				else if (Model.InitAction == EAuctionRequestEditInitActionEnum.View)
				{
					urlReturned = GetViewHyperLink();
				}
			}
			return urlReturned;
        }
        protected override string GetPageId()
        {
			// The page id depends on the current perspective. When the model is null, it falls
			// back to the Edit perspective's id. When a model exists but its perspective is none
			// of the three checked, the id stays null.
			string pageId = null;
			if(Model != null)
			{
				if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.Edit)
				{
					pageId = "10000896";
                }
				else if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.Update)
				{
					pageId = "10000902";
                }
				else if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.View)
				{
					pageId = "10000911";
                }
			}
			else
			{
				pageId = "10000896";
            }
			return pageId;
        }
        protected override string GetPackageId()
        {
			// Each package id is "eauctions." followed by the page id for the same perspective.
			// Unlike GetPageId, there is no fallback when Model is null, so the result is null
			// then.
			string packageId = null;
			if(Model != null)
			{
				if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.Edit)
				{
					packageId = "eauctions.10000896";
                }
				else if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.Update)
				{
					packageId = "eauctions.10000902";
                }
				else if (Model.CurrentPerspective == EAuctionRequestEditPerspectiveEnum.View)
				{
					packageId = "eauctions.10000911";
                }
			}
			return packageId;
        }
        #endregion Hypertext Related
		#region CancelAuction
        /// <summary>
        /// Maps to the https HTTP GET request: Eauctions/EAuctionRequestEdit/CancelAuction 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelAuction() {

			// Unlike the other actions, CancelAuction creates no model and binds no form. It works
			// on whatever Model already exists when the checks run.
			var result = (ActionResult)new EmptyResult();
			if (base.HasCreditsToPerformAction("EAuctionRequestEdit.CancelAuction"))
			{
				if (ExecuteBeforeActionMetaAction("CancelAuction"))
				{
					result = CancelAuctionInternal();
					ExecuteAfterActionMetaAction("CancelAuction");
					if (base.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.CancelAuction", "EAuctionRequestEdit", "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("CancelAuction");
					if (!base.Request.IsAjaxRequest())
					{
                        InitializeElements();

                        result = View(ViewName, Model);
					}

				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!base.Request.IsAjaxRequest())
				{
                    InitializeElements();

                    result = View(ViewName, Model);
				}

			}
			return result;
 		}

		/// <summary>
		/// Performs the default behavior associated with the CancelAuction action
		/// </summary>
		protected virtual ActionResult CancelAuctionInternal()
		{
            // By default, the view actions are also initialised before the current view is
            // rendered. This is the same element setup UpdateInternal and ViewInternal do, but
            // without their redirect and render flags.
            InitializeElements();
            InitializeViewActions();            
			return View(ViewName, this.Model);
        }
		#endregion CancelAuction
    }
}
