using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumb;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;

// Begin custom block: User-Managed content
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
// End custom block: User-Managed content

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Controller class for the WidgetTasks Page definition
    /// </summary>
    public abstract class WidgetTasksControllerGenerated: BusinessLineControllerBase<WidgetTasksModel> 
    {
        
        #region Constants
        
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "WidgetTasks";
        
        private const string VIEW_NAME = "WidgetTasks";
        
        #endregion // Constants
        
        #region Action Methods
        
        /// <summary>
        /// Controller Action that matches the default ASP.NET MVC Index Controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string dossierUniqueIdentifier, bool? isBuyerSide)
        {
            //If the configuration to pass entity models by reference instead of by value is turned on, 
            //the following call will check if there's a pre existent model for the controller and use
            //it instead of instanciating a new one. 
            _indexDossierUniqueIdentifier = dossierUniqueIdentifier;
            _indexIsBuyerSide = isBuyerSide;
            
            // When model storage is enabled, a fresh model is built here in a fixed order: the
            // hooks around instantiation, then the attributes, then the bound arguments, then the
            // defaults, then the context URL. The context URL is updated last so that it reflects
            // the arguments just assigned.
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without an explicit perspective, the Default perspective is used.
                Model = new WidgetTasksModel(WidgetTasksInitActionEnum.Index, _currentPerspective ?? WidgetTasksPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            // Begin custom block: User-Managed content --- include to beginning of method configuration setup
            // End custom block: User-Managed content

            // Begin service guard
            if (this.ExecuteBeforeActionMetaAction("Index"))
            {
                // End service guard  
  
                result = IndexInternal();
                
                // Begin service guard
                this.ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                // On failure, non-AJAX requests still render the full view with the current model
                // so the failure message can be shown. AJAX requests fall through and get an
                // EmptyResult.
                this.AddExecuteBeforeActionFailedMessage("Index");
                if (!Request.IsAjaxRequest())
                {
                    // The elements must be initialized before View is called, because the view
                    // renders from them.
                    this.InitializeElements();
                    return View(ViewName, Model);
                }
            }
            // End service guard

            // Begin custom block: User-Managed content --- include to end of method configuration setup
            // End custom block: User-Managed content

            return result;
        }

        /// <summary>
        /// Action method that actually does the processing.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {



            // Begin custom block: User-Managed content --- include to beginning of method InitModel
            // End custom block: User-Managed content
            InitModel();
            // Begin custom block: User-Managed content --- include to end of method InitModel
            // End custom block: User-Managed content
            if (this.IsRequestBeingRedirected)
                return new EmptyResult();
            // Subclasses can set AvoidInitializingElements to render the view without building the
            // element tree or view actions.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                // Begin custom block: User-Managed content --- include to beginning of method InitializeViewActions
                // End custom block: User-Managed content
                InitializeViewActions();

                // Begin custom block: User-Managed content --- include to end of method InitializeViewActions
                // End custom block: User-Managed content
            }
            return View(ViewName, Model);

        }
        
        /// <summary>
        /// Assign the index action's bound arguments to the current model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // These copy the bound arguments into the model before the service call. FillModel may
            // later overwrite them from the response.
            Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier;
            Model.IsBuyerSide.Value = _indexIsBuyerSide;
        }
        
        /// <summary>
        /// Returns the Index Controller's Action HyperLink Composed by
        /// the model's current values.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();

            // The link is built relative, with no leading slash.
            hyperLink.Append("Tendering/WidgetTasks/Index");

            // The perspective is always the first query parameter, so the other parameters that
            // follow are joined with "&".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstParameterInUrl = false;

            if (Model.DossierUniqueIdentifier.HasValue)
            {
                hyperLink.Append(isFirstParameterInUrl ? '?' : '&');
                hyperLink.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
                isFirstParameterInUrl = false;
            }

            if (Model.IsBuyerSide.HasValue)
            {
                hyperLink.Append(isFirstParameterInUrl ? '?' : '&');
                hyperLink.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
                isFirstParameterInUrl = false;
            }


            // Begin custom block: User-Managed content
            // End custom block: User-Managed content

            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Returns the HyperLink of the action used to initialize the current model.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // A link is produced only for a model initialized by Index. Otherwise the result is
            // null.
            if (Model != null && Model.InitAction == WidgetTasksInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }
        
        #endregion // Action Methods

        #region Screen Information

        #region Properties

		/// <summary>
        /// Gets the release name used for the generation of this page
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

		/// <summary>
        /// Gets the area name used for the generation of this page
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

		/// <summary>
        /// Gets the controller name used for the generation of this page
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

		/// <summary>
        /// Gets the view name used for the generation of this page
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

		/// <summary>
        /// Gets the screen code of this controller, used to define permissions and calculate the controller hyperlink
        /// in cases such as redirection.
        /// </summary>
        public override string ScreenCode
        {
            get 
            {
				return "BusinessLine.Tendering.WidgetTasks";
            }
        }
        
        #endregion // Properties
		
		#region Methods
	
        /// <summary>
        /// Gets a string that specifies page id 
        /// </summary>
        /// <returns>
        /// Page id
        /// </returns>
        protected override string GetPageId()
        {
            string pageId = null;
            // When there is no model, the page id falls back to the Default perspective's id. A
            // perspective outside the switch yields null.
            if (Model != null)
            {
                // Begin switch generation for property: CurrentPerspective
                switch(Model.CurrentPerspective)
                {
                    case WidgetTasksPerspectiveEnum.Default:
                        pageId = "10003963";
                        break;
                }
                // End switch generation for property: CurrentPerspective
            }
            else
            {
                pageId = "10003963";
            }
            
            // Begin custom block: User-Managed content
            // End custom block: User-Managed content
            
            return pageId;
        }
        /// <summary>
        /// Gets a string that specifies package id for project's Control Panel data source configuration related to current page
        /// </summary>
        /// <returns>
        /// Package id
        /// </returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            // Begin switch generation for property: CurrentPerspective
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case WidgetTasksPerspectiveEnum.Default:
                        packageId = "tendering.10003963";
                        break;
                }
                
            }
            // End switch generation for property: CurrentPerspective

            // Begin custom block: User-Managed content
            // End custom block: User-Managed content

            return packageId;
        }
        
        /// <summary>
        /// Indicates that the access validation is disabled for this page.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // Access validation is turned off for this page.
            return true;
        }
        
		#endregion // Methods
				
		private List<string> _availableScreenCodes = null;
		
		/// <summary>
		/// Gets a list of string containing screen codes that will be validated when building the present controller's breadcrumb. 
		/// Any ancestor (or self) controller whose screencode isn't contained in this list will be ignored when building the 
        /// current Breadcrumb.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
            // The list is created once per controller instance and then reused. It starts empty,
            // and codes are added only inside the marked block.
            if(_availableScreenCodes == null)
            {
                _availableScreenCodes = new List<string>();
                //// Begin Hardwared Content: Add additional codes
                
                //// End Hardwared Content: Add additional codes
            }
			return _availableScreenCodes;
		}
		
		#endregion // Screen Information
		
		#region Initialization
		
        /// <summary>
        /// Method in which child elements are initialized.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // Only the root container is built here. It builds its own children in turn.
            InitializeWidgetTasksContainerElement();

            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes the Placeholder value contents for the current model state.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> wrapper = null;
            // Begin switch generation for property: CurrentPerspective
            WidgetTasksPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            switch(currentPerspective)
            {
                case WidgetTasksPerspectiveEnum.Default:
                    break;

            }
            // End switch generation for property: CurrentPerspective

            return wrapper; 
        }
        
        
        /// <summary>
        /// Initializes the Placeholder help text contents for the current model state.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> wrapper = null;
            // Begin switch generation for property: CurrentPerspective
            WidgetTasksPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            switch(currentPerspective)
            {
                case WidgetTasksPerspectiveEnum.Default:
                    break;

            }
            // End switch generation for property: CurrentPerspective

            return wrapper; 
        }
        
        
        /// <summary>
        /// Initializes the Placeholder tool tip contents for the current model state.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapper = null;
            // Begin switch generation for property: CurrentPerspective
            WidgetTasksPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            switch(currentPerspective)
            {
                case WidgetTasksPerspectiveEnum.Default:
                    break;

            }
            // End switch generation for property: CurrentPerspective

            return wrapper; 
        }
        
        
		/// <summary>
		/// Clean all declared view elements
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting these fields to null makes the matching Initialize methods build fresh
			// elements on their next call.
			_divWidgetTasksContainer = null;
			_divWidgetTasksContainerSumTasks= null;
			_divWidgetTasksContainerSumTasksDivPadding= null;
			_spnNoTasks4Gen= null;
			_divWidgetTasksContainerSumTasksDivPaddingTblTasksList= null;
			_divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList= null;
			_btnNew1Gen= null;
		}
        
        /// <summary>
        /// Sets default values for the model elements.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Initializes the attributes of the current model that have been annotated.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
		
		#endregion // Initialization
        
        #region Data Initialization
        
        
        private WidgetTasksPerspectiveEnum? _currentPerspective;
        
        private string _indexDossierUniqueIdentifier;
        
        private bool? _indexIsBuyerSide;
        
        /// <summary>
        /// Create a model object for the current controller.
        /// </summary>
        protected override WidgetTasksModel CreateModel()
        {
            return new WidgetTasksModel(
                WidgetTasksInitActionEnum.Index,
                _currentPerspective);
        }
        
        /// <summary>
        /// Initializes the current model
        /// </summary>
        protected override void InitModelInternal()
        {
            // The init service is called only when AvoidCallingInitTransaction is false. Otherwise
            // the model keeps whatever values it already holds.
            if (!AvoidCallingInitTransaction)
            {
                InitWidgetTasksModelResponseMessage response = null;
                // The service client is disposed before FillModel runs, so the response must not
                // depend on the open client.
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    InitWidgetTasksModelRequestMessage request = new InitWidgetTasksModelRequestMessage(this.CurrentUserContext);
                    // The request is filled before any custom code runs, so custom code can still
                    // change what is sent.
                    FillInitModelRequestMessage(request);


                    // Begin custom block: User-Managed content --- include to beginning of method initModel serviceCall
                    // End custom block: User-Managed content

                    response = tenderingServiceClient.InitWidgetTasksModel(request);




                    // Begin custom block: User-Managed content --- include to end of method initModel serviceCall
                    // End custom block: User-Managed content
                }
                // FillModel is called after the using block. CurrentPageName is set after
                // FillModel and falls back to the "Tasks Widget" label for this screen code.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Tasks Widget"));
            }
        }

        /// <summary>
        /// Fills the current model with information obtained from a Service Response.
        /// </summary>
        protected virtual void FillModel(InitWidgetTasksModelResponseMessage resp)
        {
            // Begin custom block: User-Managed content --- include to beginning of method FillModel
            // End custom block: User-Managed content


            if (resp.DossierUniqueIdentifier != null)
            {
                Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
                Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
            }


            if (resp.DossierSide != null)
            {
                Model.DossierSide.Value = resp.DossierSide;
                Model.DossierSide.OriginalValue = Model.DossierSide.Value;
            }


            if (resp.IsBuyerSide.HasValue)
            {
                Model.IsBuyerSide.Value = resp.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
            }


            if (resp.CanCreateTask.HasValue)
            {
                Model.CanCreateTask.Value = resp.CanCreateTask;
                Model.CanCreateTask.OriginalValue = Model.CanCreateTask.Value;
            }


            // A null or empty task list from the service leaves Model.TasksList unchanged. The
            // widget then shows the "no tasks" message.
            if (resp.TasksList != null && resp.TasksList.Count > 0)
            {
                // The adapter receives the existing list value together with the response list and
                // returns the value to store.
                Model.TasksList.Value = TenderingModelsAdapter.Transform(Model.TasksList.Value, resp.TasksList);
                Model.TasksList.OriginalValue = Model.TasksList.Value;
            }

            // Begin custom block: User-Managed content --- include to end of method FillModel
            // End custom block: User-Managed content

            this.OnAfterFillModel();
        }

        /// <summary>
        /// Fills up the service request information for initializing entity based navigation related information
        /// </summary>
        /// <param name="req">
        /// Service request information for initializing entity based navigation related information
        /// </param>
        protected virtual void FillInitModelRequestMessage(InitWidgetTasksModelRequestMessage req)
        {
            //Set only the parameters used to search the entity when the service call 
            //has the InitWidgetTasksModelRequest action.
            //Result entity data will be passed on a response FillEntity call.
            // Begin switch generation for ControllerInitActionName: WidgetTasksInitActionEnum
            if (Model.InitAction == WidgetTasksInitActionEnum.Index)
            {
                req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier;


                req.IsBuyerSide = _indexIsBuyerSide;


                // The init action name is sent as the enum's name string, "Index".
                req.ControllerInitActionName = WidgetTasksInitActionEnum.Index.ToString();
            }
            // End switch generation for ControllerInitActionName: WidgetTasksInitActionEnum



            // Begin custom block: User-Managed content
            // End custom block: User-Managed content
        }
        
        #endregion // Data Initialization
        
        #region View Element Initialization Methods
        
        /// <summary>
        /// Initialization method for the WidgetTasksContainer DivElement 
        /// </summary>			
        public virtual void InitializeWidgetTasksContainerElement()
        {
            // Each initializer builds its element only once, while its field is still null.
            // Clearing the fields allows them to be rebuilt.
            if (_divWidgetTasksContainer == null)
            {
                _divWidgetTasksContainer = new MVCViewDiv(null);
                _divWidgetTasksContainer.Controller = this;
                _divWidgetTasksContainer.Id = "divWidgetTasksContainer";
                _divWidgetTasksContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                // The child must be initialized before it is added, since the field is null until
                // then.
                InitializeWidgetTasksContainerTasksElement();
                _divWidgetTasksContainer.ChildElements.Add(_divWidgetTasksContainerSumTasks);
                

                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
                ViewData["divWidgetTasksContainer"] = _divWidgetTasksContainer;
                AddViewElementInstance("WidgetTasksContainer", _divWidgetTasksContainer);
            }
        }
        
        /// <summary>
        /// Initialization method for the WidgetTasksContainer_Tasks SummaryWidget 
        /// </summary>	
        public virtual void InitializeWidgetTasksContainerTasksElement()
        {
            if (_divWidgetTasksContainerSumTasks == null)
            {
                StringValueWrapper labelDiv0 = new StringValueWrapper("Tasks");
                _divWidgetTasksContainerSumTasks = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetTasks.divWidgetTasksContainer_sumTasks");
                _divWidgetTasksContainerSumTasks.Controller = this;
                _divWidgetTasksContainerSumTasks.Id = "divWidgetTasksContainer_sumTasks";
                // ParentElement is set by hand here. Adding an element to ChildElements does not
                // set it in this code.
                _divWidgetTasksContainerSumTasks.ParentElement = _divWidgetTasksContainer;
                _divWidgetTasksContainerSumTasks.HelpText = labelDiv0;
                _divWidgetTasksContainerSumTasks.Title = labelDiv0;
                
                _divWidgetTasksContainerSumTasks.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetTasksContainerSumTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetTasksContainerSumTasks.WidgetTitle = new StringValueWrapper("Tasks");
                // The widget title and the label use separate wrapper instances with the same
                // "Tasks" text.
                _divWidgetTasksContainerSumTasks.UseElevator = BooleanValueWrapper.FALSE;
                _divWidgetTasksContainerSumTasks.ShowTitle = BooleanValueWrapper.TRUE;
                // The widget content starts open, with the opened content shown below the header.
                _divWidgetTasksContainerSumTasks.ContentStartsClosed = new BooleanValueWrapper(false);
                _divWidgetTasksContainerSumTasks.OpenContentPosition = SummaryWidgetOpenContentPosition.Bottom;
                // "See more" redirects to task management in the Marketplace release under the
                // same area, with no arguments.
                _divWidgetTasksContainerSumTasks.SeeMore.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger ()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserTaskManagement",
                    ActionName = "Index",
                    ReleaseName = "Marketplace"
                });
                // The configuration for the "UserTaskManagement.Index" action is applied to the
                // see-more element.
                this.GetServiceActionConfiguration(new string[] { "UserTaskManagement.Index"}, this._divWidgetTasksContainerSumTasks.SeeMore);
                
                InitializeNew1GenElement();
                // The create button sits in the widget header, while the task list goes in the
                // body.
                _divWidgetTasksContainerSumTasks.HeaderChildElements.Add(_btnNew1Gen);
                

                // The padding div holds both the empty-state message and the list table. Their
                // visibility is decided at render time.
                InitializeWidgetTasksContainerTasksPaddingElement();
                _divWidgetTasksContainerSumTasks.ChildElements.Add(_divWidgetTasksContainerSumTasksDivPadding);
                
                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        /// <summary>
        /// Initialization method for the divWidgetTasksContainer_sumTasks_divPadding DivElement 
        /// </summary>			
        public virtual void InitializeWidgetTasksContainerTasksPaddingElement()
        {
            if (_divWidgetTasksContainerSumTasksDivPadding == null)
            {
                _divWidgetTasksContainerSumTasksDivPadding = new MVCViewDiv(null);
                _divWidgetTasksContainerSumTasksDivPadding.Controller = this;
                _divWidgetTasksContainerSumTasksDivPadding.Id = "divWidgetTasksContainer_sumTasks_divPadding";
                // The OverflowHidden class clips the list contents to the widget.
                _divWidgetTasksContainerSumTasksDivPadding.CssClass = "OverflowHidden";
                _divWidgetTasksContainerSumTasksDivPadding.ParentElement = _divWidgetTasksContainerSumTasks;
                _divWidgetTasksContainerSumTasksDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                

                // The message is added before the table, so it renders above it when visible.
                InitializeNoTasks4GenElement();
                _divWidgetTasksContainerSumTasksDivPadding.ChildElements.Add(_spnNoTasks4Gen);
                

                InitializeWidgetTasksContainerTasksPaddingTasksListElement();
                _divWidgetTasksContainerSumTasksDivPadding.ChildElements.Add(_divWidgetTasksContainerSumTasksDivPaddingTblTasksList);
                

                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        public virtual void InitializeNoTasks4GenElement()
        {
            if (_spnNoTasks4Gen == null)
            {
                StringValueWrapper labelSpan7 = new StringValueWrapper("You do not have any task");
                _spnNoTasks4Gen = new MVCViewSpan("BusinessLine.Tendering.WidgetTasks.spnNoTasks4Gen");
                _spnNoTasks4Gen.Controller = this;
                _spnNoTasks4Gen.Id = "spnNoTasks4Gen";
                _spnNoTasks4Gen.CssClass = "SummaryWidgetNoElementsMessage PaddingTable";
                // The "no tasks" message is shown when the list node holds no value or holds zero
                // child nodes. FillModel leaves TasksList untouched for a null or empty service
                // list, so both cases end up here. The check runs at render time through the
                // delegate.
                _spnNoTasks4Gen.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return new Nullable<bool>((Model.TasksList.HasValue == false || Model.TasksList.Value.ChildNodesCount == 0)); });
                _spnNoTasks4Gen.ParentElement = _divWidgetTasksContainerSumTasksDivPadding;
                _spnNoTasks4Gen.HelpText = labelSpan7;
                _spnNoTasks4Gen.Title = labelSpan7;
                _spnNoTasks4Gen.Text = labelSpan7;
                
                /// If, after labels were encountered, parameter values are found, populate
                /// the additional attribute to allow for multi language support.
                if(_spnNoTasks4Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _spnNoTasks4Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in formatValue.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                Label = string.Empty,
                                Value = parameter.HasValue ? parameter.Value : string.Empty
                            });
                    }

                    _spnNoTasks4Gen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }            
                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        /// <summary>
        /// Initialization method for the divWidgetTasksContainer_sumTasks_divPadding_tblTasksList DivElement 
        /// </summary>			
        public virtual void InitializeWidgetTasksContainerTasksPaddingTasksListElement()
        {
            if (_divWidgetTasksContainerSumTasksDivPaddingTblTasksList == null)
            {
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList = new MVCViewTable(null);
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.Controller = this;
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.Id = "divWidgetTasksContainer_sumTasks_divPadding_tblTasksList";
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.CssClass = "PaddingTable";
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.ParentElement = _divWidgetTasksContainerSumTasksDivPadding;
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The repeater is added as the table's only child, so every task row is rendered
                // inside this table.
                InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElement();
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksList.ChildElements.Add(_divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList);
                
                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        /// <summary>
        /// Initialization method for the divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList Repeater 
        /// </summary>
        public virtual void InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElement()
        {
            if (_divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList == null)
            {
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList = new MVCViewRepeater(null);
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList.Controller = this;
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList.Id = "divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList";
                // The repeater reads Model.TasksList lazily through this delegate, so it sees
                // whatever FillModel stored rather than the node as it was when the element was
                // built.
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList.ValueNode = delegate(){ return Model.TasksList; };
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList.ParentElement = _divWidgetTasksContainerSumTasksDivPaddingTblTasksList;
                // This is called once per task with a zero-based row index. Every element id below
                // embeds that index, so ids stay unique per row. For example, row 2 gives
                // "..._trRow1_2_tdCell1".
                MVCViewRepeaterElementCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode> tasksListElementCreator = delegate(int rowIdxTasksList, GetUserTaskByObjectKeyQueryResultSetModelValueNode item)
                {
                    MVCViewRepeaterElement rowTasksList = new MVCViewRepeaterElement(this._divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList, rowIdxTasksList);
                    rowTasksList.Controller = this;

                    MVCViewRepeaterElement rpteElementsRelement0 = rowTasksList;

                    MVCViewRepeaterElementItem rpteElementsRelement0item0 = new MVCViewRepeaterElementItem(rpteElementsRelement0);
                    rpteElementsRelement0item0.ParentElement = rpteElementsRelement0;
                    rpteElementsRelement0.Items.Add(rpteElementsRelement0item0);

                    // Each repeater row holds one item, which holds one table row. Each row builds
                    // its own nested table: a row, then a cell, then a table, then a row, then a
                    // cell.
                    MVCViewTableRow element0_trRow1Element = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Element(rpteElementsRelement0item0, item, rowIdxTasksList);
                    rpteElementsRelement0item0.Elements.Add(element0_trRow1Element);
                    // Begin custom block: User-Managed content
                    // End custom block: User-Managed content

                    return rowTasksList;
                };
                // The element creator is handed the current Model.TasksList node once, here.
                // Replacing that node on the model later would leave the creator bound to the old
                // instance. FillModel only reassigns its Value, so the node itself stays the same.
                _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode, GetUserTaskByObjectKeyQueryResultSetModel>(Model.TasksList, tasksListElementCreator);
                // User ValueNode: Process node as an identifier node using an expression creator that identifies the node.
                if (!object.ReferenceEquals(Model.TasksList, null) && 
                    Model.TasksList.IsEnabled)
                {
                    // This tags the list node with the repeater's id so values posted back can be
                    // matched to this node. It is skipped for a null or disabled node.
                    MVCViewElementNodeIdentifier tasksListNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.TasksList);
                    tasksListNodeIdentifier.Name = "divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList";
                    Model.TasksList.NodeId = tasksListNodeIdentifier;
                }
                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewTableRow rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1 = //
                new MVCViewTableRow(null);
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1.Controller = this;
            // The row index is appended to each id so that ids do not collide across repeated
            // rows.
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}", rowIdxTasksList);
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1.ParentElement = parent;
            
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellTasksListElementsRow1Cell1Element = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1Element(rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1, item, rowIdxTasksList);

            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1.Cells.Add(cellTasksListElementsRow1Cell1Element);

            return rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewTableCell columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1 = //
                new MVCViewTableCell(null);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1.Controller = this;
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1", rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1.ParentElement = parent;
            
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewTable tableTasksListElementsRow1Cell1TableTasksElement = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksElement(columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1, item, rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1.ChildElements.Add(tableTasksListElementsRow1Cell1TableTasksElement);

            return columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewTable tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks = //
                new MVCViewTable(null);
            tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks.Controller = this;
            tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1_tblTableTasks", rowIdxTasksList);
            tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks.ParentElement = parent;
            
            tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewTableRow rowTableTasksListElementsRow1Cell1TableTasksRow1Element = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Element(tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks, item, rowIdxTasksList);
            tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks.ChildElements.Add(rowTableTasksListElementsRow1Cell1TableTasksRow1Element);

            return tabledivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasks;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewTableRow rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1 = //
                new MVCViewTableRow(null);
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1.Controller = this;
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1_tblTableTasks_trRow1", rowIdxTasksList);
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1.ParentElement = parent;
            
            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellTableTasksListElementsRow1Cell1TableTasksRow1Cell1Element = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1, item, rowIdxTasksList);

            rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1.Cells.Add(cellTableTasksListElementsRow1Cell1TableTasksRow1Cell1Element);

            return rowdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewTableCell columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1 = //
                new MVCViewTableCell(null);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.Controller = this;
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1_tblTableTasks_trRow1_tdCell1", rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ParentElement = parent;
            
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The cell content order is subject link, priority, line break, then due date.
            // Changing the order of these Adds changes the layout.
            MVCViewLink linkTableTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1, item, rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ChildElements.Add(linkTableTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement);

            MVCViewSpan spanTableTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpanElement = InitializePrioritySpanElement(columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1, item, rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ChildElements.Add(spanTableTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpanElement);

            MVCViewBreakline breaklineTableTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element = InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1, item, rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ChildElements.Add(breaklineTableTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element);

            MVCViewDateTimeBox datetimeboxDateInterestedBoxGenElement = InitializeDateInterestedBoxGenElement(columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1, item, rowIdxTasksList);
            columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1.ChildElements.Add(datetimeboxDateInterestedBoxGenElement);

            return columndivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewLink linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink = //
                new MVCViewLink(null);
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Controller = this;
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1_tblTableTasks_trRow1_tdCell1_lnkViewLink", rowIdxTasksList);
            
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.CssClass = "WidgetLink AskForARecommendationCompanyLink";
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.ParentElement = parent;
            
            // The row's value is cast to the generated base type to reach TaskSubject. The same
            // cast is repeated for TaskId, the priority label and LimitDate.
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).TaskSubject;
            
            // Links always open in the same window. The delegate returns a constant false.
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.OpenInNewWindow = new //
                DelegateValueWrapper<bool>(delegate() { return false; });
            
            /// If, after labels were encountered, parameter values are found, populate
            /// the additional attribute to allow for multi language support.
            if (linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatValue = linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> parameter in formatValue.Values)
                {
                    sentenceValues.Add(
                        new
                        {
                            Label = string.Empty,
                            Value = parameter.HasValue ? parameter.Value : string.Empty
                        });
                }

                linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }            
            
            linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink.OnClick.Add(
            new MVCViewElementRedirectToActionTrigger ()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "UserTaskEdit",
                ActionName = "View",
                ReleaseName = "Marketplace",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                      new MVCViewArgument()
                      {
                          // The detail link passes the task id together with the dossier side
                          // taken from the model. Both are captured when the row is built.
                          Name = "id",
                          Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).TaskId
                      },
                      new MVCViewArgument()
                      {
                          Name = "dossierSide",
                          Value = Model.DossierSide
                      }
                })
            });
            // The service action configuration for "UserTaskEdit.View" is applied to each row's
            // link after its click trigger has been added.
            this.GetServiceActionConfiguration(new string[] { "UserTaskEdit.View"}, linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink);
            // Begin custom block: User-Managed content
            // End custom block: User-Managed content

            return linkdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLink;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan  InitializePrioritySpanElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            // The format " ({0})" puts the priority label after the task subject inside
            // parentheses with a leading space. For example, a label "High" renders as " (High)".
            StringFormatValueWrapper labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpanElement = new //
                StringFormatValueWrapper 
                {
                    FormatString = new StringValueWrapper(" ({0})"),
                    Values = new CustomList<IValueWrapper<string>>(new //
                        IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).TaskPriorityLabel})
                };
            MVCViewSpan spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan = //
                new MVCViewSpan("BusinessLine.Tendering.WidgetTasks.spnPrioritySpan@");
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Controller = this;
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Id = String.Format("spnPrioritySpan_{0}", rowIdxTasksList);
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.CssClass = "WidgetText";
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.ParentElement = parent;
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.HelpText = labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpanElement;
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Title = labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpanElement;
            
            // Text gets its own StringFormatValueWrapper instance, built the same way as the
            // HelpText/Title wrapper above, so later changes to one do not touch the other.
            spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Text = new //
                StringFormatValueWrapper 
                {
                    FormatString = new StringValueWrapper(" ({0})"),
                    Values = new CustomList<IValueWrapper<string>>(new //
                        IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).TaskPriorityLabel})
                };

			
            
            /// If, after labels were encountered, parameter values are found, populate
            /// the additional attribute to allow for multi language support.
            if (spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Text is StringFormatValueWrapper)
            {
                // For the priority span, the sentence values are built straight from
                // TaskPriorityLabel instead of looping over the format values. The result is a
                // single entry that is empty when the label has no value.
                List<object> sentenceValues = new List<object>() { (new
                    {
                        Label = string.Empty,
                        Value = item.Value.TaskPriorityLabel.HasValue ? item.Value.TaskPriorityLabel.Value.ToString() : ""
                    })
                };

                spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }            
            // Begin custom block: User-Managed content
            // End custom block: User-Managed content

            return spandivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1PrioritySpan;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline  InitializeWidgetTasksContainerTasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            MVCViewBreakline breaklinedivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1br0 = new MVCViewBreakline(null);
            breaklinedivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1br0.Controller = this;
            breaklinedivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1br0.Id = String.Format("divWidgetTasksContainer_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{0}_tdCell1_tblTableTasks_trRow1_tdCell1_brkbr0", rowIdxTasksList);
            breaklinedivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1br0.ParentElement = parent;
            return breaklinedivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1br0;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox  InitializeDateInterestedBoxGenElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode item, int rowIdxTasksList)
        {
            // The due date box has an empty label, so its help text and title are empty.
            StringValueWrapper labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGenElement = new StringValueWrapper("");
            MVCViewDateTimeBox datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen = //
                new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetTasks.dtmbDateInterestedBoxGen@");
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Controller = this;
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Id = String.Format("dtmbDateInterestedBoxGen_{0}", rowIdxTasksList);
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Name = String.Format("dtmbDateInterestedBoxGen_{0}", rowIdxTasksList);
            // ValueNode and Value both point at the row's LimitDate node. The first is read
            // lazily, the second is fixed at build time.
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.ValueNode = delegate(){ return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).LimitDate; };
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.CssClass = "ws_rc_date";
            // The due date is display-only, so the box is disabled.
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.IsEnabled = false;
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.ParentElement = parent;
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.HelpText = labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGenElement;
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Title = labelTableTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGenElement;
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetUserTaskByObjectKeyQueryResultSetModelGenerated)(item.Value)).LimitDate;
            // The due date is shown in day-month-year order.
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateDDMMYYYY;
            // ValidateWorkingHours is looked up under the model path "item_LimitDate" for this
            // box.
            datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen, "item_LimitDate"));
            // The node identifier is attached only when the row has a value and an enabled
            // LimitDate. Its name carries the row index, for example
            // "dtmbDateInterestedBoxGen_txt_3" for row 3.
            if(item.HasValue && item.Value.LimitDate != null && item.Value.LimitDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier txtNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LimitDate);
                txtNodeIdentifier.Name = "dtmbDateInterestedBoxGen_txt_" + rowIdxTasksList;
                item.Value.LimitDate.NodeId = txtNodeIdentifier;
            }
            // Begin custom block: User-Managed content
            // End custom block: User-Managed content

            return datetimeboxdivWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksListElementsRow1Cell1TableTasksRow1Cell1DateInterestedBoxGen;
        }
        
        public virtual void InitializeNew1GenElement()
        {
            if (_btnNew1Gen == null)
            {
                StringValueWrapper labelNew1GenElement = new StringValueWrapper("Create");
                _btnNew1Gen = new MVCViewButton("BusinessLine.Tendering.WidgetTasks.btnNew1Gen");
                _btnNew1Gen.Controller = this;
                _btnNew1Gen.Id = "btnNew1Gen";
                // The "pull-right" class places the button at the right of the widget header.
                _btnNew1Gen.CssClass = "btn btn-sm btn-secondary pull-right";
                // Visibility is read through a delegate, so it is evaluated when the button
                // renders, after FillModel has copied CanCreateTask from the service response, not
                // when the element is built.
                _btnNew1Gen.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return new Nullable<bool>(Model.CanCreateTask.Value == true); });
                // The Alt text differs from the visible "Create" label.
                _btnNew1Gen.Alt = new StringValueWrapper("Create Task");
                _btnNew1Gen.ParentElement = _divWidgetTasksContainerSumTasks;
                _btnNew1Gen.HelpText = labelNew1GenElement;
                _btnNew1Gen.Title = labelNew1GenElement;
                _btnNew1Gen.Text = labelNew1GenElement;
                
                /// If, after labels were encountered, parameter values are found, populate
                /// the additional attribute to allow for multi language support.
                if(_btnNew1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _btnNew1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> parameter in formatValue.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                Label = string.Empty,
                                Value = parameter.HasValue ? parameter.Value : string.Empty
                            });
                    }

                    _btnNew1Gen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }            
                _btnNew1Gen.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger ()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "UserTaskEdit",
                    ActionName = "CreateForDossier",
                    ReleaseName = "Marketplace",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                          new MVCViewArgument()
                          {
                              // Create opens the dossier-scoped task creation. It passes the
                              // dossier id and side, plus the current URL and page name as the
                              // previous context, so the target page can link back here.
                              Name = "dossierUniqueIdentifier",
                              Value = Model.DossierUniqueIdentifier
                          },
                          new MVCViewArgument()
                          {
                              Name = "dossierSide",
                              Value = Model.DossierSide
                          },
                          new MVCViewArgument()
                          {
                              Name = "prevCtxUrl",
                              Value = Model.CurrentUrl
                          },
                          new MVCViewArgument()
                          {
                              Name = "prevCtxLbl",
                              Value = Model.CurrentPageName
                          }
                    })
                });
                // The configuration for "UserTaskEdit.CreateForDossier" is applied after the
                // trigger, as it is for the other actions.
                this.GetServiceActionConfiguration(new string[] { "UserTaskEdit.CreateForDossier"}, this._btnNew1Gen);
                // Begin custom block: User-Managed content
                // End custom block: User-Managed content
            }
        }
        
        
        #endregion // View Element Initialization Methods
        
        #region Protected View Element Fields

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewDiv _divWidgetTasksContainer;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewSummaryWidget _divWidgetTasksContainerSumTasks;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewDiv _divWidgetTasksContainerSumTasksDivPadding;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewSpan _spnNoTasks4Gen;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewTable _divWidgetTasksContainerSumTasksDivPaddingTblTasksList;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewRepeater _divWidgetTasksContainerSumTasksDivPaddingTblTasksListRptTasksList;

        /// <remarks>
        /// Indicates placeholder contents based on the current model properties definition.  
        /// Access to this view element be protected in order to allow descendents 
        /// to access them when required in view element creator code overrides.
        /// </remarks>
		protected MVCViewButton _btnNew1Gen;

		#endregion // Protected View Element Fields
		
        // Begin custom block: User-Managed content
        // End custom block: User-Managed content
	}
}
