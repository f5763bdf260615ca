/*
 * Builds and serves a tendering "Events" summary widget: the Index action stores its four query
 * arguments, fills a WidgetEventsModel from the tendering service's InitWidgetEventsModel call,
 * and renders the WidgetEvents view. The view is a tree of view elements: a container div holds a
 * summary widget, which holds a padding div with a "no events" message span and a repeater whose
 * rows show each event's label, a user/company span, a line break and a read-only effective date.
 * Each Initialize method reuses its cached field if set, or builds the element and attaches its
 * children, so a parent must exist before its children are built and CleanElements forces a
 * rebuild. Hyperlink, page and package ids are derived from the model's init action and
 * perspective.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Transactions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Trace;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using AlneDex.CommonBusiness.Services.Contracts.Entity;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Messages;
using AlneDex.CommonBusiness.Services.Contracts.Financial;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// WidgetEventsControllerGenerated provides core and common logic for WidgetEventsController
    /// </summary>
    public abstract class WidgetEventsControllerGenerated : BusinessLineControllerBase<WidgetEventsModel>
    {
        

        #region Controller and View properties

        /// <summary>
        /// Area name, shared by the AreaName property and the SeeMore redirect trigger, so the
        /// WallFlow target is resolved in the same area.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetEvents";
        private const string VIEW_NAME = "WidgetEvents";

        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get { return WidgetEventsControllerGenerated.AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return WidgetEventsControllerGenerated.CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return WidgetEventsControllerGenerated.VIEW_NAME; }
        }

        /// <summary>
        /// Also the prefix of the resource keys given to the summary widget, the no-events span and
        /// the date box, and the key passed when the page name is looked up in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.WidgetEvents"; }
        }

        /// <summary>
        /// Perspective handed to CreateModel as is; Index substitutes Full when it is null.
        /// </summary>
        private System.Nullable<WidgetEventsPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Index arguments are kept here between the Index action and the later steps that read
        /// them: ProcessIndexBoundArguments copies them into the model and
        /// FillInitModelRequestMessage copies them into the service request.
        /// </summary>
        private string _indexPPIUniqueIdentifier;
        private string _indexDossierUniqueIdentifier;
        private bool? _indexIsBuyerSide;
        private string _indexSelectedRequestUniqueIdentifier;

        #endregion

        #region BreadCrumb

        /// <summary>
        /// Created lazily and left empty, so the breadcrumb gets an empty list instead of null and
        /// the same instance on every call.
        /// </summary>
        private List<String> availableScreenCodes;

        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            
            }
            return availableScreenCodes;
        }

        #endregion

        #region ViewElements

        /// <summary>
        /// Cached view elements of the fixed part of the tree; a non-null field means that element
        /// is already built, and CleanElements resets all five so the next InitializeElements
        /// builds them again.
        /// </summary>
        protected MVCViewDiv _divWidgetEventsContainer;
        protected MVCViewSummaryWidget _divWidgetEventsContainerSumEvents;
        protected MVCViewDiv _divWidgetEventsContainerSumEventsDivPadding;
        protected MVCViewSpan _spnNoEventsGen;
        protected MVCViewRepeater _divWidgetEventsContainerSumEventsDivPaddingRptEvents;


        protected override Boolean DisableAccessValidation()
        {
            return true;
        }
        #endregion

        #region Initialize Elements

        
        /// <summary>
        /// Root of the tree. The field is assigned before its child is built because the child
        /// takes this field as its ParentElement; calling the child initializer first would leave
        /// that parent null.
        /// </summary>
        public virtual void InitializeWidgetEventsContainerElement()
        {
            if (_divWidgetEventsContainer == null)
            {
                _divWidgetEventsContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWidgetEventsContainer"
                };
                _divWidgetEventsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeWidgetEventsContainerEventsElement();
                _divWidgetEventsContainer.ChildElements.Add(_divWidgetEventsContainerSumEvents);
                

                // The root is published both in ViewData under its element id and through
                // AddViewElementInstance under a shorter key, so the view can reach it either way.
                ViewData["divWidgetEventsContainer"] = _divWidgetEventsContainer;
                AddViewElementInstance("WidgetEventsContainer", _divWidgetEventsContainer);
            }
        }
        
        /// <summary>
        /// Builds the summary widget that frames the events list, titled "Events", without the
        /// elevator and opening its content downward. Its SeeMore action redirects to the WallFlow
        /// controller's View action. The redirect arguments are taken from Model's dossier,
        /// selected request and buyer-side wrappers when this runs, so Model must already be set.
        /// </summary>
        public virtual void InitializeWidgetEventsContainerEventsElement()
        {
            if (_divWidgetEventsContainerSumEvents == null)
            {
                _divWidgetEventsContainerSumEvents = new MVCViewSummaryWidget("BusinessLine.Tendering.WidgetEvents.divWidgetEventsContainer_sumEvents")
                {
                    Controller = this,
                    Id = "divWidgetEventsContainer_sumEvents",
                    ParentElement = _divWidgetEventsContainer,
                    HelpText = new  StringValueWrapper("Events"), 
                    Title = new  StringValueWrapper("Events")
                };
                _divWidgetEventsContainerSumEvents.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _divWidgetEventsContainerSumEvents.WidgetTitle = new StringValueWrapper("Events");
                _divWidgetEventsContainerSumEvents.UseElevator = BooleanValueWrapper.FALSE;
                _divWidgetEventsContainerSumEvents.ShowTitle = BooleanValueWrapper.TRUE;_divWidgetEventsContainerSumEvents.OpenContentPosition = SummaryWidgetOpenContentPosition.DOWN;
                _divWidgetEventsContainerSumEvents.SeeMore.OnClick.Add(
                            new MVCViewElementRedirectToActionTrigger()
                            {    Controller = this,
                                 AreaName = WidgetEventsControllerGenerated.AREA_NAME,
                                 ControllerName = "WallFlow",
                                 ActionName = "View",
                                 ReleaseName = "BusinessLine",Arguments = new MVCViewArgumentCollection(new[]{    new MVCViewArgument(){Name = "docUniqueIdentifier", Value = Model.DossierUniqueIdentifier},    new MVCViewArgument(){Name = "requestUniqueIdentifier", Value = Model.SelectedRequestUniqueIdentifier},    new MVCViewArgument(){Name = "isBuyerSide", Value = Model.IsBuyerSide}})
                            } 
                        );
                // Gives the base class the service action key that matches the SeeMore trigger's
                // controller and action, together with the SeeMore element it applies to.
                GetServiceActionConfiguration(new List<string>(){ "WallFlow.View"}, _divWidgetEventsContainerSumEvents.SeeMore);

                // The padding div is attached as the widget's only child; it is built after the
                // widget field is assigned so its ParentElement points at the widget.
                InitializeWidgetEventsContainerEventsPaddingElement();
                _divWidgetEventsContainerSumEvents.ChildElements.Add(_divWidgetEventsContainerSumEventsDivPadding);
                
            }
        }
        
        /// <summary>
        /// Holds the two alternative contents of the widget: the no-events message first, then the
        /// repeater. Both are always added; which one shows is decided by their own visibility
        /// rules and data.
        /// </summary>
        public virtual void InitializeWidgetEventsContainerEventsPaddingElement()
        {
            if (_divWidgetEventsContainerSumEventsDivPadding == null)
            {
                _divWidgetEventsContainerSumEventsDivPadding = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWidgetEventsContainer_sumEvents_divPadding",
                    ParentElement = _divWidgetEventsContainerSumEvents
                };
                _divWidgetEventsContainerSumEventsDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNoEventsGenElement();
                _divWidgetEventsContainerSumEventsDivPadding.ChildElements.Add(_spnNoEventsGen);
                
                InitializeWidgetEventsContainerEventsPaddingEventsElement();
                _divWidgetEventsContainerSumEventsDivPadding.ChildElements.Add(_divWidgetEventsContainerSumEventsDivPaddingRptEvents);
                
            }
        }
        
        /// <summary>
        /// The message span's visibility is a delegate, so it is evaluated when the view reads it,
        /// against the model state at that time, not when the span is built.
        /// </summary>
        public virtual void InitializeNoEventsGenElement()
        {
            if (_spnNoEventsGen == null)
            {
                _spnNoEventsGen = new MVCViewSpan("BusinessLine.Tendering.WidgetEvents.spnNoEventsGen")
                {
                    Controller = this,
                    Id = "spnNoEventsGen",
                    CssClass = "SummaryWidgetNoElementsMessage PaddingTable",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                    {
                        // Shown when EventsGrid holds no value or holds a value with zero child
                        // nodes; for example, a grid with three child nodes hides the message,
                        // while an empty or unset grid shows it.
                        return !Model.EventsGrid.HasValue
                                || Model.EventsGrid.Value.ChildNodesCount == 0
                        ? (Boolean?)true
                        : (Boolean?)false;
                    }),
                    ParentElement = _divWidgetEventsContainerSumEventsDivPadding, 
                    HelpText = new  StringValueWrapper("You do not have any event"), 
                    Title = new  StringValueWrapper("You do not have any event"),Text = new StringValueWrapper("You do not have any event")
                };
            	
                // When the text is a format wrapper, each of its placeholder values is written
                // into a data-sentencevalues attribute as an object with an empty Value and a
                // Label; a placeholder without a value gets an empty Label. The same block appears
                // in the other span initializers.
                if (_spnNoEventsGen.Text is StringFormatValueWrapper)
                {
                    List<Object> placeholderValues = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnNoEventsGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        placeholderValues.Add(
                                new
                                {
                                    Value = "",
                                    Label = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                                }
                            );
                    }
                    _spnNoEventsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the repeater bound to Model.EventsGrid. ValueNode is a lambda and is read later,
        /// but the element creator receives Model.EventsGrid as it stands now, so the model must be
        /// filled before this runs.
        /// </summary>
        public virtual void InitializeWidgetEventsContainerEventsPaddingEventsElement()
        {
            if (_divWidgetEventsContainerSumEventsDivPaddingRptEvents == null)
            {
                _divWidgetEventsContainerSumEventsDivPaddingRptEvents = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "divWidgetEventsContainer_sumEvents_divPadding_rptEvents",
                    ValueNode = () => Model.EventsGrid,
                    ParentElement = _divWidgetEventsContainerSumEventsDivPadding
                };
                _divWidgetEventsContainerSumEventsDivPaddingRptEvents.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<BusinessEventModelValueNode, BusinessEventModel>(Model.EventsGrid,
                    new MVCViewRepeaterElementCreator<BusinessEventModelValueNode>( 
                        (rowIdxEvents, item) =>
                        {
                            // Each row gets one repeater element with a single item whose only
                            // content is the row's div; rowIdxEvents is passed on so that every id
                            // in the row is unique.
                            var element = new MVCViewRepeaterElement(_divWidgetEventsContainerSumEventsDivPaddingRptEvents, rowIdxEvents) { Controller = this};
                            var elementItem = new MVCViewRepeaterElementItem(element) { ParentElement = element }; element.Items.Add(elementItem);
                            
                            MVCViewDiv repeaterElementsElement = InitializeWidgetEventsContainerEventsPaddingEventsElementsElementsDivElement(elementItem, item, rowIdxEvents) ;
                            elementItem.Elements.Add(repeaterElementsElement);
				            

                            return element;
                        }
                     ));
                
                // Only an existing, enabled grid gets a node identifier, named exactly like the
                // repeater's Id so the model node and the view element share one name.
                if (Model.EventsGrid != null && Model.EventsGrid.IsEnabled)
                {
                    MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.EventsGrid);
                    mvcViewElementNodeIdentifier.Name = "divWidgetEventsContainer_sumEvents_divPadding_rptEvents";
                    Model.EventsGrid.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }
        
		
        /// <summary>
        /// Builds one row's container div from four children in fixed order: label, user/company
        /// span, line break, effective date. Ids end in the row index, so row 2 gives the suffix
        /// "_2".
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetEventsContainerEventsPaddingEventsElementsElementsDivElement(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            

            MVCViewDiv divEventsElement = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divWidgetEventsContainer_sumEvents_divPadding_rptEvents_rpteElements_divElementsDiv_{0}", rowIdxEvents),
                CssClass = "WidgetContainerPadding",
                ParentElement = parent
            };
            divEventsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewSpan eventLabelElement = InitializeEventLabelElement(divEventsElement, item, rowIdxEvents);
            divEventsElement.ChildElements.Add(eventLabelElement);
            
            MVCViewSpan eventsUserCompanyElement = InitializeEventsUserCompanyElement(divEventsElement, item, rowIdxEvents);
            divEventsElement.ChildElements.Add(eventsUserCompanyElement);
            
            MVCViewBreakline widgetEventsContainerEventsPaddingEventsElementsElementsDivBreakline2Element = InitializeWidgetEventsContainerEventsPaddingEventsElementsElementsDivBreakline2Element(divEventsElement, item, rowIdxEvents);
            divEventsElement.ChildElements.Add(widgetEventsContainerEventsPaddingEventsElementsElementsDivBreakline2Element);
            
            MVCViewDateTimeBox effectiveDateElement = InitializeEffectiveDateElement(divEventsElement, item, rowIdxEvents);
            divEventsElement.ChildElements.Add(effectiveDateElement);
            

            return divEventsElement;
        }
        
		
        /// <summary>
        /// The label span shows the event's own Label wrapper, so its text is the model value, not
        /// a resource string. When the row has no value or the label has none, Text is set to null.
        /// The ValueNode lambda reads item.Value.Label later, when it is evaluated.
        /// </summary>
        public virtual MVCViewSpan InitializeEventLabelElement(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            

            MVCViewSpan spnEventLabel = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnEventLabel_{0}", rowIdxEvents),
                ValueNode = () => item.Value.Label,
                CssClass = "WidgetSpanWrap Bold",
                ParentElement = parent
            };
            spnEventLabel.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
            if (spnEventLabel.Text is StringFormatValueWrapper)
            {
                List<Object> placeholderValues = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = spnEventLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> valueWrapper in stringFormatValueWrapper.Values)
                {
                    placeholderValues.Add(
                            new
                            {
                                Value = "",
                                Label = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                            }
                        );
                }
                spnEventLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValues);
            }
			// As with the repeater, an enabled label node is named after its element id, for
			// example "spnEventLabel_0" for the first row.
			if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled)
            {
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Label);
                mvcViewElementNodeIdentifier.Name = string.Format("spnEventLabel_{0}", rowIdxEvents);
                item.Value.Label.NodeId = mvcViewElementNodeIdentifier;
            }
            
            

           return spnEventLabel;
        }
        
		
        /// <summary>
        /// A span with the "Blue1" style, attached to every row. Nothing in this method assigns its
        /// Text or ValueNode, so any content comes from the span's defaults or from an override.
        /// </summary>
        public virtual MVCViewSpan InitializeEventsUserCompanyElement(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            

            MVCViewSpan spnEventsUserCompany = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnEventsUserCompany_{0}", rowIdxEvents),
                CssClass = "Blue1",
                ParentElement = parent
            };
            if (spnEventsUserCompany.Text is StringFormatValueWrapper)
            {
                List<Object> placeholderValues = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = spnEventsUserCompany.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> valueWrapper in stringFormatValueWrapper.Values)
                {
                    placeholderValues.Add(
                            new
                            {
                                Value = "",
                                Label = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                            }
                        );
                }
                spnEventsUserCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValues);
            }

           return spnEventsUserCompany;
        }
        
		
        /// <summary>
        /// Carries only an id built from the row div's id plus "_brkBreakline2"; the item argument
        /// is not read.
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetEventsContainerEventsPaddingEventsElementsElementsDivBreakline2Element(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            

            MVCViewBreakline brkBreakline2 = new MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("divWidgetEventsContainer_sumEvents_divPadding_rptEvents_rpteElements_divElementsDiv_{0}_brkBreakline2", rowIdxEvents),
                ParentElement = parent
            };

           return brkBreakline2;
        }
        
		
        /// <summary>
        /// Builds a disabled date box for the event's effective date in year-month-day pattern. It
        /// is bound through both a ValueNode lambda, read later, and a Value taken from
        /// item.Value.EffectiveDate at once.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEffectiveDateElement(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            StringValueWrapper hyperlinkTarget = new  StringValueWrapper("");

            MVCViewDateTimeBox dtmbEffectiveDate = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetEvents.dtmbEffectiveDate@")
            {
                Controller = this,
                Id = string.Format("dtmbEffectiveDate_{0}", rowIdxEvents),
                Name = string.Format("dtmbEffectiveDate_{0}", rowIdxEvents),
                ValueNode = () => item.Value.EffectiveDate,
                CssClass = "ws_rc_date",
                IsEnabled = false,
                ParentElement = parent, 
                HelpText = new  StringValueWrapper(""), 
                Title = new  StringValueWrapper(""),Value = item.Value.EffectiveDate,Pattern = MVCViewDateBox.DatePattern.YearMonthDay
            };
            // The working-hours flag comes from the base class's ValidateWorkingHours, given this
            // box and the "item_EffectiveDate" key, and is wrapped as a fixed boolean when the box
            // is built.
            dtmbEffectiveDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbEffectiveDate, "item_EffectiveDate"));
            if (item.HasValue && item.Value.EffectiveDate != null && item.Value.EffectiveDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EffectiveDate);
                // Unlike the label, the node name adds a "_txt" segment to the date box's id, so
                // for row 1 it is "dtmbEffectiveDate_txt_1", not the element Id
                // "dtmbEffectiveDate_1".
                mvcViewElementNodeIdentifier.Name = string.Format("dtmbEffectiveDate_txt_{0}", rowIdxEvents);
                item.Value.EffectiveDate.NodeId = mvcViewElementNodeIdentifier;
            }
            
            

           return dtmbEffectiveDate;
        }
        
		
        /// <summary>
        /// InitializeElements is in charge of building all elements of this controller
        /// Elements might or not be actually rendered on view depending on the
        /// exceptionMessages from the model and their machine states
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements come first, then the events tree, then the OnAfterInitializeElements
            // hook, so overrides of the hook can read or change the fully built tree.
            base.InitializeElements();
            InitializeWidgetEventsContainerElement();
            OnAfterInitializeElements();
        }

        #endregion

        #region  Internal Logic


        /// <summary>
        /// Reads the model's current perspective and returns null; no branch of this class sets a
        /// perspective-specific placeholder value, help text or tooltip.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> result = null;
            WidgetEventsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return result;
        }

        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> result = null;
            WidgetEventsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return result;
        }

        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> result = null;
            WidgetEventsPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            
            return result;
        }

        /// <summary>
        /// Clearing every cached field makes each Initialize method build its element again on its
        /// next call. The repeater rows are not cached in fields, so they are rebuilt whenever the
        /// repeater is.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetEventsContainer = null;
            _divWidgetEventsContainerSumEvents = null;
            _divWidgetEventsContainerSumEventsDivPadding = null;
            _spnNoEventsGen = null;
            _divWidgetEventsContainerSumEventsDivPaddingRptEvents = null;
        }

        #endregion

        #region Model Initialization and Validation

        /// <summary>
        /// SetModelDefaultValues is in charge of assigning additional default values that cannot be set for a new model
        /// Default values are needed for work in progress or invalid elements
        /// Actual values within the model will override default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// InitializeModelAttributes is in charge of building all model attributes of this controller
        /// Attributes are available in pair next to their value within the model
        /// Attributes will override existing attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }

        #endregion

        #region Request Actions

        /// <summary>
        /// Model factory for the base class; unlike Index, it passes _currentPerspective without
        /// substituting Full.
        /// </summary>
        protected override WidgetEventsModel CreateModel()
        {
            return new WidgetEventsModel(WidgetEventsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Handles GET requests. All four arguments may be missing. The order is fixed: store the
        /// arguments, build and seed the model when model storage is enabled, then run the
        /// before-action meta action. The body runs only if that meta action allows it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string pPIUniqueIdentifier, string dossierUniqueIdentifier, bool? isBuyerSide, string selectedRequestUniqueIdentifier)
        {
            // The arguments must be stored before any model step, since ProcessIndexBoundArguments
            // and FillInitModelRequestMessage read these fields, not the method parameters.
            _indexPPIUniqueIdentifier = pPIUniqueIdentifier;_indexDossierUniqueIdentifier = dossierUniqueIdentifier;_indexIsBuyerSide = isBuyerSide;_indexSelectedRequestUniqueIdentifier = selectedRequestUniqueIdentifier;
            
            if(ModelStorageEnabled) 
            {
                BeforeModelInstanciation();
                // A null perspective falls back to Full, the only perspective for which GetPageId
                // and GetPackageId return an id.
                Model = new WidgetEventsModel(WidgetEventsInitActionEnum.Index, _currentPerspective ?? WidgetEventsPerspectiveEnum.Full);
                AfterModelInstanciation();

                // Attributes are initialized before the bound arguments are copied in and before
                // the defaults are applied, so defaults run against a model that already holds the
                // request arguments.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();

                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (this.ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();
                this.ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                // When the before-action check fails, a message is recorded. A normal request
                // still gets the view built from the current model; an AJAX request gets the
                // EmptyResult.
                AddExecuteBeforeActionFailedMessage("Index");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result =  View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the model and renders the view. If the model initialization starts a redirect, an
        /// empty result is returned so no view is rendered over the redirect.
        /// AvoidInitializingElements lets a caller skip building the element tree and view actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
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

            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
            // Sets only Value on each wrapper, not OriginalValue. FillModel later overwrites both
            // for any field the service response returns non-null.
            Model.PPIUniqueIdentifier.Value = _indexPPIUniqueIdentifier; Model.DossierUniqueIdentifier.Value = _indexDossierUniqueIdentifier; Model.IsBuyerSide.Value = _indexIsBuyerSide; Model.SelectedRequestUniqueIdentifier.Value = _indexSelectedRequestUniqueIdentifier; 
		}

        #endregion

        #region hyperlinks
        
        /// <summary>
        /// Builds a relative link back to this action: the path, then "?Perspective=" and the
        /// model's perspective, then one pair for each identifier that has a value. needJoin stays
        /// false, so each added pair starts with '&amp;'. For example, with only the dossier set,
        /// the link is the Perspective part followed by "&amp;DossierUniqueIdentifier=" and that
        /// wrapper's formatted value.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/WidgetEvents/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            bool needJoin = false;
            if (Model.PPIUniqueIdentifier.HasValue)
            {
                sb.Append(needJoin ? '?' : '&');
                sb.AppendFormat("PPIUniqueIdentifier={0}", Model.PPIUniqueIdentifier);
                needJoin = false;
            }
            if (Model.DossierUniqueIdentifier.HasValue)
            {
                sb.Append(needJoin ? '?' : '&');
                sb.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
                needJoin = false;
            }
            if (Model.IsBuyerSide.HasValue)
            {
                sb.Append(needJoin ? '?' : '&');
                sb.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
                needJoin = false;
            }
            if (Model.SelectedRequestUniqueIdentifier.HasValue)
            {
                sb.Append(needJoin ? '?' : '&');
                sb.AppendFormat("SelectedRequestUniqueIdentifier={0}", Model.SelectedRequestUniqueIdentifier);
                needJoin = false;
            }

            return sb.ToString();
        }
        
        /// <summary>
        /// Only the Index init action yields a link; a null model or any other init action returns
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case WidgetEventsInitActionEnum.Index:
                        result = GetIndexHyperLink();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// A null model and the Full perspective both give the same page id; a model with any other
        /// perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case WidgetEventsPerspectiveEnum.Full:
                        pageId = "10005545";
                        break;
                }
            }
            else
            {
                pageId = "10005545";
            }
            
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model gives a null package id; only the Full perspective
        /// returns one.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case WidgetEventsPerspectiveEnum.Full:
                        packageId = "tendering.10005545";
                        break;   
                }
            }
            return packageId;
        }

        #endregion


        #region Model Initialization

        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, sends one InitWidgetEventsModel request built
        /// from the current user context and the stored Index arguments. The client is disposed as
        /// soon as the response arrives, before the model is filled. If the call throws, the model
        /// is left unfilled.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!AvoidCallingInitTransaction)
            {
                InitWidgetEventsModelResponseMessage resp;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitWidgetEventsModelRequestMessage req = new InitWidgetEventsModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    
                    resp = client.InitWidgetEventsModel(req);
                }

                FillModel(resp);
                
                // The page name is looked up by screen code, with "Events Widget" passed as the
                // sentence text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Events Widget"));
            }
        }

        /// <summary>
        /// Copies each response field into the model only when it is non-null, so a missing field
        /// keeps what ProcessIndexBoundArguments or the defaults put there. Value and OriginalValue
        /// are set equal, which marks each filled field as unchanged. OnAfterFillModel runs last,
        /// after every field has been copied.
        /// </summary>
        protected virtual void FillModel(InitWidgetEventsModelResponseMessage resp)
        {
            if(resp.DossierUniqueIdentifier != null)
            {
                Model.DossierUniqueIdentifier.Value = resp.DossierUniqueIdentifier;
                Model.DossierUniqueIdentifier.OriginalValue = Model.DossierUniqueIdentifier.Value;
            }
            if(resp.PPIUniqueIdentifier != null)
            {
                Model.PPIUniqueIdentifier.Value = resp.PPIUniqueIdentifier;
                Model.PPIUniqueIdentifier.OriginalValue = Model.PPIUniqueIdentifier.Value;
            }
            // An empty event list is treated like a missing one and leaves the grid untouched;
            // when the grid then has no value or no child nodes, the no-events span is the one
            // that shows. A list of, say, four events is merged by EventsModelsAdapter into the
            // existing grid value.
            if (resp.EventsGrid != null && resp.EventsGrid.Count > 0)
            {
                Model.EventsGrid.Value = EventsModelsAdapter.Transform(Model.EventsGrid.Value, resp.EventsGrid);
                Model.EventsGrid.OriginalValue = Model.EventsGrid.Value;
            }
            if(resp.IsBuyerSide != null)
            {
                Model.IsBuyerSide.Value = resp.IsBuyerSide;
                Model.IsBuyerSide.OriginalValue = Model.IsBuyerSide.Value;
            }
            if(resp.SelectedRequestUniqueIdentifier != null)
            {
                Model.SelectedRequestUniqueIdentifier.Value = resp.SelectedRequestUniqueIdentifier;
                Model.SelectedRequestUniqueIdentifier.OriginalValue = Model.SelectedRequestUniqueIdentifier.Value;
            }

            OnAfterFillModel();
        }

        /// <summary>
        /// Only the Index init action fills the request; any other init action sends it with none
        /// of these fields set.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetEventsModelRequestMessage req)
        {
            if (Model.InitAction == WidgetEventsInitActionEnum.Index)
	        {
                // isBuyerSide is read through Nullable.Value, so an Index request without that
                // argument throws InvalidOperationException here, before the service is called.
                // The other three fields are passed through even when null.
                req.PPIUniqueIdentifier = _indexPPIUniqueIdentifier; req.DossierUniqueIdentifier = _indexDossierUniqueIdentifier; req.IsBuyerSide = _indexIsBuyerSide.Value; req.SelectedRequestUniqueIdentifier = _indexSelectedRequestUniqueIdentifier; 
                req.ControllerInitActionName = WidgetEventsInitActionEnum.Index.ToString();
	        }
        }

        #endregion

    }
}
