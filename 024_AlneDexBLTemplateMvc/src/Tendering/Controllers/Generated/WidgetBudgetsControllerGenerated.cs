/*
 * Builds and serves a small budgets widget for the Tendering area. Its POST actions load a
 * WidgetBudgetsModel from the tendering service, assemble a tree of view elements and render the
 * shared view. Index stores its two identifiers in fields, and FillInitModelRequestMessage copies
 * them into the service request during InitModelInternal; FillModel then moves the response lists
 * and flags into the model. InitializeElements builds the element tree top-down from the
 * container, each initializer creating its element once and linking it to an already built parent,
 * while visibility rules are delegates evaluated against the model when read. Every attributed
 * action except the grid ordering one runs through the same credit check and before/after
 * meta-action steps before its internal method.
 */
using System;
using System.Text;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Compilation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract controller over WidgetBudgetsModel; most initializers, internal actions and hooks
    /// are virtual, so a subclass can replace single steps without touching the flow around them.
    /// </summary>
    public abstract class WidgetBudgetsControllerGenerated : BusinessLineControllerBase<WidgetBudgetsModel>
    {
        /// <summary>
        /// Area used by the Ajax triggers of the create button and the see-more link, and returned
        /// by AreaName.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "WidgetBudgets";

        private const string VIEW_NAME = "WidgetBudgets";

        /// <summary>
        /// Perspective handed to CreateModel and read when Index rebuilds the model; it starts as
        /// null, which Index turns into enum value 0.
        /// </summary>
        private WidgetBudgetsPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// The element fields below stay null until their Initialize method builds them, and
        /// CleanElements resets them together so the next build starts from scratch.
        /// </summary>
        protected MVCViewDiv _divWidgetBudgetsContainer;

        protected MVCViewDiv _divWidgetBudgetsHeader;

        protected MVCViewDiv _divWidgetBudgetsHeaderDiv;

        protected MVCViewDiv _divActionsContextMenuDiv;

        protected MVCViewContextMenu _cmActionsContextMenu;

        protected MVCViewButton _btnCreateBudget;

        protected MVCViewSpan _spnWidgetBudgetsNoItemsHeaderSpan;

        protected MVCViewSpan _spnWidgetBudgetsHeaderSpan;

        protected MVCViewDiv _divWidgetBudgetsNoResultsDiv;

        protected MVCViewSpan _spnWidgetBudgetsNoResultsSpan;

        protected MVCViewGrid _grdMyBudgetsGrid;

        protected MVCViewLink _lnkSeeMoreLink;

        /// <summary>
        /// Set only by Index and held until FillInitModelRequestMessage copies them into the
        /// service request.
        /// </summary>
        private string _indexDocUniqueIdentifier;

        private string _indexContractNoticeUniqueIdentifier;

        /// <summary>
        /// Filled by Refresh and exposed through RefreshSuccessMessage.
        /// </summary>
        private string _refreshSuccessMessage = null;

        /// <summary>
        /// Fixed release name; the credit calls in every action pass the same 'BusinessLine' text.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code also prefixes the credited action names, e.g. the Index success path
        /// credits 'BusinessLine.Tendering.WidgetBudgets.WidgetBudgets.Index'.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.WidgetBudgets";
            }
        }

        /// <summary>
        /// Public accessor over the field that Refresh fills, readable while the view of that
        /// request is built.
        /// </summary>
        public string RefreshSuccessMessage
        {
            get
            {
                return _refreshSuccessMessage;
            }
            set
            {
                _refreshSuccessMessage = value;
            }
        }

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes; nothing in this class adds
        /// entries to it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the same list instance on every call and creates it empty the first time, so
        /// entries a caller adds stay for the lifetime of this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the widget tree. It creates the container, then calls the child initializers in
        /// display order (header, no-results box, grid, see-more link), so each child finds the
        /// container already assigned when it sets ParentElement. The null guard makes a second
        /// call a no-op. Only the root is put in ViewData and registered by name; children are
        /// reached through ChildElements.
        /// </summary>
        public virtual void InitializeWidgetBudgetsContainerElement()
        {

            // Initializing element as MVCViewDiv, with properties:
            // Controller=this
            // Id=divWidgetBudgetsContainer

            if ((_divWidgetBudgetsContainer == null))
            {
        _divWidgetBudgetsContainer = new MVCViewDiv {
          Controller = this,
          Id = "divWidgetBudgetsContainer",
        };
                // The collection is created before any of the Add calls below use it.
                _divWidgetBudgetsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Initializing child element _divWidgetBudgetsContainer.(_divWidgetBudgetsHeader)
                InitializeWidgetBudgetsHeaderElement();
                _divWidgetBudgetsContainer.ChildElements.Add(_divWidgetBudgetsHeader);

                // Initializing child element _divWidgetBudgetsContainer.(_divWidgetBudgetsNoResultsDiv)
                InitializeWidgetBudgetsNoResultsDivElement();
                _divWidgetBudgetsContainer.ChildElements.Add(_divWidgetBudgetsNoResultsDiv);

                // Initializing child element _divWidgetBudgetsContainer.(_grdMyBudgetsGrid)
                InitializeMyBudgetsGridElement();
                _divWidgetBudgetsContainer.ChildElements.Add(_grdMyBudgetsGrid);

                // Initializing child element _divWidgetBudgetsContainer.(_lnkSeeMoreLink)
                InitializeSeeMoreLinkElement();
                _divWidgetBudgetsContainer.ChildElements.Add(_lnkSeeMoreLink);

                // The root is published twice, under its element id in ViewData and under the name
                // WidgetBudgetsContainer, and both happen only on the first build inside the
                // guard.
                ViewData["divWidgetBudgetsContainer"] = _divWidgetBudgetsContainer;
                AddViewElementInstance("WidgetBudgetsContainer", _divWidgetBudgetsContainer);
            }
        }

        /// <summary>
        /// Builds the header strip and, through InitializeWidgetBudgetsHeaderDivElement, all header
        /// content. ParentElement reads _divWidgetBudgetsContainer at construction, so calling this
        /// before the container exists leaves the header without a parent.
        /// </summary>
        public virtual void InitializeWidgetBudgetsHeaderElement()
        {

            // Initializing element as MVCViewDiv, with properties:
            // Controller=this
            // Id=divWidgetBudgetsHeader
            // CssClass=WidgetTableHeaderContainer

            if ((_divWidgetBudgetsHeader == null))
            {
        _divWidgetBudgetsHeader = new MVCViewDiv {
          Controller = this,
          Id = "divWidgetBudgetsHeader",
          CssClass = "WidgetTableHeaderContainer",
          ParentElement = _divWidgetBudgetsContainer,
        };
                _divWidgetBudgetsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Initializing child element _divWidgetBudgetsHeader.(_divWidgetBudgetsHeaderDiv)
                InitializeWidgetBudgetsHeaderDivElement();
                _divWidgetBudgetsHeader.ChildElements.Add(_divWidgetBudgetsHeaderDiv);

            }
        }

        /// <summary>
        /// Holds the header's four children in order: the context-menu box, the create button and
        /// two alternative title spans. Their visibility rules never let both titles show: the
        /// no-items title needs the create flag to be false and no rows, the other needs the flag
        /// true or at least one row.
        /// </summary>
        public virtual void InitializeWidgetBudgetsHeaderDivElement()
        {

            // Initializing element as MVCViewDiv, with properties:
            // Controller=this
            // Id=divWidgetBudgetsHeaderDiv

            if ((_divWidgetBudgetsHeaderDiv == null))
            {
        _divWidgetBudgetsHeaderDiv = new MVCViewDiv {
          Controller = this,
          Id = "divWidgetBudgetsHeaderDiv",
          ParentElement = _divWidgetBudgetsHeader,
        };
                _divWidgetBudgetsHeaderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Initializing child element _divWidgetBudgetsHeaderDiv.(_divActionsContextMenuDiv)
                InitializeActionsContextMenuDivElement();
                _divWidgetBudgetsHeaderDiv.ChildElements.Add(_divActionsContextMenuDiv);

                // Initializing child element _divWidgetBudgetsHeaderDiv.(_btnCreateBudget)
                InitializeCreateBudgetElement();
                _divWidgetBudgetsHeaderDiv.ChildElements.Add(_btnCreateBudget);

                // Initializing child element _divWidgetBudgetsHeaderDiv.(_spnWidgetBudgetsNoItemsHeaderSpan)
                InitializeWidgetBudgetsNoItemsHeaderSpanElement();
                _divWidgetBudgetsHeaderDiv.ChildElements.Add(_spnWidgetBudgetsNoItemsHeaderSpan);

                // Initializing child element _divWidgetBudgetsHeaderDiv.(_spnWidgetBudgetsHeaderSpan)
                InitializeWidgetBudgetsHeaderSpanElement();
                _divWidgetBudgetsHeaderDiv.ChildElements.Add(_spnWidgetBudgetsHeaderSpan);

            }
        }

        /// <summary>
        /// Wraps the context menu in a box styled WidgetContextMenu; the menu itself comes from
        /// InitializeActionsContextMenuElement.
        /// </summary>
        public virtual void InitializeActionsContextMenuDivElement()
        {

            // Initializing element as MVCViewDiv, with properties:
            // Controller=this
            // Id=divActionsContextMenuDiv
            // CssClass=WidgetContextMenu

            if ((_divActionsContextMenuDiv == null))
            {
        _divActionsContextMenuDiv = new MVCViewDiv {
          Controller = this,
          Id = "divActionsContextMenuDiv",
          CssClass = "WidgetContextMenu",
          ParentElement = _divWidgetBudgetsHeaderDiv,
        };
                _divActionsContextMenuDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Initializing child element _divActionsContextMenuDiv.(_cmActionsContextMenu)
                InitializeActionsContextMenuElement();
                _divActionsContextMenuDiv.ChildElements.Add(_cmActionsContextMenu);

            }
        }

        /// <summary>
        /// Creates the context menu with only an id and a parent; this class adds no entries to it.
        /// </summary>
        public virtual void InitializeActionsContextMenuElement()
        {

            // Initializing element as MVCViewContextMenu, with properties:
            // Controller=this
            // Id=cmActionsContextMenu

            if ((_cmActionsContextMenu == null))
            {
        _cmActionsContextMenu = new MVCViewContextMenu {
          Controller = this,
          Id = "cmActionsContextMenu",
          ParentElement = _divActionsContextMenuDiv,
        };
            }
        }

        /// <summary>
        /// Creates the create button, whose click posts through Ajax to this controller's
        /// CreateBudget action while blocking the form. One text wrapper serves as text, title and
        /// help text.
        /// </summary>
        public virtual void InitializeCreateBudgetElement()
        {

            // Initializing element as MVCViewButton, with properties:
            // Controller=this
            // Id=btnCreateBudget
            // Text=<CreateBudget> 'Create'
            // CssClass=WidgetCreateButton FloatRight MarginRight5
            // Title=Create
            // HelpText=Create

            if ((_btnCreateBudget == null))
            {
                StringValueWrapper textCreateBudget = new StringValueWrapper("Create");
        // IsEnabled is computed once here, not as a delegate, so it keeps the value
        // IsCreateActionAvailable had at build time. Object.Equals treats a null flag as not equal
        // to true, so a missing flag disables the button. The constructor string is the screen
        // code followed by the element id.
        _btnCreateBudget = new MVCViewButton("BusinessLine.Tendering.WidgetBudgets.btnCreateBudget") {
          Controller = this,
          Id = "btnCreateBudget",
          CssClass = "WidgetCreateButton FloatRight MarginRight5",
          IsEnabled = Object.Equals(Model.IsCreateActionAvailable.Value.Value, true),
          ParentElement = _divWidgetBudgetsHeaderDiv,
          HelpText = textCreateBudget,
          Title = textCreateBudget,
          Text = textCreateBudget,
        };
                // Runs only when Text is a StringFormatValueWrapper: each argument is written into
                // data-sentencevalues as a pair with an empty Key, and an argument without a value
                // becomes an empty string. With two arguments, one holding 'A' and one empty, the
                // attribute holds the serialized form of [{Key:'', value:'A'}, {Key:'',
                // value:''}].
                if ((_btnCreateBudget.Text is StringFormatValueWrapper))
                {
                    // This can go beyond performance optimization
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = (_btnCreateBudget.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                    }
                    _btnCreateBudget.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The existing OnClick collection is appended to, so any trigger already on it is
                // kept and this one runs alongside.
                MVCViewElementTriggerCollection __TriggerCollCreateBudget = _btnCreateBudget.OnClick;
        __TriggerCollCreateBudget.Add(new MVCViewElementCallActionTrigger {
          AreaName = AREA_NAME,
          ControllerName = "WidgetBudgets",
          ActionName = "CreateBudget",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
        });
                // Called with the service action name that matches the trigger's controller and
                // action, together with the button it applies to.
                GetServiceActionConfiguration(new string[] {
                                "WidgetBudgets.CreateBudget"}, _btnCreateBudget);
            }
        }

        /// <summary>
        /// Title used when creation is unavailable and there is nothing to list. It is visible only
        /// when the flag is exactly false and the grid node is missing or has zero children. With
        /// the flag false and 0 rows it shows; with the flag null it stays hidden because
        /// Object.Equals(null, false) is false.
        /// </summary>
        public virtual void InitializeWidgetBudgetsNoItemsHeaderSpanElement()
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnWidgetBudgetsNoItemsHeaderSpan
            // CssClass=WidgetsHeaderSpan Grey_12
            // Text=<WidgetBudgetsHeaderTitleInfo> 'My Budgets'
            // Title=My Budgets
            // HelpText=My Budgets

            if ((_spnWidgetBudgetsNoItemsHeaderSpan == null))
            {
                StringValueWrapper textWidgetBudgetsNoItemsHeaderSpan = new StringValueWrapper("My Budgets");
        _spnWidgetBudgetsNoItemsHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetBudgets.spnWidgetBudgetsNoItemsHeaderSpan") {
          Controller = this,
          Id = "spnWidgetBudgetsNoItemsHeaderSpan",
          CssClass = "WidgetsHeaderSpan Grey_12",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
            (Object.Equals(Model.IsCreateActionAvailable.Value.Value, false) 
                        && (!Model.BudgetListGrid.HasValue || (Model.BudgetListGrid.HasValue && Object.Equals(Model.BudgetListGrid.Value.ChildNodesCount, 0))))),
          ParentElement = _divWidgetBudgetsHeaderDiv,
          HelpText = textWidgetBudgetsNoItemsHeaderSpan,
          Title = textWidgetBudgetsNoItemsHeaderSpan,
          Text = textWidgetBudgetsNoItemsHeaderSpan,
        };
                // Same data-sentencevalues export as for the create button; it applies only if
                // Text is a format wrapper.
                if ((_spnWidgetBudgetsNoItemsHeaderSpan.Text is StringFormatValueWrapper))
                {
                    // This can go beyond performance optimization
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = (_spnWidgetBudgetsNoItemsHeaderSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                    }
                    _spnWidgetBudgetsNoItemsHeaderSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Title for the remaining cases: visible when the create flag is true or the grid has
        /// rows, since !(count &lt; 1) means count &gt;= 1. With the flag false and 3 rows it shows
        /// and the no-items title hides; with the flag null and 0 rows neither title shows.
        /// </summary>
        public virtual void InitializeWidgetBudgetsHeaderSpanElement()
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnWidgetBudgetsHeaderSpan
            // CssClass=WidgetsHeaderSpan
            // Text=<WidgetBudgetsHeaderTitleInfo> 'My Budgets'
            // Title=My Budgets
            // HelpText=My Budgets

            if ((_spnWidgetBudgetsHeaderSpan == null))
            {
                StringValueWrapper textWidgetBudgetsHeaderSpan = new StringValueWrapper("My Budgets");
        _spnWidgetBudgetsHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetBudgets.spnWidgetBudgetsHeaderSpan") {
          Controller = this,
          Id = "spnWidgetBudgetsHeaderSpan",
          CssClass = "WidgetsHeaderSpan",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
            ((Object.Equals(Model.IsCreateActionAvailable.Value.Value, true) 
                        || (Model.BudgetListGrid.HasValue && !(Model.BudgetListGrid.Value.ChildNodesCount < 1))))),
          ParentElement = _divWidgetBudgetsHeaderDiv,
          HelpText = textWidgetBudgetsHeaderSpan,
          Title = textWidgetBudgetsHeaderSpan,
          Text = textWidgetBudgetsHeaderSpan,
        };
                // Same data-sentencevalues export as for the create button.
                if ((_spnWidgetBudgetsHeaderSpan.Text is StringFormatValueWrapper))
                {
                    // This can go beyond performance optimization
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = (_spnWidgetBudgetsHeaderSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                    }
                    _spnWidgetBudgetsHeaderSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Box for the empty-state message; it has no visibility rule of its own, and its inner
        /// span carries the condition.
        /// </summary>
        public virtual void InitializeWidgetBudgetsNoResultsDivElement()
        {

            // Initializing element as MVCViewDiv, with properties:
            // Controller=this
            // Id=divWidgetBudgetsNoResultsDiv
            // CssClass=WorkspaceDetailGridNoResults

            if ((_divWidgetBudgetsNoResultsDiv == null))
            {
        _divWidgetBudgetsNoResultsDiv = new MVCViewDiv {
          Controller = this,
          Id = "divWidgetBudgetsNoResultsDiv",
          CssClass = "WorkspaceDetailGridNoResults",
          ParentElement = _divWidgetBudgetsContainer,
        };
                _divWidgetBudgetsNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Initializing child element _divWidgetBudgetsNoResultsDiv.(_spnWidgetBudgetsNoResultsSpan)
                InitializeWidgetBudgetsNoResultsSpanElement();
                _divWidgetBudgetsNoResultsDiv.ChildElements.Add(_spnWidgetBudgetsNoResultsSpan);

            }
        }

        /// <summary>
        /// Empty-state hint. Both halves of the condition require the create flag to be true, so it
        /// reduces to flag true and (grid missing or grid with zero children). With the flag true
        /// and 0 rows it shows next to the normal title while the grid hides; with the flag false
        /// it never shows, and a null flag compares as not true.
        /// </summary>
        public virtual void InitializeWidgetBudgetsNoResultsSpanElement()
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnWidgetBudgetsNoResultsSpan
            // Text=<FillTheDataSheet> 'Crie consultas de orçamento para esta oportunidade reutilizando o articulado original.'
            // Title=Crie consultas de orçamento para esta oportunidade reutilizando o articulado original.
            // HelpText=Crie consultas de orçamento para esta oportunidade reutilizando o articulado original.

            if ((_spnWidgetBudgetsNoResultsSpan == null))
            {
                StringValueWrapper textWidgetBudgetsNoResultsSpan = new StringValueWrapper("Crie consultas de orçamento para esta oportunidade reutilizando o articulado original.");
        _spnWidgetBudgetsNoResultsSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetBudgets.spnWidgetBudgetsNoResultsSpan") {
          Controller = this,
          Id = "spnWidgetBudgetsNoResultsSpan",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
            ((Model.IsCreateActionAvailable.Value.Value == true
                        && !Model.BudgetListGrid.HasValue)
                        || (Model.IsCreateActionAvailable.Value.Value == true
                        && (Model.BudgetListGrid.HasValue && Object.Equals(Model.BudgetListGrid.Value.ChildNodesCount, 0))))),
          ParentElement = _divWidgetBudgetsNoResultsDiv,
          HelpText = textWidgetBudgetsNoResultsSpan,
          Title = textWidgetBudgetsNoResultsSpan,
          Text = textWidgetBudgetsNoResultsSpan,
        };
                // Same data-sentencevalues export as for the create button.
                if ((_spnWidgetBudgetsNoResultsSpan.Text is StringFormatValueWrapper))
                {
                    // This can go beyond performance optimization
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = (_spnWidgetBudgetsNoResultsSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                    }
                    _spnWidgetBudgetsNoResultsSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the grid over Model.BudgetListGrid: five header columns, each 20% wide with
        /// ordering display off, then a row creator run for each item of the node collection, and
        /// last a node identifier on the model node when it is enabled. ValueNode is a lambda, so
        /// it reads Model.BudgetListGrid when called, not at build time.
        /// </summary>
        public virtual void InitializeMyBudgetsGridElement()
        {

            // Initializing element as MVCViewGrid, with properties:
            // Controller=this
            // Id=grdMyBudgetsGrid
            // ValueNode=Model.BudgetListGrid
            // CssClass=GridContainer_2

            if ((_grdMyBudgetsGrid == null))
            {
                StringValueWrapper textGrdMyBudgetsGrid = new StringValueWrapper("");
        // The grid renders only when it has one or more rows, whether or not create is available.
        _grdMyBudgetsGrid = new MVCViewGrid("BusinessLine.Tendering.WidgetBudgets.grdMyBudgetsGrid") {
          Controller = this,
          Id = "grdMyBudgetsGrid",
          ValueNode = () =>
            Model.BudgetListGrid,
          CssClass = "GridContainer_2",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
            ((Model.BudgetListGrid.HasValue && !(Model.BudgetListGrid.Value.ChildNodesCount < 1)))),
          ParentElement = _divWidgetBudgetsContainer,
          HelpText = textGrdMyBudgetsGrid,
          Title = textGrdMyBudgetsGrid,
          TableCssClass = "FenlalioGrid_2",
          IsSelectable = false,
        };
                // Each header id here is the HeaderId of the matching cell in the row creator
                // below; renaming one side without the other breaks the pairing.
                MVCViewGridHeaderColumn header_grdMyBudgetsGrid_thBudgetRefCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetBudgets.tdBudgetRefCol@");
                header_grdMyBudgetsGrid_thBudgetRefCol.Id = "grdMyBudgetsGrid_thBudgetRefCol";
                header_grdMyBudgetsGrid_thBudgetRefCol.Text = new StringValueWrapper("Ref");
                header_grdMyBudgetsGrid_thBudgetRefCol.DisplayOrderBy = false;
                header_grdMyBudgetsGrid_thBudgetRefCol.Width = new Unit("20%");
                _grdMyBudgetsGrid.HeaderColumns.Add(header_grdMyBudgetsGrid_thBudgetRefCol);
                MVCViewGridHeaderColumn header_grdMyBudgetsGrid_thBudgetDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetBudgets.tdBudgetDescriptionCol@");
                header_grdMyBudgetsGrid_thBudgetDescriptionCol.Id = "grdMyBudgetsGrid_thBudgetDescriptionCol";
                header_grdMyBudgetsGrid_thBudgetDescriptionCol.Text = new StringValueWrapper("Description");
                header_grdMyBudgetsGrid_thBudgetDescriptionCol.DisplayOrderBy = false;
                header_grdMyBudgetsGrid_thBudgetDescriptionCol.Width = new Unit("20%");
                _grdMyBudgetsGrid.HeaderColumns.Add(header_grdMyBudgetsGrid_thBudgetDescriptionCol);
                MVCViewGridHeaderColumn header_grdMyBudgetsGrid_thBudgetCreatedCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetBudgets.tdBudgetCreatedCol@");
                header_grdMyBudgetsGrid_thBudgetCreatedCol.Id = "grdMyBudgetsGrid_thBudgetCreatedCol";
                header_grdMyBudgetsGrid_thBudgetCreatedCol.Text = new StringValueWrapper("Created");
                header_grdMyBudgetsGrid_thBudgetCreatedCol.DisplayOrderBy = false;
                header_grdMyBudgetsGrid_thBudgetCreatedCol.Width = new Unit("20%");
                _grdMyBudgetsGrid.HeaderColumns.Add(header_grdMyBudgetsGrid_thBudgetCreatedCol);
                MVCViewGridHeaderColumn header_grdMyBudgetsGrid_thBudgetStatusCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetBudgets.tdBudgetStatusCol@");
                header_grdMyBudgetsGrid_thBudgetStatusCol.Id = "grdMyBudgetsGrid_thBudgetStatusCol";
                header_grdMyBudgetsGrid_thBudgetStatusCol.Text = new StringValueWrapper("Status");
                header_grdMyBudgetsGrid_thBudgetStatusCol.DisplayOrderBy = false;
                header_grdMyBudgetsGrid_thBudgetStatusCol.Width = new Unit("20%");
                _grdMyBudgetsGrid.HeaderColumns.Add(header_grdMyBudgetsGrid_thBudgetStatusCol);
                MVCViewGridHeaderColumn header_grdMyBudgetsGrid_thBudgetBudgetValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.WidgetBudgets.tdBudgetBudgetValueCol@");
                header_grdMyBudgetsGrid_thBudgetBudgetValueCol.Id = "grdMyBudgetsGrid_thBudgetBudgetValueCol";
                header_grdMyBudgetsGrid_thBudgetBudgetValueCol.Text = new StringValueWrapper("Budget");
                header_grdMyBudgetsGrid_thBudgetBudgetValueCol.DisplayOrderBy = false;
                header_grdMyBudgetsGrid_thBudgetBudgetValueCol.Width = new Unit("20%");
                // Only the budget column is right-aligned, and it is set both on this header and
                // on every cell of the column.
                header_grdMyBudgetsGrid_thBudgetBudgetValueCol.Attributes.Add("style", "text-align:right;");
                _grdMyBudgetsGrid.HeaderColumns.Add(header_grdMyBudgetsGrid_thBudgetBudgetValueCol);
                // The row creator gets the row index and the item node. The index suffixes every
                // per-row element id, e.g. row 2 yields lnkReplyAnalysisEditViewLink_2 and
                // spnBudgetStatusSpan_2, which keeps ids unique across rows. The collection passed
                // is Model.BudgetListGrid as it stands when the grid is built.
                _grdMyBudgetsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BudgetSearchQueryResultSetModelValueNode, BudgetSearchQueryResultSetModel>(
                    Model.BudgetListGrid, 
                    new MVCViewGridRowCreator<BudgetSearchQueryResultSetModelValueNode>((rowIdxMyBudgetsGrid, item) => 
                    {
                        // Each row shares the grid's IsVisible wrapper, so rows hide and show with
                        // the grid; this variable holds the whole row and all five columns are
                        // added to it.
                        MVCViewGridRow gridRow_grdMyBudgetsGridtd_thBudgetRefCol = new MVCViewGridRow(_grdMyBudgetsGrid, rowIdxMyBudgetsGrid) {
                      Controller = this,
                      IsVisible = _grdMyBudgetsGrid.IsVisible,
                    };
                        MVCViewGridColumn column_grdMyBudgetsGridtd_thBudgetRefCol = new MVCViewGridColumn(gridRow_grdMyBudgetsGridtd_thBudgetRefCol) {
                          Id = "grdMyBudgetsGridtd_thBudgetRefCol",
                          HeaderId = "grdMyBudgetsGrid_thBudgetRefCol",
                          Width = new Unit("20%"),
                        };
                        gridRow_grdMyBudgetsGridtd_thBudgetRefCol.Columns.Add(column_grdMyBudgetsGridtd_thBudgetRefCol);
                        // Cell content comes from the per-row initializers, which build a new
                        // element on every call and keep none in fields.
                        MVCViewLink link_grdMyBudgetsGridtd_thBudgetRefCol_lnkReplyAnalysisEditViewLink = InitializeReplyAnalysisEditViewLinkElement(column_grdMyBudgetsGridtd_thBudgetRefCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetRefCol.Elements.Add(link_grdMyBudgetsGridtd_thBudgetRefCol_lnkReplyAnalysisEditViewLink);

                        MVCViewGridColumn column_grdMyBudgetsGridtd_thBudgetDescriptionCol = new MVCViewGridColumn(gridRow_grdMyBudgetsGridtd_thBudgetRefCol) {
                          Id = "grdMyBudgetsGridtd_thBudgetDescriptionCol",
                          HeaderId = "grdMyBudgetsGrid_thBudgetDescriptionCol",
                          Width = new Unit("20%"),
                        };
                        gridRow_grdMyBudgetsGridtd_thBudgetRefCol.Columns.Add(column_grdMyBudgetsGridtd_thBudgetDescriptionCol);
                        MVCViewSpan span_grdMyBudgetsGridtd_thBudgetDescriptionCol_spnBudgetDescriptionSpan = InitializeBudgetDescriptionSpanElement(column_grdMyBudgetsGridtd_thBudgetDescriptionCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetDescriptionCol.Elements.Add(span_grdMyBudgetsGridtd_thBudgetDescriptionCol_spnBudgetDescriptionSpan);

                        MVCViewGridColumn column_grdMyBudgetsGridtd_thBudgetCreatedCol = new MVCViewGridColumn(gridRow_grdMyBudgetsGridtd_thBudgetRefCol) {
                          Id = "grdMyBudgetsGridtd_thBudgetCreatedCol",
                          HeaderId = "grdMyBudgetsGrid_thBudgetCreatedCol",
                          Width = new Unit("20%"),
                        };
                        gridRow_grdMyBudgetsGridtd_thBudgetRefCol.Columns.Add(column_grdMyBudgetsGridtd_thBudgetCreatedCol);
                        // The created column holds two elements with opposite visibility rules,
                        // the date box when CreateDate has a value and the dash span when it has
                        // none, so exactly one of them shows per row.
                        MVCViewDateTimeBox date_grdMyBudgetsGridtd_thBudgetCreatedCol_dtmbBudgetCreatedDate = InitializeBudgetCreatedDateElement(column_grdMyBudgetsGridtd_thBudgetCreatedCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetCreatedCol.Elements.Add(date_grdMyBudgetsGridtd_thBudgetCreatedCol_dtmbBudgetCreatedDate);
                        MVCViewSpan span_grdMyBudgetsGridtd_thBudgetCreatedCol_spnBudgetCreatedDateNullable = InitializeBudgetCreatedDateNullableElement(column_grdMyBudgetsGridtd_thBudgetCreatedCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetCreatedCol.Elements.Add(span_grdMyBudgetsGridtd_thBudgetCreatedCol_spnBudgetCreatedDateNullable);

                        MVCViewGridColumn column_grdMyBudgetsGridtd_thBudgetStatusCol = new MVCViewGridColumn(gridRow_grdMyBudgetsGridtd_thBudgetRefCol) {
                          Id = "grdMyBudgetsGridtd_thBudgetStatusCol",
                          HeaderId = "grdMyBudgetsGrid_thBudgetStatusCol",
                          Width = new Unit("20%"),
                        };
                        gridRow_grdMyBudgetsGridtd_thBudgetRefCol.Columns.Add(column_grdMyBudgetsGridtd_thBudgetStatusCol);
                        MVCViewSpan span_grdMyBudgetsGridtd_thBudgetStatusCol_spnBudgetStatusSpan = InitializeBudgetStatusSpanElement(column_grdMyBudgetsGridtd_thBudgetStatusCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetStatusCol.Elements.Add(span_grdMyBudgetsGridtd_thBudgetStatusCol_spnBudgetStatusSpan);

                        MVCViewGridColumn column_grdMyBudgetsGridtd_thBudgetBudgetValueCol = new MVCViewGridColumn(gridRow_grdMyBudgetsGridtd_thBudgetRefCol) {
                          Id = "grdMyBudgetsGridtd_thBudgetBudgetValueCol",
                          HeaderId = "grdMyBudgetsGrid_thBudgetBudgetValueCol",
                          Width = new Unit("20%"),
                        };
                        column_grdMyBudgetsGridtd_thBudgetBudgetValueCol.Attributes.Add("style", "text-align:right;");
                        gridRow_grdMyBudgetsGridtd_thBudgetRefCol.Columns.Add(column_grdMyBudgetsGridtd_thBudgetBudgetValueCol);
                        MVCViewSpan span_grdMyBudgetsGridtd_thBudgetBudgetValueCol_spnBudgetValueSpan = InitializeBudgetValueSpanElement(column_grdMyBudgetsGridtd_thBudgetBudgetValueCol, item, rowIdxMyBudgetsGrid);
                        column_grdMyBudgetsGridtd_thBudgetBudgetValueCol.Elements.Add(span_grdMyBudgetsGridtd_thBudgetBudgetValueCol_spnBudgetValueSpan);

                        return gridRow_grdMyBudgetsGridtd_thBudgetRefCol;
                    }));

                // A node identifier named grdMyBudgetsGrid is attached only when the node exists
                // and is enabled; a missing or disabled node gets none.
                if (((Model.BudgetListGrid != null) 
                            && Model.BudgetListGrid.IsEnabled))
                {
            MVCViewElementNodeIdentifier nodeId_grdMyBudgetsGrid_grdMyBudgetsGrid = new MVCViewElementNodeIdentifier(Model.BudgetListGrid) {
              Name = "grdMyBudgetsGrid",
            };
                Model.BudgetListGrid.NodeId = nodeId_grdMyBudgetsGrid_grdMyBudgetsGrid;
                }
            }
        }

        /// <summary>
        /// Builds the Ref cell link for one row. It shows the budget's unique identifier and
        /// redirects to OpportunityBudget/OpportunityBudgetEdit/Edit with the budget and dossier
        /// identifiers, plus the current URL and the page name that InitModelInternal sets, so the
        /// edit screen gets the calling page's address and label. It is constructed with null
        /// instead of a screen-code string.
        /// </summary>
        public virtual MVCViewLink InitializeReplyAnalysisEditViewLinkElement(MVCViewElement budgetRefColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {

            // Initializing element as MVCViewLink, with properties:
            // Controller=this
            // Id=lnkReplyAnalysisEditViewLink_%rowIdxMyBudgetsGrid
            // Text=<LinkEditViewDocumentInfo> '%item.UniqueIdentifier'
            // CssClass=FenlalioBlueButton FontSize12

            MVCViewLink _lnkReplyAnalysisEditViewLink = new MVCViewLink(null) {
              Controller = this,
              Id = String.Format("lnkReplyAnalysisEditViewLink_{0}", rowIdxMyBudgetsGrid),
              CssClass = "FenlalioBlueButton FontSize12",
              ParentElement = budgetRefColColumn,
        };
            _lnkReplyAnalysisEditViewLink.Text = item.Value.UniqueIdentifier;
            // Fixed to false, so the edit screen opens in the same window.
            _lnkReplyAnalysisEditViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
              (false));
            if ((_lnkReplyAnalysisEditViewLink.Text is StringFormatValueWrapper))
            {
                // This can go beyond performance optimization
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper strFormatWrapper = (_lnkReplyAnalysisEditViewLink.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                _lnkReplyAnalysisEditViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        // The argument values are read from the item and the model when the trigger is created, so
        // later changes to them do not reach this link.
        _lnkReplyAnalysisEditViewLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
          Controller = this,
          AreaName = "OpportunityBudget",
          ControllerName = "OpportunityBudgetEdit",
          ActionName = "Edit",
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                      Name = "budgetUniqueIdentifier",
                                      Value = item.Value.UniqueIdentifier,
                                    },
                                    new MVCViewArgument {
                                      Name = "opportunityDossierUniqueIdentifier",
                                      Value = item.Value.OpportunityDossierUniqueIdentifier,
                                    },
                                    new MVCViewArgument {
                                      Name = "prevCtxUrl",
                                      Value = Model.CurrentUrl,
                                    },
                                    new MVCViewArgument {
                                      Name = "prevCtxLbl",
                                      Value = Model.CurrentPageName,
                                    }}),
        });
            // Registered under the edit action's service name, in the same way as the create
            // button.
            GetServiceActionConfiguration(new string[] {
                            "OpportunityBudgetEdit.Edit"}, _lnkReplyAnalysisEditViewLink);

            return _lnkReplyAnalysisEditViewLink;
        }

        /// <summary>
        /// Description cell showing the item's Name, or null when the item or its Name has no
        /// value.
        /// </summary>
        public virtual MVCViewSpan InitializeBudgetDescriptionSpanElement(MVCViewElement budgetDescriptionColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnBudgetDescriptionSpan_%rowIdxMyBudgetsGrid
            // Text=%item.Name

            MVCViewSpan _spnBudgetDescriptionSpan = new MVCViewSpan(null) {
              Controller = this,
              Id = String.Format("spnBudgetDescriptionSpan_{0}", rowIdxMyBudgetsGrid),
              ParentElement = budgetDescriptionColColumn,
        };
            _spnBudgetDescriptionSpan.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            if ((_spnBudgetDescriptionSpan.Text is StringFormatValueWrapper))
            {
                // This can go beyond performance optimization
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper strFormatWrapper = (_spnBudgetDescriptionSpan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                _spnBudgetDescriptionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return _spnBudgetDescriptionSpan;
        }

        /// <summary>
        /// Read-only date box for the row's creation date in the VeryShort pattern, shown only when
        /// CreateDate has a value; title and help text are a blank wrapper.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeBudgetCreatedDateElement(MVCViewElement budgetCreatedColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {
            StringValueWrapper textDtmbBudgetCreatedDate = new StringValueWrapper("");

            // Initializing element as MVCViewDateTimeBox, with properties:
            // Controller=this
            // Id=dtmbBudgetCreatedDate_%rowIdxMyBudgetsGrid
            // Name=dtmbBudgetCreatedDate_%rowIdxMyBudgetsGrid
            // ValueNode=%item.CreateDate
            // IsVisible=%item.CreateDate.HasValue
            // IsEnabled=false
            // HelpText=%textDtmbBudgetCreatedDate
            // Title=%textDtmbBudgetCreatedDate
            // Value=%item.CreateDate
            // Pattern=DatePattern.VeryShort

            MVCViewDateTimeBox _dtmbBudgetCreatedDate = new MVCViewDateTimeBox("BusinessLine.Tendering.WidgetBudgets.dtmbBudgetCreatedDate@") {
              Controller = this,
              Id = String.Format("dtmbBudgetCreatedDate_{0}", rowIdxMyBudgetsGrid),
              Name = String.Format("dtmbBudgetCreatedDate_{0}", rowIdxMyBudgetsGrid),
              ValueNode = () =>
                item.Value.CreateDate,
              IsVisible = new DelegateValueWrapper<bool?>(() =>
                (item.Value.CreateDate.HasValue)),
              IsEnabled = false,
              ParentElement = budgetCreatedColColumn,
              HelpText = textDtmbBudgetCreatedDate,
              Title = textDtmbBudgetCreatedDate,
              Value = item.Value.CreateDate,
              Pattern = MVCViewDateBox.DatePattern.VeryShort,
            };
            // ValidateWorkingHours is evaluated once with the field key item_CreateDate, and the
            // result is stored as a fixed boolean wrapper.
            _dtmbBudgetCreatedDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBudgetCreatedDate, "item_CreateDate"));
            // The cast to object makes the null test a reference comparison, bypassing any ==
            // operator the node type defines. The identifier name adds '_txt_' and the row index,
            // e.g. dtmbBudgetCreatedDate_txt_2, which differs from the box's own id
            // dtmbBudgetCreatedDate_2.
            if ((item.HasValue
                        && ((object)item.Value.CreateDate != null) && item.Value.CreateDate.IsEnabled))
            {
                MVCViewElementNodeIdentifier nodeId_dtmbBudgetCreatedDate = new MVCViewElementNodeIdentifier(item.Value.CreateDate) {
                  Name = String.Format("dtmbBudgetCreatedDate_txt_{0}", rowIdxMyBudgetsGrid),
                };
                item.Value.CreateDate.NodeId = nodeId_dtmbBudgetCreatedDate;
            }

            return _dtmbBudgetCreatedDate;
        }

        /// <summary>
        /// Dash placeholder for rows without a creation date; its visibility test is the date box's
        /// test negated.
        /// </summary>
        public virtual MVCViewSpan InitializeBudgetCreatedDateNullableElement(MVCViewElement budgetCreatedColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnBudgetCreatedDateNullable_%rowIdxMyBudgetsGrid
            // Text=<ConstantText> '-'
            // IsVisible=%(item.CreateDate == null) true : false

            MVCViewSpan _spnBudgetCreatedDateNullable = new MVCViewSpan(null) {
              Controller = this,
              Id = String.Format("spnBudgetCreatedDateNullable_{0}", rowIdxMyBudgetsGrid),
              IsVisible = new DelegateValueWrapper<bool?>(() =>
                (!item.Value.CreateDate.HasValue)),
              ParentElement = budgetCreatedColColumn,
        };
            _spnBudgetCreatedDateNullable.Text = new StringValueWrapper("-");
            if ((_spnBudgetCreatedDateNullable.Text is StringFormatValueWrapper))
            {
                // This can go beyond performance optimization
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper strFormatWrapper = (_spnBudgetCreatedDateNullable.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                _spnBudgetCreatedDateNullable.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return _spnBudgetCreatedDateNullable;
        }

        /// <summary>
        /// Status cell. It registers the budget-state screen code once, since AddIfNew skips a code
        /// already present, and builds the span key by appending the state value: a state S gives
        /// 'Marketplace.OpportunityBudget.BudgetState.S'.
        /// </summary>
        public virtual MVCViewSpan InitializeBudgetStatusSpanElement(MVCViewElement budgetStatusColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnBudgetStatusSpan_%rowIdxMyBudgetsGrid
            // Text=%item.BaseState

            this.IncludedScreenCodes.AddIfNew("Marketplace.OpportunityBudget.BudgetState");
            MVCViewSpan _spnBudgetStatusSpan = new MVCViewSpan("Marketplace.OpportunityBudget.BudgetState." + item.Value.BaseState.Value.ToString()) {
              Controller = this,
              Id = String.Format("spnBudgetStatusSpan_{0}", rowIdxMyBudgetsGrid),
              ParentElement = budgetStatusColColumn,
        };
            // The state node itself becomes the text through a cast to IValueWrapper<string>; when
            // the item or its state has no value the text is null.
            _spnBudgetStatusSpan.Text = (IValueWrapper<string>)(item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null);
            if ((_spnBudgetStatusSpan.Text is StringFormatValueWrapper))
            {
                // This can go beyond performance optimization
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper strFormatWrapper = (_spnBudgetStatusSpan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                _spnBudgetStatusSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return _spnBudgetStatusSpan;
        }

        /// <summary>
        /// Budget cell: every row gets the same constant '-' as text, title and help text, and
        /// nothing from the item is read.
        /// </summary>
        public virtual MVCViewSpan InitializeBudgetValueSpanElement(MVCViewElement budgetBudgetValueColColumn, BudgetSearchQueryResultSetModelValueNode item, Int32 rowIdxMyBudgetsGrid)
        {

            // Initializing element as MVCViewSpan, with properties:
            // Controller=this
            // Id=spnBudgetValueSpan_%rowIdxMyBudgetsGrid
            // Text=<NullDataDefault> '-'
            // Title=-
            // HelpText=-

            StringValueWrapper textBudgetValueSpan = new StringValueWrapper("-");
            MVCViewSpan _spnBudgetValueSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetBudgets.spnBudgetValueSpan@") {
              Controller = this,
              Id = String.Format("spnBudgetValueSpan_{0}", rowIdxMyBudgetsGrid),
              ParentElement = budgetBudgetValueColColumn,
              HelpText = textBudgetValueSpan,
              Title = textBudgetValueSpan,
              Text = textBudgetValueSpan,
        };
            if ((_spnBudgetValueSpan.Text is StringFormatValueWrapper))
            {
                // This can go beyond performance optimization
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper strFormatWrapper = (_spnBudgetValueSpan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                }
                _spnBudgetValueSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return _spnBudgetValueSpan;
        }

        /// <summary>
        /// See-more link, visible only when the full BudgetList holds more children than the grid
        /// list, e.g. 12 budgets against 5 grid rows; with either node missing it hides. Clicking
        /// posts through Ajax to SeeMoreBudgets with the form blocked.
        /// </summary>
        public virtual void InitializeSeeMoreLinkElement()
        {

            // Initializing element as MVCViewLink, with properties:
            // Controller=this
            // Id=lnkSeeMoreLink
            // Text=<OpenSeeMoreBudgets> 'see more &#187;'
            // CssClass=MoreOptionsLink pull-right
            // Title=see more »
            // HelpText=see more »

            if ((_lnkSeeMoreLink == null))
            {
                StringValueWrapper textLnkSeeMoreLink = new StringValueWrapper("see more »");
        _lnkSeeMoreLink = new MVCViewLink("BusinessLine.Tendering.WidgetBudgets.lnkSeeMoreLink") {
          Controller = this,
          Id = "lnkSeeMoreLink",
          CssClass = "MoreOptionsLink pull-right",
          IsVisible = new DelegateValueWrapper<bool?>(() =>
            (Model.BudgetList.HasValue && Model.BudgetListGrid.HasValue && Model.BudgetList.Value.ChildNodesCount > Model.BudgetListGrid.Value.ChildNodesCount)),
          ParentElement = _divWidgetBudgetsContainer,
          HelpText = textLnkSeeMoreLink,
          Title = textLnkSeeMoreLink,
          Text = textLnkSeeMoreLink,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false)),
        };
                if ((_lnkSeeMoreLink.Text is StringFormatValueWrapper))
                {
                    // This can go beyond performance optimization
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper strFormatWrapper = (_lnkSeeMoreLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> w in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, value = w.HasValue ? w.Value : string.Empty });
                    }
                    _lnkSeeMoreLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            // The trigger is added inside the null guard, so repeated calls do not stack duplicate
            // triggers on the link.
            _lnkSeeMoreLink.OnClick.Add(new MVCViewElementCallActionTrigger {
          AreaName = AREA_NAME,
          ControllerName = "WidgetBudgets",
          ActionName = "SeeMoreBudgets",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
        });
                GetServiceActionConfiguration(new string[] {
                                "WidgetBudgets.SeeMoreBudgets"}, _lnkSeeMoreLink);
            }
        }

        /// <summary>
        /// Base elements come first, then the whole widget tree from its root, then the
        /// OnAfterInitializeElements hook, which can rely on every element field being built.
        /// Because the initializers keep existing instances, a real rebuild needs CleanElements
        /// before this call.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeWidgetBudgetsContainerElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Placeholder hook that returns null for any key and element in this class; overrides can
        /// supply text per perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> returnObject = null;
    WidgetBudgetsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;

            return returnObject;
        }

        /// <summary>
        /// Help-text counterpart of the placeholder value hook, also returning null here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> returnObject = null;
    WidgetBudgetsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;

            return returnObject;
        }

        /// <summary>
        /// Tooltip counterpart of the placeholder hooks, also returning null here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> returnObject = null;
    WidgetBudgetsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;

            return returnObject;
        }

        /// <summary>
        /// Nulls every element field so the next InitializeElements builds a new tree; without this
        /// the null guards would hand back the old elements. Per-row grid elements are not held in
        /// fields and need no reset.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divWidgetBudgetsContainer = null;
            _divWidgetBudgetsHeader = null;
            _divWidgetBudgetsHeaderDiv = null;
            _divActionsContextMenuDiv = null;
            _cmActionsContextMenu = null;
            _btnCreateBudget = null;
            _spnWidgetBudgetsNoItemsHeaderSpan = null;
            _spnWidgetBudgetsHeaderSpan = null;
            _divWidgetBudgetsNoResultsDiv = null;
            _spnWidgetBudgetsNoResultsSpan = null;
            _grdMyBudgetsGrid = null;
            _lnkSeeMoreLink = null;
        }

        /// <summary>
        /// Empty here; Index calls it after ProcessIndexBoundArguments, so defaults set in an
        /// override can see bound values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty here; Index calls it right after AfterModelInstanciation and before bound
        /// arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Model for the Index init action with the stored perspective, which may be null; Index
        /// builds its own model directly and passes 0 in that case.
        /// </summary>
        protected override WidgetBudgetsModel CreateModel()
        {
            return new WidgetBudgetsModel(WidgetBudgetsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index entry point. The two identifiers are stored in fields first because the service
        /// request built later in InitModelInternal reads them from there, not from parameters.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Index(string docUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            _indexDocUniqueIdentifier = docUniqueIdentifier;
            _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            // With model storage enabled, a fresh model replaces any stored one and then passes
            // through, in order, the instantiation hooks, attribute setup, bound arguments,
            // defaults and the context URL update.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new WidgetBudgetsModel(WidgetBudgetsInitActionEnum.Index, (WidgetBudgetsPerspectiveEnum?)((_currentPerspective.HasValue ? ((int)_currentPerspective) : 0)));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Starts as EmptyResult, which an Ajax request receives when the credit check or the
            // before-action step fails, because only non-Ajax requests re-render the view in those
            // cases.
            ActionResult result = new EmptyResult();
            // The credit check, before-action step, internal action and after-action step run in
            // this order, and the view credit is recorded only when IsActionSuccesful reports
            // success after the after-action step.
            if (HasCreditsToPerformAction("WidgetBudgets.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".WidgetBudgets.Index"), "WidgetBudgets", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action step fails, a message is added and the internal
                    // action, after-action step and credit are all skipped.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the action body is skipped, so a non-Ajax re-render uses the
                // model as it stands, which has not been through InitModel.
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model through InitModel, which leads to InitModelInternal and the tendering
        /// service; if that started a redirect, it returns an empty result without building
        /// elements. AvoidInitializingElements lets the view render without element and view-action
        /// setup.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            // The request was redirected and already treated by the request handler
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((AvoidInitializingElements == false))
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link carrying only the perspective name, e.g.
        /// 'Tendering/WidgetBudgets/Index?Perspective=Default'; the Index identifiers are not
        /// included.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/WidgetBudgets/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Returns a link only for models created by the Index init action; without a model, or
        /// with another init action, it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (((Model != null) 
                        && (Model.InitAction == WidgetBudgetsInitActionEnum.Index)))
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// A missing model and the Default perspective both give the same page id; any other
        /// perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == WidgetBudgetsPerspectiveEnum.Default))
                {
                    pageId = "10005262";
                }
            }
            else
            {
                pageId = "10005262";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model gives null here; only the Default perspective yields
        /// the package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (((Model != null) 
                        && (Model.CurrentPerspective == WidgetBudgetsPerspectiveEnum.Default)))
            {
                packageId = "tendering.10005262";
            }
            return packageId;
        }

        /// <summary>
        /// Target of the create button's Ajax trigger, with the same credit and meta-action flow as
        /// Index. Its internal part only rebuilds elements and view actions and re-renders, and in
        /// this class creates nothing.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateBudget()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("WidgetBudgets.CreateBudget"))
            {
                if (ExecuteBeforeActionMetaAction("CreateBudget"))
                {
                    result = CreateBudgetInternal();
                    ExecuteAfterActionMetaAction("CreateBudget");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".WidgetBudgets.CreateBudget"), "WidgetBudgets", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateBudget");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds elements without calling CleanElements, so elements already built in this
        /// instance are reused.
        /// </summary>
        protected virtual ActionResult CreateBudgetInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same guarded flow as CreateBudget under the PrintPDF credit name; in this class the
        /// internal part renders the normal view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PrintPDF()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("WidgetBudgets.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal();
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".WidgetBudgets.PrintPDF"), "WidgetBudgets", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult PrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Refresh keeps the current model: unlike Index it neither creates a model nor calls
        /// InitModel. It only records the success message and, with model storage on, processes
        /// bound arguments and updates the context URL.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Refresh(string successMessage)
        {
            // Stored before any check, so the message is set even when credits are lacking or the
            // before-action step fails.
            _refreshSuccessMessage = successMessage;
            if (ModelStorageEnabled)
            {
                ProcessRefreshBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("WidgetBudgets.Refresh"))
            {
                if (ExecuteBeforeActionMetaAction("Refresh"))
                {
                    result = RefreshInternal();
                    ExecuteAfterActionMetaAction("Refresh");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".WidgetBudgets.Refresh"), "WidgetBudgets", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Refresh");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Re-renders from the existing model, and the message stored by Refresh is readable
        /// through RefreshSuccessMessage meanwhile.
        /// </summary>
        protected virtual ActionResult RefreshInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRefreshBoundArguments()
        {
        }

        /// <summary>
        /// Target of the see-more link's Ajax trigger, with the same credit and meta-action flow.
        /// In this class the internal part re-renders without loading more rows.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SeeMoreBudgets()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("WidgetBudgets.SeeMoreBudgets"))
            {
                if (ExecuteBeforeActionMetaAction("SeeMoreBudgets"))
                {
                    result = SeeMoreBudgetsInternal();
                    ExecuteAfterActionMetaAction("SeeMoreBudgets");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".WidgetBudgets.SeeMoreBudgets"), "WidgetBudgets", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeeMoreBudgets");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult SeeMoreBudgetsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Ordering entry point with no credit check or meta-action step; it forwards straight to
        /// the internal method, which returns an empty result here, and the header columns have
        /// ordering display turned off.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MyBudgetsGridOrderBy(string columnId, string sort)
        {
            return MyBudgetsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult MyBudgetsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Calls the tendering service unless AvoidCallingInitTransaction is set. The using block
        /// disposes the client before FillModel runs, and if the call throws, FillModel and the
        /// page name are skipped.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((AvoidCallingInitTransaction == false))
            {
                InitWidgetBudgetsModelResponseMessage resp = null;
                using (TenderingServiceClient binding = new TenderingServiceClient())
                {
                    // Built with the current user context, then filled with the Index identifiers
                    // by FillInitModelRequestMessage.
                    InitWidgetBudgetsModelRequestMessage req = new InitWidgetBudgetsModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = binding.InitWidgetBudgetsModel(req);
                }
                FillModel(resp);
                // Set after FillModel and its OnAfterFillModel hook, so this value replaces any
                // page name set there; the edit links pass it on as prevCtxLbl.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Widget Budgets"));
            }
        }

        /// <summary>
        /// Copies each part of the response into the model only when it is present and, for lists,
        /// non-empty. A null or empty list leaves the model's existing value in place, so a
        /// response with zero grid rows keeps whatever BudgetListGrid held before. Each loaded
        /// value is also stored as OriginalValue, and OnAfterFillModel runs last.
        /// </summary>
        protected virtual void FillModel(InitWidgetBudgetsModelResponseMessage resp)
        {
            if (((resp.BudgetList != null) 
                        && (resp.BudgetList.Count > 0)))
            {
                // The adapter receives the current model value and the response list, and its
                // result replaces the value.
                Model.BudgetList.Value = OpportunityBudgetModelsAdapter.Transform(Model.BudgetList.Value, resp.BudgetList);
                Model.BudgetList.OriginalValue = Model.BudgetList.Value;
            }
            if (((resp.BudgetListGrid != null) 
                        && (resp.BudgetListGrid.Count > 0)))
            {
                Model.BudgetListGrid.Value = OpportunityBudgetModelsAdapter.Transform(Model.BudgetListGrid.Value, resp.BudgetListGrid);
                Model.BudgetListGrid.OriginalValue = Model.BudgetListGrid.Value;
            }
            // A missing flag keeps the model's own value, which the button and visibility rules
            // then read.
            if (resp.IsCreateActionAvailable.HasValue)
            {
                Model.IsCreateActionAvailable.Value = resp.IsCreateActionAvailable;
                Model.IsCreateActionAvailable.OriginalValue = Model.IsCreateActionAvailable.Value;
            }
            // Contract notice and dossier are single objects, so only a null check applies, and
            // each goes through its own adapter.
            if ((resp.CurrentContractNotice != null))
            {
                Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
            }
            if ((resp.CurrentDossier != null))
            {
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }
            // A new node collection is created and filled with one string node per selected id in
            // response order; duplicate ids are added as they come.
            if (((resp.SelectedIds != null) 
                        && (resp.SelectedIds.Count > 0)))
            {
                Model.SelectedIds.Value = new NodeBase<StringValueNode>();
                Model.SelectedIds.OriginalValue = Model.SelectedIds.Value;
                foreach (String s in resp.SelectedIds)
                {
                    Model.SelectedIds.Value.AddChildNode(new StringValueNode(s));
                }
            }
            // The delete list follows the same non-empty rule as the other lists.
            if (((resp.BudgetListDelete != null) 
                        && (resp.BudgetListDelete.Count > 0)))
            {
                Model.BudgetListDelete.Value = OpportunityBudgetModelsAdapter.Transform(Model.BudgetListDelete.Value, resp.BudgetListDelete);
                Model.BudgetListDelete.OriginalValue = Model.BudgetListDelete.Value;
            }
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the identifiers only for models initialized by Index, with the action name set to
        /// the enum's text 'Index'; for other init actions the request carries just the user
        /// context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitWidgetBudgetsModelRequestMessage req)
        {
            if ((Model.InitAction == WidgetBudgetsInitActionEnum.Index))
            {
                req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
                req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
                req.ControllerInitActionName = WidgetBudgetsInitActionEnum.Index.ToString();
            }
        }
    }
}
