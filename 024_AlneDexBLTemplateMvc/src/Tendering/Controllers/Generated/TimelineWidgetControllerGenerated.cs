/*
 * Defines an abstract MVC controller that renders a collapsible timeline widget: a summary widget
 * whose header holds a show/hide link and whose body holds a div with a Flash object and a script,
 * plus a caption div. Index and ShowHideTimeline are GET actions that follow the same pipeline:
 * each stores its arguments in fields, builds the model if none exists (copying those fields into
 * it through a callback), checks credits, runs the before-action meta action, renders the view,
 * runs the after-action meta action and records the credited view on success. Model data comes
 * from the tendering service's InitTimelineWidgetModel call, filled in before the elements are
 * built because several elements read model values when they are created. Each element is built
 * lazily once per controller instance and reused until CleanElements clears it.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Web;
using System.Resources;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.SOA;

using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Concrete screens derive from this class; most members are virtual so a subclass can replace
    /// single elements, argument handling or model filling without rewriting an action.
    /// </summary>
    public abstract class TimelineWidgetControllerGenerated : BusinessLineControllerBase<TimelineWidgetModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are also used in the show/hide link's Ajax trigger, so
        /// changing them changes the route that trigger calls.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "TimelineWidget";
        private const string VIEW_NAME = "TimelineWidget";

        /// <summary>
        /// This field stays null unless something sets it; Index assigns Default to it before
        /// building the model when it has no value.
        /// </summary>
        private TimelineWidgetPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// These element fields form the widget's element tree; each Initialize method creates its
        /// field only while it is null, and CleanElements resets all six.
        /// </summary>
        protected MVCViewSummaryWidget _sumTimeLine;
        protected MVCViewDiv _sumTimeLineDivTimelineDiv;
        protected MVCViewObject _objTimelineFlash;
        protected MVCViewScript _scrFlashScript;
        protected MVCViewDiv _sumTimeLineDivImage;
        protected MVCViewLink _lnkShowHide;
        /// <summary>
        /// These fields hold Index's arguments until ProcessIndexBoundArguments copies them into
        /// the model, which happens later, inside InitializeModel or the model-storage branch.
        /// </summary>
        private string _indexPPI;
        private string _indexDossierUniqueIdentifier;
        private bool? _indexIsBuyerSide;
        /// <summary>
        /// These fields hold ShowHideTimeline's arguments; only the last three are copied into the
        /// model, and the first two are reachable only through the public binding properties below.
        /// </summary>
        private string _showHideTimelineUserRuntimeSettingKey;
        private bool? _showHideTimelineShowTimeline;
        private string _showHideTimelinePPI;
        private string _showHideTimelineDossierUniqueIdentifier;
        private bool? _showHideTimelineIsBuyerSide;

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get
            {
                // This code prefixes the credit keys, so Index credits
                // "BusinessLine.Tendering.TimelineWidget.TimelineWidget.Index".
                return "BusinessLine.Tendering.TimelineWidget";
            }
        }

        /// <summary>
        /// Because this returns false, both actions skip their model-storage branch and build the
        /// model through InitializeModel whenever Model is null.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the name of the master page of the view.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Empty";
            }
        }
        #region Action Bindings

        /// <summary>
        /// Corresponds to Data Streaming Binding of ShowHideTimelineUserRuntimeSettingKey
        /// </summary>
        public string ShowHideTimelineUserRuntimeSettingKey
        {
           get 
           {
                return _showHideTimelineUserRuntimeSettingKey;
           }
           set
           {
                _showHideTimelineUserRuntimeSettingKey = value;
           }
        }

        /// <summary>
        /// Corresponds to Data Streaming Binding of ShowHideTimelineShowTimeline
        /// </summary>
        public bool? ShowHideTimelineShowTimeline
        {
           get 
           {
                return _showHideTimelineShowTimeline;
           }
           set
           {
                _showHideTimelineShowTimeline = value;
           }
        }
        #endregion
        #region Breadcrumb
        /// <summary>
        /// The list is created on first request and the same instance is returned every time
        /// afterwards, so anything a caller adds to it stays for the controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion
        #region DisableAccessValidation
        /// <summary>
        /// Returning true turns off the base class's access validation for this screen.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion

        #region TimeLine.Element.Initializations
        /// <summary>
        /// Initialization of _sumTimeLine element
        /// </summary>
        public virtual void InitializeTimeLineElement()
        {
            // The null check makes repeated calls harmless, so InitializeElements can run more
            // than once in one request (for example on an error path) without duplicating child
            // elements or the ViewData entry.
            if (_sumTimeLine == null)
            {
                StringValueWrapper sumTimeLineHelpText = new StringValueWrapper("Time Line");
                // _sumTimeLine has to be assigned before the child Initialize methods run, because
                // each child takes it as its ParentElement.
                _sumTimeLine = new MVCViewSummaryWidget(@"BusinessLine.Tendering.TimelineWidget.sumTimeLine")
                {
                    Controller = this,
                    Id = "sumTimeLine",
                    CssClass = "MVCViewSummaryWidgetTimeline",
                    HelpText = sumTimeLineHelpText,
                    Title = sumTimeLineHelpText
                };
                _sumTimeLine.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumTimeLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumTimeLine.WidgetTitle = new StringValueWrapper("Time Line");
                _sumTimeLine.UseElevator = BooleanValueWrapper.FALSE;
                /*Show title set to ShowTitle property*/
                _sumTimeLine.ShowTitle = BooleanValueWrapper.TRUE;

                // This default makes the content start open when there is no user runtime setting
                // list or no entry for the key.
                _sumTimeLine.ContentStartsClosed = new BooleanValueWrapper(false);


                _sumTimeLine.UserRuntimeSettingVisibilityController = BooleanValueWrapper.TRUE;
                _sumTimeLine.UserRuntimeSettingKey = "Timeline_BuyerDossierWorkArea";
                
                if (this.CurrentUserContext.UserRuntimeSetting != null)
                {
                    // The first entry with this key decides the state: a value of exactly "true"
                    // leaves the content open, and any other value, such as "false" or "True",
                    // makes it start closed.
                    UserRuntimeSettingList runtimeSettingVisible = this.CurrentUserContext.UserRuntimeSetting.FirstOrDefault((UserRuntimeSettingList obj) => obj.Key == "Timeline_BuyerDossierWorkArea");

                    if (runtimeSettingVisible != null)
                    {
                        if (runtimeSettingVisible.Value == "true")
                        {
                            _sumTimeLine.ContentStartsClosed = new BooleanValueWrapper(false);
                        }
                        else
                        {
                            _sumTimeLine.ContentStartsClosed = new BooleanValueWrapper(true);
                        }
                    }
                }
                _sumTimeLine.OpenContentPosition = SummaryWidgetOpenContentPosition.BELOW;
                // The link is built first and goes into the header; the timeline div and then the
                // caption div go into the body in that order, which is the order in which they are
                // added.
                InitializeShowHideElement();
                _sumTimeLine.HeaderChildElements.Add(_lnkShowHide);
                InitializeTimeLineTimelineDivElement();
                _sumTimeLine.ChildElements.Add(_sumTimeLineDivTimelineDiv);
                InitializeTimeLineImageElement();
                _sumTimeLine.ChildElements.Add(_sumTimeLineDivImage);
                
                // The view finds the widget under the key "sumTimeLine"; this happens only on the
                // first build.
                ViewData["sumTimeLine"] = _sumTimeLine;
            }
        }

        /// <summary>
        /// Initialization of _sumTimeLineDivTimelineDiv element
        /// </summary>
        public virtual void InitializeTimeLineTimelineDivElement()
        {
            // The div is assigned before InitializeTimelineFlashElement and
            // InitializeFlashScriptElement run, because both use it as their ParentElement.
            if (_sumTimeLineDivTimelineDiv == null)
            {
                _sumTimeLineDivTimelineDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "sumTimeLine_divTimelineDiv",
                    CssClass = "MVCViewSummaryWidgetTimelineDiv",
                    ParentElement = this._sumTimeLine
                };
                _sumTimeLineDivTimelineDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTimelineFlashElement();
                _sumTimeLineDivTimelineDiv.ChildElements.Add(_objTimelineFlash);
                InitializeFlashScriptElement();
                _sumTimeLineDivTimelineDiv.ChildElements.Add(_scrFlashScript);
            }
        }

        /// <summary>
        /// Initialization of _objTimelineFlash element
        /// </summary>
        public virtual void InitializeTimelineFlashElement()
        {
            // The object's data attribute points at the Flash file through GenerateContentUrl, and
            // the following child elements become its param entries, one per name/value pair.
            if (_objTimelineFlash == null)
            {
                _objTimelineFlash = new MVCViewObject(null)
                {
                    Controller = this,
                    Id = "objTimelineFlash",
                    ParentElement = this._sumTimeLineDivTimelineDiv
                };
                _objTimelineFlash.AddAttributes[new StringValueWrapper("data")] = new StringValueWrapper(GenerateContentUrl("Flash/timeline.swf"));
                _objTimelineFlash.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("quality"), Value = new StringValueWrapper("high") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("bgcolor"), Value = new StringValueWrapper("#ffffff") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("play"), Value = new StringValueWrapper("true") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("loop"), Value = new StringValueWrapper("true") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("wmode"), Value = new StringValueWrapper("transparent") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("scale"), Value = new StringValueWrapper("noscale") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("menu"), Value = new StringValueWrapper("true") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("devicefont"), Value = new StringValueWrapper("false") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("salign"), Value = new StringValueWrapper("lt") });
                _objTimelineFlash.ChildElements.Add(new MVCViewObjectParameter(null) { Name = new StringValueWrapper("allowScriptAccess"), Value = new StringValueWrapper("always") });
            }
        }

        /// <summary>
        /// Initialization of _scrFlashScript element
        /// </summary>
        public virtual void InitializeFlashScriptElement()
        {
            // The script text is read from Model.TimelineScript once, when the element is created,
            // so the model has to be filled first; later model changes do not reach an element
            // that already exists.
            if (_scrFlashScript == null)
            {
                _scrFlashScript = new MVCViewScript(null)
                {
                    Controller = this,
                    Id = "scrFlashScript",
                    ParentElement = this._sumTimeLineDivTimelineDiv,
                    Text = Model.TimelineScript
                };
            }
        }

        /// <summary>
        /// Initialization of _sumTimeLineDivImage element
        /// </summary>
        public virtual void InitializeTimeLineImageElement()
        {
            // The caption div is created without child elements and only sets its id, CSS class
            // and parent.
            if (_sumTimeLineDivImage == null)
            {
                _sumTimeLineDivImage = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "sumTimeLine_divImage",
                    CssClass = "TimelineCaption",
                    ParentElement = this._sumTimeLine
                };
            }
        }
        /// <summary>
        /// Initialization of _lnkShowHide element
        /// </summary>
        public virtual void InitializeShowHideElement()
        {
            // The link's help text, title and visible text all share one wrapper holding "Hide".
            if (_lnkShowHide == null)
            {
                StringValueWrapper lnkShowHideHelpText = new StringValueWrapper("Hide");
                _lnkShowHide = new MVCViewLink(@"BusinessLine.Tendering.TimelineWidget.lnkShowHide")
                {
                    Controller = this,
                    Id = "lnkShowHide",
                    CssClass = "TimeLineCollapseButton",
                    ParentElement = this._sumTimeLine,
                    HelpText = lnkShowHideHelpText,
                    Title = lnkShowHideHelpText,

                    Text = lnkShowHideHelpText,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

                    
                };
                // Json Serialization of sentence arguments.
                if (_lnkShowHide.Text is StringFormatValueWrapper)
                {
                    List<object> serializedArgs = new List<object>();
                    var strFormatValue = (_lnkShowHide.Text as StringFormatValueWrapper);
                    // Only when the link text is a format wrapper are its arguments written to the
                    // data-sentencevalues attribute as a JSON list of objects with an empty type
                    // and the argument's value.
                    foreach (IValueWrapper<string> arg in strFormatValue.Values)
                    {
                        // An argument without a value is passed as the empty string.
                        serializedArgs.Add(new { type = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _lnkShowHide.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedArgs);
                }
                {
                    // Clicking the link sends an Ajax GET to this controller's ShowHideTimeline
                    // action with five arguments taken from the model values present when the link
                    // is built; BlockForm is set on the trigger.
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "ShowHideTimeline",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
				        { 
					        new MVCViewArgument
                            {
                                Name = "userRuntimeSettingKey", 
                                Value = this.Model.UserRuntimeSetting
                            }, 
					        new MVCViewArgument
                            {
                                Name = "showTimeline", 
                                Value = this.Model.IsShowingTimeline
                            }, 
					        new MVCViewArgument
                            {
                                Name = "pPI", 
                                Value = this.Model.PPI
                            }, 
					        new MVCViewArgument
                            {
                                Name = "dossierUniqueIdentifier", 
                                Value = this.Model.DossierUniqueIdentifier
                            }, 
					        new MVCViewArgument
                            {
                                Name = "isBuyerSide", 
                                Value = this.Model.IsBuyerSide
                            }
				        })
                    };
                    _lnkShowHide.OnClick.Add(trigger);
                    // The link and the action key "TimelineWidget.ShowHideTimeline" are passed to
                    // the base class's service action configuration after the trigger is attached.
                    GetServiceActionConfiguration(new string[]{
			        "TimelineWidget.ShowHideTimeline"
			        }, _lnkShowHide);
                }
            }
        }

        #endregion
        #region OnAfterInitializeElement

        /// <summary>
        ///    Initializes the elements defined for the view.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then the timeline tree, and
            // OnAfterInitializeElements runs last so that overrides can see every element already
            // built.
            base.InitializeElements();

            InitializeTimeLineElement();

            this.OnAfterInitializeElements();
        }
        #endregion
        
        #region Place Holders
        /// <summary>
        /// All three placeholder methods read the current perspective but return null for every
        /// key, so a subclass has to override them to supply values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            TimelineWidgetPerspectiveEnum perspective = Model.CurrentPerspective;
            return placeholderValue;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderHelpText = null;
            TimelineWidgetPerspectiveEnum perspective = Model.CurrentPerspective;
            return placeholderHelpText;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderToolTip = null;
            TimelineWidgetPerspectiveEnum perspective = Model.CurrentPerspective;
            return placeholderToolTip;
        }
        #endregion

        #region Clear Elements
        /// <summary>
        /// After this, the next InitializeElements call rebuilds the whole tree from the current
        /// model, including the script text and the link's arguments.
        /// </summary>
        protected virtual void CleanElements()
        {
            _sumTimeLine = null;
            _sumTimeLineDivTimelineDiv = null;
            _objTimelineFlash = null;
            _scrFlashScript = null;
            _sumTimeLineDivImage = null;
            _lnkShowHide = null;
        }
        #endregion

        protected override void SetModelDefaultValues()
        {
            // Only a missing value is replaced: an explicit false stays false, and a missing value
            // becomes true, so the timeline counts as shown by default.
            if (!(Model.IsShowingTimeline.HasValue))
                Model.IsShowingTimeline.Value = true;
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        #region Model create
        /// <summary>
        ///    Creates a new model instance.
        /// </summary>
        protected override TimelineWidgetModel CreateModel()
        {
            // _currentPerspective is passed as it is and may be null; the model-storage branch of
            // Index instead substitutes Default.
            return new TimelineWidgetModel(TimelineWidgetInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region Actions.Index

        /// <summary>
        /// The three arguments are kept in fields because they are used later, when InitializeModel
        /// calls back into ProcessIndexBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string pPI, string dossierUniqueIdentifier, bool? isBuyerSide)
        {
	        _indexPPI = pPI;
	        _indexDossierUniqueIdentifier = dossierUniqueIdentifier;
	        _indexIsBuyerSide = isBuyerSide;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new TimelineWidgetModel(TimelineWidgetInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : TimelineWidgetPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
		        UpdateCurrentContextUrl();
            }

            // The model is built only when none exists yet, and the perspective falls back to
            // Default first so that model creation has a value.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = TimelineWidgetPerspectiveEnum.Default;
                InitializeModel(true, ProcessIndexBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Timeline"));
            }

            // EmptyResult is what an Ajax request gets when credits are insufficient or the
            // before-action meta action fails; only non-Ajax requests get the rendered view with
            // the message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("TimelineWidget.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index") == true)
                {
                    // The after-action meta action runs after IndexInternal returns, and the view
                    // is credited only when IsActionSuccesful reports success, so a failed action
                    // does not use up a credit.
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
						CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".TimelineWidget.Index"), "TimelineWidget", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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

        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before the elements are built because the script element and the
            // link's arguments read model values when they are created.
            InitModel();
            // When InitModel has started a redirect, an empty result is returned and no elements
            // are built.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            // AvoidInitializingElements lets a caller skip building elements and view actions
            // while still getting the view result.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
	        // The raw argument values, nulls included, overwrite the model values.
	        Model.PPI.Value = _indexPPI;
	        Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier;
	        Model.IsBuyerSide.Value = _indexIsBuyerSide;
        }
        #region Index

        /// <summary>
        /// The result starts with "Tendering/TimelineWidget/Index?Perspective=" followed by the
        /// current perspective.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // FEATURE: Link Support
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("Tendering/TimelineWidget/Index");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool hasArguments = false;
		    // For each of PPI, DossierUniqueIdentifier and IsBuyerSide that has a value, "&" and
		    // then "Name=" with that model value is appended, so a model with only PPI set yields
		    // the base link followed by "&PPI=" and the formatted PPI value.
		    if (this.Model.PPI.HasValue)
		    {
			    strBuilder.Append(hasArguments ? '?' : '&');
			    strBuilder.AppendFormat("PPI={0}", this.Model.PPI);
			    hasArguments = false;
		    }
		    if (this.Model.DossierUniqueIdentifier.HasValue)
		    {
			    strBuilder.Append(hasArguments ? '?' : '&');
			    strBuilder.AppendFormat("DossierUniqueIdentifier={0}", this.Model.DossierUniqueIdentifier);
			    hasArguments = false;
		    }
		    if (this.Model.IsBuyerSide.HasValue)
		    {
			    strBuilder.Append(hasArguments ? '?' : '&');
			    strBuilder.AppendFormat("IsBuyerSide={0}", this.Model.IsBuyerSide);
			    hasArguments = false;
		    }
            return strBuilder.ToString();
        }
        #endregion
        #endregion

        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                // A hyperlink is produced only for the Index init action; a null model or any
                // other init action yields null.
                if (Model.InitAction == TimelineWidgetInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }

        protected override string GetPageId()
        {
            string pageId = null;
            
            // With a model, the page id is set only for the Default perspective and is null
            // otherwise; without a model the same id is returned.
            if (this.Model != null)
            {
            
            	
            	{
            
            		if(Model.CurrentPerspective == TimelineWidgetPerspectiveEnum.Default)
            		{
            			pageId = "10005022";
            		}
            	
            	}
            }
            else
            {
            	pageId = "10005022";
            }
            return pageId;
        }

        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, this returns null when there is no model; with a model it returns
            // the package id only for the Default perspective.
            if (this.Model != null)
            {
            
            	{
            
            		if(Model.CurrentPerspective == TimelineWidgetPerspectiveEnum.Default)
            		{
            			packageId = "tendering.10005022";
            		}
            	
            	}
            }
            return packageId;
        }

        #region Actions.ShowHideTimeline

        /// <summary>
        /// As in Index, the arguments are kept in fields until the model-building callback or the
        /// binding properties use them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowHideTimeline(string userRuntimeSettingKey, bool? showTimeline, string pPI, string dossierUniqueIdentifier, bool? isBuyerSide)
        {
	        _showHideTimelineUserRuntimeSettingKey = userRuntimeSettingKey;
	        _showHideTimelineShowTimeline = showTimeline;
	        _showHideTimelinePPI = pPI;
	        _showHideTimelineDossierUniqueIdentifier = dossierUniqueIdentifier;
	        _showHideTimelineIsBuyerSide = isBuyerSide;
            if (ModelStorageEnabled)
            {
                ProcessShowHideTimelineBoundArguments();
		        UpdateCurrentContextUrl();
            }

            // The model is built with false as the first InitializeModel argument, whereas Index
            // passes true, and Index's perspective fallback is not repeated here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, ProcessShowHideTimelineBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Timeline"));
            }

            ActionResult result = new EmptyResult();
            // The credit check, the meta actions and the error handling follow the same pattern as
            // Index, with "ShowHideTimeline" as the action key.
            if (HasCreditsToPerformAction("TimelineWidget.ShowHideTimeline"))
            {
                if (ExecuteBeforeActionMetaAction("ShowHideTimeline") == true)
                {
                    result = ShowHideTimelineInternal();
                    ExecuteAfterActionMetaAction("ShowHideTimeline");
                    if (IsActionSuccesful())
                    {
						CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".TimelineWidget.ShowHideTimeline"), "TimelineWidget", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowHideTimeline");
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

        protected virtual ActionResult ShowHideTimelineInternal()
        {
            // Unlike IndexInternal, this neither calls InitModel nor checks for a redirect; it
            // builds the elements from the current model and renders the full view.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessShowHideTimelineBoundArguments()
        {
	        // The user runtime setting key and the showTimeline flag are not written to the model
	        // here; only the dossier-related values are.
	        Model.PPI.Value = _showHideTimelinePPI;
	        Model.DossierUniqueIdentifier.Value = _showHideTimelineDossierUniqueIdentifier;
	        Model.IsBuyerSide.Value = _showHideTimelineIsBuyerSide;
        }
        #region ShowHideTimeline

        #endregion
        #endregion

        #region Model Initialization
        /// <summary>
        ///  Initializes the model.
        /// </summary>
        /// <remarks>
        ///  In the default case, while the InitModel() call will be empty, this method has got
        ///  the mechanisms for obtaining values from the session model, if it's specified, and
        ///  validates whether the current values of the model differs from the ones present in
        ///  the session model, if exists one. If that condition happens, the model will be reloaded.
        ///  
        /// </remarks>
        /// 
        /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.InitModel">MVCControllerBase.InitModel()</seealso>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // the values it already holds.
            if (!AvoidCallingInitTransaction)
            {
                InitTimelineWidgetModelResponseMessage resp = null;

                //ROLE: Initializing model
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {

                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds the init action name before the call.
                    InitTimelineWidgetModelRequestMessage req = new InitTimelineWidgetModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = tenderingServiceClient.InitTimelineWidgetModel(req);
                }


                // The response is used after the service client has been disposed by the using
                // block; FillModel copies its values into the model, and the page name is then set
                // from the screen label.
                FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Timeline"));
            }
        }

        /// <summary>
        ///  Fills the page model with values resulting from the ws call.
        /// </summary>

        protected virtual void FillModel(InitTimelineWidgetModelResponseMessage resp)
        {
			// Each response value is copied only when it is non-null and is also stored as the
			// original value, so a null field leaves whatever the model already holds, such as a
			// value copied from the action's arguments.
			if (resp.TimelineScript != null)
			{
		        Model.TimelineScript.Value = resp.TimelineScript;
		        Model.TimelineScript.OriginalValue = Model.TimelineScript.Value;
			}
			if (resp.UserRuntimeSetting != null)
			{
		        Model.UserRuntimeSetting.Value = resp.UserRuntimeSetting;
		        Model.UserRuntimeSetting.OriginalValue = Model.UserRuntimeSetting.Value;
			}
			if (resp.PPI != null)
			{
		        Model.PPI.Value = resp.PPI;
		        Model.PPI.OriginalValue = Model.PPI.Value;
			}
			if (resp.DossierUniqueIdentifier != null)
			{
		        Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
		        Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
			}
            if (resp.IsBuyerSide != null)
            {
                Model.IsBuyerSide.Value = resp.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
			}
			if (resp.IsShowingTimeline != null)
			{
		        Model.IsShowingTimeline.Value = resp.IsShowingTimeline;
		        Model.IsShowingTimeline.OriginalValue = Model.IsShowingTimeline.Value;
			}
       			
       	    // OnAfterFillModel runs after every field has been copied, so an override sees the
       	    // complete model.
       	    OnAfterFillModel();
	    }

        /// <summary>
        ///  Fills the request structure for the Init method.
        /// </summary>

        protected virtual void FillInitModelRequestMessage(InitTimelineWidgetModelRequestMessage req)
        {
            // The init action name is set only for the Index init action; for any other value the
            // request keeps what its constructor gave it.
            if (Model.InitAction == TimelineWidgetInitActionEnum.Index)
            {
                req.ControllerInitActionName = TimelineWidgetInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
}
