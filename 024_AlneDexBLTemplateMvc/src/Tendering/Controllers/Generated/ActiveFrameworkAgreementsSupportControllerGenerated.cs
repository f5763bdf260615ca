/*
 * Builds and serves a screen that lists the framework agreements found for a procedure and offers
 * three buttons. Each Initialize...Element method lazily creates one view element and links it to
 * its parent. The region method then assembles them into one tree and stores it in ViewData for
 * the view. The grid's rows come from Model.FoundFrameworkAgreements through a row-creator
 * delegate that calls the two per-row span builders. The public GET actions share one guarded flow
 * (model present, credits, before and after meta actions, credit on success) and all render the
 * same view. SetModelDefaultValues and InitializeModelAttributes prepare the shared model those
 * elements read.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Services;
    using Fenlalio.ReferenceData.Mvc.Core.Controllers;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Controllers;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Services;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using System.Web.UI.WebControls;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.Services.Contracts.Organizations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Providers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollections;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using AlneDex.Mvc.Marketplace.Operations.Models.Generated;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    /// <summary>
    /// The base class for an ASP.NET MVC controller.
    /// </summary>
    public abstract partial class ActiveFrameworkAgreementsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// The area name of the view.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ActiveFrameworkAgreementsSupport";

        /// <summary>
        /// The name of the view.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ActiveFrameworkAgreementsSupportView.aspx";

        /// <summary>
        ///  Variable to define the element fdsActiveFrameworkAgreementRegion.
        /// </summary>
        protected MVCViewFieldSet _fdsActiveFrameworkAgreementRegion;

            /// <summary>
            ///  Variable to define the element divFrameworkAgreementContent1.
            /// </summary>
            protected MVCViewDiv _divFrameworkAgreementContent1;

                /// <summary>
                ///  Variable to define the element spnFrameworkAgreementContent1Span.
                /// </summary>
                protected MVCViewSpan _spnFrameworkAgreementContent1Span;

                /// <summary>
                ///  Variable to define the element divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan1.
                /// </summary>
                protected MVCViewBreakline _divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan1;

                /// <summary>
                ///  Variable to define the element divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan2.
                /// </summary>
                protected MVCViewBreakline _divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan2;

                /// <summary>
                ///  Variable to define the element spnFrameworkAgreementContent2Span.
                /// </summary>
                protected MVCViewSpan _spnFrameworkAgreementContent2Span;

            /// <summary>
            ///  Variable to define the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline1.
            /// </summary>
            protected MVCViewBreakline _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline1;

            /// <summary>
            ///  Variable to define the element divFrameworkAgreementGrid.
            /// </summary>
            protected MVCViewDiv _divFrameworkAgreementGrid;

                /// <summary>
                ///  Variable to define the element grdFoundFrameworkAgreements.
                /// </summary>
                protected MVCViewGrid _grdFoundFrameworkAgreements;

            /// <summary>
            ///  Variable to define the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline2.
            /// </summary>
            protected MVCViewBreakline _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline2;

            /// <summary>
            ///  Variable to define the element divFrameworkAgreementContent2.
            /// </summary>
            protected MVCViewDiv _divFrameworkAgreementContent2;

                /// <summary>
                ///  Variable to define the element spnFrameworkAgreementContent3Span.
                /// </summary>
                protected MVCViewSpan _spnFrameworkAgreementContent3Span;

            /// <summary>
            ///  Variable to define the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline3.
            /// </summary>
            protected MVCViewBreakline _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline3;

            /// <summary>
            ///  Variable to define the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline4.
            /// </summary>
            protected MVCViewBreakline _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline4;

            /// <summary>
            ///  Variable to define the element divFrameworkAgreementActions.
            /// </summary>
            protected MVCViewDiv _divFrameworkAgreementActions;

                /// <summary>
                ///  Variable to define the element btnEnterOnlineStore2.
                /// </summary>
                protected MVCViewButton _btnEnterOnlineStore2;

                /// <summary>
                ///  Variable to define the element btnCancelProcedureCreation.
                /// </summary>
                protected MVCViewButton _btnCancelProcedureCreation;

                /// <summary>
                ///  Variable to define the element btnCloseAndContinue.
                /// </summary>
                protected MVCViewButton _btnCloseAndContinue;

        /// <summary>
        /// The release the view is included.
        /// </summary>
        public override string ReleaseName
        {
            // The getter always returns the same literal, and the same text is passed as the last
            // argument each time an action below is credited. Changing one without the other would
            // let the two values drift apart.
            get
            {
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Defines the area name of the current controller.
        /// </summary>
        public override string AreaName
        {
            // AREA_NAME is also used as AreaName in each button's click trigger and in the grid
            // paginator's postback trigger, so all of them route back into this area.
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Defines the current controller name.
        /// </summary>
        public override string ControllerName
        {
            // CONTROLLER_NAME also forms the credit keys and service action keys, for example
            // "ActiveFrameworkAgreementsSupport.EnterOnlineStore". Renaming it changes every such
            // key along with the routes the triggers target.
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Defines the current view name.
        /// </summary>
        public override string ViewName
        {
            // Every action body and every failure path passes this application-relative path to
            // View, so all actions in this class render the one page with the same model.
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Defines the screen Code used for the screen History.
        /// </summary>
        public override string ScreenCode
        {
            // The screen code is the prefix of each credited view action key. For example, Index
            // credits ScreenCode + ".ActiveFrameworkAgreementsSupport.Index". The element keys
            // given to the constructors below start with the same dotted text.
            get { return "BusinessLine.Tendering.ActiveFrameworkAgreements"; }
        }

        /// <summary>
        /// The list of screenCodes that will be available on breadCrumbs.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the breadcrumb list on the first call and returns that same list object
        /// afterwards. A caller that adds or removes entries changes what every later call on this
        /// controller instance returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check is the only guard. The list is filled once, in the insertion order
            // below, and holds five screen codes.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            // The cached instance is returned directly rather than a copy, which is why changes
            // made by a caller persist.
            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the element fdsActiveFrameworkAgreementRegion.
        /// </summary>
        public virtual void InitializeActiveFrameworkAgreementRegionElement()
        {
            // Lazily builds the root fieldset and its whole subtree. A second call while the field
            // is set does nothing, so the tree, and the ViewData entry stored at the end, is only
            // rebuilt after the fields have been cleared.
            if (_fdsActiveFrameworkAgreementRegion == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same text. Changing the wrapper's value would change all three together.
                var LOC_CONTROLLER_TEMP_fdsActiveFrameworkAgreementRegionHelpText = new StringValueWrapper(@"There's already Framework Agreements available in DORMERO");

                // The constructor receives a dotted key made of the screen code and the element
                // id. SentenceCode is that same key followed by ".ScreenElementHelpText".
                _fdsActiveFrameworkAgreementRegion = new MVCViewFieldSet("BusinessLine.Tendering.ActiveFrameworkAgreements.fdsActiveFrameworkAgreementRegion")
                {
                    Controller = this, 
                    Id = "fdsActiveFrameworkAgreementRegion", 
                        HelpText = LOC_CONTROLLER_TEMP_fdsActiveFrameworkAgreementRegionHelpText,
                        Title = LOC_CONTROLLER_TEMP_fdsActiveFrameworkAgreementRegionHelpText,
                    Legend = LOC_CONTROLLER_TEMP_fdsActiveFrameworkAgreementRegionHelpText,
                    SentenceCode = "BusinessLine.Tendering.ActiveFrameworkAgreements.fdsActiveFrameworkAgreementRegion.ScreenElementHelpText"
                };
                // The child collection must exist before the Add calls below, which append the
                // children in the order they appear in the region.
                this._fdsActiveFrameworkAgreementRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The root field is assigned above, before any child initializer runs, because
                // each child copies _fdsActiveFrameworkAgreementRegion into its ParentElement at
                // construction. Calling a child initializer on its own beforehand would store a
                // null parent.
                InitializeFrameworkAgreementContent1Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_divFrameworkAgreementContent1);
                // The region ends up with eight children in this order: first content div,
                // breakline, grid div, breakline, second content div, two breaklines, and the
                // actions div. Each initializer is called just before its field is added.
                InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline1Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline1);
                InitializeFrameworkAgreementGridElement();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_divFrameworkAgreementGrid);
                InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline2Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline2);
                InitializeFrameworkAgreementContent2Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_divFrameworkAgreementContent2);
                InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline3Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline3);
                InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline4Element();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline4);
                InitializeFrameworkAgreementActionsElement();
                this._fdsActiveFrameworkAgreementRegion.ChildElements.Add(_divFrameworkAgreementActions);
                // The finished tree is published under the element id as its key. It is stored
                // only when the tree is built, so later calls that find the field already set do
                // not write ViewData again.
                base.ViewData["fdsActiveFrameworkAgreementRegion"] = _fdsActiveFrameworkAgreementRegion;
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementContent1.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent1Element()
        {
            // Same lazy pattern as the region. The div has a null key and no text of its own; it
            // only groups four children.
            if (_divFrameworkAgreementContent1 == null)
            {

                // ParentElement reads the region field at this moment, which is why this method
                // relies on being called from the region initializer after that field is set.
                _divFrameworkAgreementContent1 = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementContent1", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
                // Children are appended in the order first span, two breaklines, second span. So
                // the two breaklines sit between the two sentences inside this div.
                this._divFrameworkAgreementContent1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFrameworkAgreementContent1SpanElement();
                this._divFrameworkAgreementContent1.ChildElements.Add(_spnFrameworkAgreementContent1Span);
                InitializeFrameworkAgreementContent1ActiveFrameworkBreaklineSpan1Element();
                this._divFrameworkAgreementContent1.ChildElements.Add(_divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan1);
                InitializeFrameworkAgreementContent1ActiveFrameworkBreaklineSpan2Element();
                this._divFrameworkAgreementContent1.ChildElements.Add(_divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan2);
                InitializeFrameworkAgreementContent2SpanElement();
                this._divFrameworkAgreementContent1.ChildElements.Add(_spnFrameworkAgreementContent2Span);
            }
        }

        /// <summary>
        /// Initializes the element spnFrameworkAgreementContent1Span.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent1SpanElement()
        {
            // Builds the first sentence span once. Its field is guarded the same way as the
            // containers, so repeated InitializeElements calls reuse it.
            if (_spnFrameworkAgreementContent1Span == null)
            {
                // The literal text is wrapped once and given to HelpText, Title and Text, so
                // tooltip, title and visible text stay identical.
                var LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent1SpanContent = new StringValueWrapper(@"For the UNSPSC Vocabulary selected there's already Framework Agreements available in DORMERO.");

                _spnFrameworkAgreementContent1Span = new MVCViewSpan("BusinessLine.Tendering.ActiveFrameworkAgreements.spnFrameworkAgreementContent1Span")
                {
                    Controller = this, 
                    Id = "spnFrameworkAgreementContent1Span", 
                    ParentElement = _divFrameworkAgreementContent1, 
                        HelpText = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent1SpanContent,
                        Title = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent1SpanContent,
                        Text = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent1SpanContent
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_spnFrameworkAgreementContent1Span.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a StringFormatValueWrapper. Each format
                    // value becomes an entry with an empty SentenceKey and the value's string, or
                    // an empty string when the value has none.
                    var sentenceValues = new List<object>();
                    var stringFormat = _spnFrameworkAgreementContent1Span.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    // The entry list is serialized for use inside an HTML attribute. For example,
                    // a format with one filled and one empty value gives two entries, the second
                    // with an empty Value.
                    _spnFrameworkAgreementContent1Span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan1.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent1ActiveFrameworkBreaklineSpan1Element()
        {
            // The breakline's ParentElement is the first content div, so it must be created after
            // _divFrameworkAgreementContent1 exists, as its caller ensures.
            if (_divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan1 == null)
            {

                _divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan1 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan1", 
                    ParentElement = _divFrameworkAgreementContent1
                };
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan2.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent1ActiveFrameworkBreaklineSpan2Element()
        {
            // The second breakline is built identically to the first except for its Id. Together
            // the two sit between the two spans of the first content div.
            if (_divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan2 == null)
            {

                _divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan2 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementContent1_brkActiveFrameworkBreaklineSpan2", 
                    ParentElement = _divFrameworkAgreementContent1
                };
            }
        }

        /// <summary>
        /// Initializes the element spnFrameworkAgreementContent2Span.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent2SpanElement()
        {
            // Builds the second sentence span of the first content div. The grid follows it in the
            // region, after one breakline.
            if (_spnFrameworkAgreementContent2Span == null)
            {
                // As with the first span, one wrapper feeds HelpText, Title and Text.
                var LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent2SpanContent = new StringValueWrapper(@"Before proceed with the Procedure creation, please consult the following Framework Agreement identified in DORMERO:");

                _spnFrameworkAgreementContent2Span = new MVCViewSpan("BusinessLine.Tendering.ActiveFrameworkAgreements.spnFrameworkAgreementContent2Span")
                {
                    Controller = this, 
                    Id = "spnFrameworkAgreementContent2Span", 
                    ParentElement = _divFrameworkAgreementContent1, 
                        HelpText = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent2SpanContent,
                        Title = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent2SpanContent,
                        Text = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent2SpanContent
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_spnFrameworkAgreementContent2Span.Text is StringFormatValueWrapper)
                {
                    // Same serialization of format values into the data-sentencevalues attribute,
                    // applied to this span's Text only if it is a format wrapper.
                    var sentenceValues = new List<object>();
                    var stringFormat = _spnFrameworkAgreementContent2Span.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    _spnFrameworkAgreementContent2Span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline1.
        /// </summary>
        public virtual void InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline1Element()
        {
            // This breakline is a direct child of the region and separates the first content div
            // from the grid div.
            if (_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline1 == null)
            {

                _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline1 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline1", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementGrid.
        /// </summary>
        public virtual void InitializeFrameworkAgreementGridElement()
        {
            // Creates the div that holds only the grid. The grid initializer is called after the
            // div field is set, so the grid's ParentElement is this div and not null.
            if (_divFrameworkAgreementGrid == null)
            {

                _divFrameworkAgreementGrid = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementGrid", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
                // The collection receives exactly one child, the grid.
                this._divFrameworkAgreementGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFoundFrameworkAgreementsElement();
                this._divFrameworkAgreementGrid.ChildElements.Add(_grdFoundFrameworkAgreements);
            }
        }

        /// <summary>
        /// Initializes the element grdFoundFrameworkAgreements.
        /// </summary>
        public virtual void InitializeFoundFrameworkAgreementsElement()
        {
            // Builds the grid once: optional paginator, two header columns, a row factory and a
            // node id. The lines that read Model.FoundFrameworkAgreements.Value require both the
            // model and that node to exist when this runs.
            if (_grdFoundFrameworkAgreements == null)
            {
                StringValueWrapper emptyValue = new StringValueWrapper("");

                // ValueNode is a lambda, so the grid reads Model.FoundFrameworkAgreements when it
                // evaluates the lambda, not here. IsSelectable is false and the table uses the
                // FenlalioGrid CSS class.
                _grdFoundFrameworkAgreements = new MVCViewGrid("BusinessLine.Tendering.ActiveFrameworkAgreements.grdFoundFrameworkAgreements")
                    {
                        Controller = this,
                        Id = "grdFoundFrameworkAgreements",
                        ValueNode = () => Model.FoundFrameworkAgreements,
                        ParentElement = _divFrameworkAgreementGrid,
                        HelpText = emptyValue,
                        Title = emptyValue,
                        
                            TableCssClass = "FenlalioGrid",
                            IsSelectable = false
                    };
                // The paginator is attached only when the node's Value is not null. Otherwise no
                // entry is added to Paginators and ActivePaginator is not set here.
                // InitializeModelAttributes assigns a new list to this Value.
                if (base.Model.FoundFrameworkAgreements.Value != null)
                {
                    // The paginator is seeded with the current child count and the
                    // HasMoreChildNodes flag. For example, 10 loaded agreements with more on the
                    // server give a count of 10 and a flag of true.
                    var  pgPostbackTriggerFoundFrameworkAgreements = new MVCViewNumberedPaginatorGrid(this.Model.FoundFrameworkAgreements.Value.ChildNodesCount, this.Model.FoundFrameworkAgreements.Value.HasMoreChildNodes, _grdFoundFrameworkAgreements);
                    // The postback trigger targets FoundFrameworkAgreementsGoToPage in this area
                    // and controller. That is the POST action near the end of the class, which
                    // receives startIdx, endIdx and pageNumber.
                    pgPostbackTriggerFoundFrameworkAgreements.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    pgPostbackTriggerFoundFrameworkAgreements.PostBackTrigger.AreaName = AREA_NAME;
                    pgPostbackTriggerFoundFrameworkAgreements.PostBackTrigger.ActionName = "FoundFrameworkAgreementsGoToPage";
                    pgPostbackTriggerFoundFrameworkAgreements.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    // The same paginator is added to the list and also made the active one, so the
                    // grid has a single paginator.
                    _grdFoundFrameworkAgreements.Paginators.Add(pgPostbackTriggerFoundFrameworkAgreements);
                    _grdFoundFrameworkAgreements.ActivePaginator = pgPostbackTriggerFoundFrameworkAgreements;
                }

                // The header Id grdFoundFrameworkAgreements_thNumberCol must equal the HeaderId of
                // each row's first column below. DisplayOrderBy is false on both headers,
                // consistent with FoundFrameworkAgreementsOrderByInternal returning an empty
                // result.
                MVCViewGridHeaderColumn tdNumberCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ActiveFrameworkAgreements.tdNumberCol@")
                {
                    Id = "grdFoundFrameworkAgreements_thNumberCol", 
                    Text = new StringValueWrapper(@"Number"),
                    DisplayOrderBy = false
                };
                // The header widths 30% and 70% add up to 100%. Each row column repeats the same
                // width as its header.
                tdNumberCol.Width = new Unit("30%");
                _grdFoundFrameworkAgreements.HeaderColumns.Add(tdNumberCol);

                // The second header pairs by Id with the row column whose HeaderId is
                // grdFoundFrameworkAgreements_thNameCol.
                MVCViewGridHeaderColumn tdNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ActiveFrameworkAgreements.tdNameCol@")
                {
                    Id = "grdFoundFrameworkAgreements_thNameCol", 
                    Text = new StringValueWrapper(@"Name"),
                    DisplayOrderBy = false
                };
                tdNameCol.Width = new Unit("70%");
                _grdFoundFrameworkAgreements.HeaderColumns.Add(tdNameCol);

                // The row factory is called with a row index and one result item. It returns a row
                // holding two columns in header order, each containing one span built by the
                // per-row initializers.
                Func<int, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode, MVCViewGridRow> foundFrameworkAgreementsRowCreatorMethod = 
                    (rowIdxFoundFrameworkAgreements, item) =>
                    {

                        // The row's IsVisible is read from the grid at the moment the row is
                        // created, and Controller is set to this controller.
                        MVCViewGridRow tdNumberColFoundFrameworkAgreementsRow = new MVCViewGridRow(_grdFoundFrameworkAgreements, rowIdxFoundFrameworkAgreements, null)
                        {
                            Controller = this,
                            IsVisible = _grdFoundFrameworkAgreements.IsVisible
                        };
                        // Create grid column. If the pair column is here too, add its classes to the cssClass in both columns in the row
                        MVCViewGridColumn tdNumberColColFoundFrameworkAgreementsRow = new MVCViewGridColumn(tdNumberColFoundFrameworkAgreementsRow, null)
                        {
                            Id = "grdFoundFrameworkAgreementstd_thNumberCol",
                        HeaderId = "grdFoundFrameworkAgreements_thNumberCol",
                        Width = new Unit("30%")
                        };
                        // The number column is added first so the row's column order matches the
                        // header order.
                        tdNumberColFoundFrameworkAgreementsRow.Columns.Add(tdNumberColColFoundFrameworkAgreementsRow);

                        // The span builder receives the column as parent, the item and the row
                        // index. The index becomes part of the span Id.
                        MVCViewSpan spnNumberSpanFoundFrameworkAgreements = InitializeNumberColNumberSpanElement(tdNumberColColFoundFrameworkAgreementsRow, item, rowIdxFoundFrameworkAgreements);
                        tdNumberColColFoundFrameworkAgreementsRow.Elements.Add(spnNumberSpanFoundFrameworkAgreements);

                        // Both columns are constructed with the row as parent. This one takes the
                        // Name header's id as HeaderId and the 70% width.
                        MVCViewGridColumn tdNameColColFoundFrameworkAgreementsRow = new MVCViewGridColumn(tdNumberColFoundFrameworkAgreementsRow, null)
                        {
                            Id = "grdFoundFrameworkAgreementstd_thNameCol",
                        HeaderId = "grdFoundFrameworkAgreements_thNameCol",
                        Width = new Unit("70%")
                        };
                        tdNumberColFoundFrameworkAgreementsRow.Columns.Add(tdNameColColFoundFrameworkAgreementsRow);

                        // The name span is built from the same item and index, so both spans in a
                        // row share the same numeric suffix.
                        MVCViewSpan spnNameSpanFoundFrameworkAgreements = InitializeNameColNameSpanElement(tdNameColColFoundFrameworkAgreementsRow, item, rowIdxFoundFrameworkAgreements);
                        tdNameColColFoundFrameworkAgreementsRow.Elements.Add(spnNameSpanFoundFrameworkAgreements);

                        // The row is returned to the row creator. Columns and spans are attached
                        // only through the row, not to the grid directly.
                        return tdNumberColFoundFrameworkAgreementsRow;
                    };

                // Wraps the row factory delegate, typed for the result item node, so the rows
                // creator below can call it.
                var foundFrameworkAgreementsRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>(foundFrameworkAgreementsRowCreatorMethod);
                
                // The rows creator receives the node itself rather than its Value, together with
                // the row factory. It is assigned after the headers and paginator are in place.
                this._grdFoundFrameworkAgreements.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModel>(this.Model.FoundFrameworkAgreements, foundFrameworkAgreementsRowCreator);
                
                // A node id is given only when the node exists and is enabled. Its Name equals the
                // grid Id, so the model node and the grid element carry the same name.
                if(!object.ReferenceEquals(this.Model.FoundFrameworkAgreements, null) && this.Model.FoundFrameworkAgreements.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdFoundFrameworkAgreements = new MVCViewElementNodeIdentifier(this.Model.FoundFrameworkAgreements);
                    nodeIdFoundFrameworkAgreements.Name = "grdFoundFrameworkAgreements";
                    this.Model.FoundFrameworkAgreements.NodeId = nodeIdFoundFrameworkAgreements;
                }
            }
        }

        /// <summary>
        /// Initializes the element spnNumberSpan.
        /// </summary>
        public virtual MVCViewSpan InitializeNumberColNumberSpanElement(MVCViewElement numberColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode item, int rowIdxFoundFrameworkAgreements)
        {

            // The Id embeds the row index; for example, row 4 gives tdNumberCol_spnNumberSpan_4,
            // so every row's span id is distinct.
            var numberColNumberSpanElement = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tdNumberCol_spnNumberSpan_{0}", rowIdxFoundFrameworkAgreements), 
                ValueNode = () => item.Value.CatalogReference, 
                ParentElement = numberColColumn
            };

            // Text is the CatalogReference node only when both the item and that node have values,
            // and null otherwise. The ValueNode lambda above reads item.Value.CatalogReference
            // without these checks whenever it is evaluated.
            numberColNumberSpanElement.Text =  (item.HasValue && item.Value.CatalogReference.HasValue ? item.Value.CatalogReference : null);
            // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
            if (numberColNumberSpanElement.Text is StringFormatValueWrapper)
            {
                // Same format-value serialization as the static spans, applied only if the
                // reference node is a StringFormatValueWrapper.
                var sentenceValues = new List<object>();
                var stringFormat = numberColNumberSpanElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormat.Values)
                {
                    sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                }
                numberColNumberSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // A node id is registered only when the item has a value and the reference node is
            // present and enabled. Its Name is the same string as the span Id, e.g.
            // tdNumberCol_spnNumberSpan_4 for row 4.
            if(item.HasValue && !object.ReferenceEquals(item.Value.CatalogReference, null) && item.Value.CatalogReference.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdnumberColNumberSpan = new MVCViewElementNodeIdentifier(item.Value.CatalogReference);
                nodeIdnumberColNumberSpan.Name = string.Format("tdNumberCol_spnNumberSpan_{0}", rowIdxFoundFrameworkAgreements);
                item.Value.CatalogReference.NodeId = nodeIdnumberColNumberSpan;
            }
            // The span is returned to the row factory, which adds it to the number column's
            // Elements.
            return numberColNumberSpanElement;
        }

        /// <summary>
        /// Initializes the element spnNameSpan.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColNameSpanElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode item, int rowIdxFoundFrameworkAgreements)
        {

            // Mirrors the number span but reads CatalogTitle. Its Id prefix is
            // tdNameCol_spnNameSpan_, so row 4 gives tdNameCol_spnNameSpan_4.
            var nameColNameSpanElement = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tdNameCol_spnNameSpan_{0}", rowIdxFoundFrameworkAgreements), 
                ValueNode = () => item.Value.CatalogTitle, 
                ParentElement = nameColColumn
            };

            // Text is CatalogTitle only if both the item and the title node have values, and null
            // otherwise.
            nameColNameSpanElement.Text =  (item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null);
            // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
            if (nameColNameSpanElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = nameColNameSpanElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormat.Values)
                {
                    sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                }
                nameColNameSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // The title node gets a node id named like the span only when it is present and
            // enabled. Otherwise it is left without one.
            if(item.HasValue && !object.ReferenceEquals(item.Value.CatalogTitle, null) && item.Value.CatalogTitle.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdnameColNameSpan = new MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
                nodeIdnameColNameSpan.Name = string.Format("tdNameCol_spnNameSpan_{0}", rowIdxFoundFrameworkAgreements);
                item.Value.CatalogTitle.NodeId = nodeIdnameColNameSpan;
            }
            // The returned span goes into the name column's Elements in the row factory.
            return nameColNameSpanElement;
        }

        /// <summary>
        /// Initializes the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline2.
        /// </summary>
        public virtual void InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline2Element()
        {
            // This breakline separates the grid div from the second content div in the region's
            // child order.
            if (_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline2 == null)
            {

                _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline2 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline2", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementContent2.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent2Element()
        {
            // Creates the div holding the closing recommendation sentence. Its ParentElement is
            // the region, so the region field must already be set.
            if (_divFrameworkAgreementContent2 == null)
            {

                _divFrameworkAgreementContent2 = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementContent2", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
                this._divFrameworkAgreementContent2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs after the div field is assigned, so the span's
                // ParentElement is this div.
                InitializeFrameworkAgreementContent3SpanElement();
                this._divFrameworkAgreementContent2.ChildElements.Add(_spnFrameworkAgreementContent3Span);
            }
        }

        /// <summary>
        /// Initializes the element spnFrameworkAgreementContent3Span.
        /// </summary>
        public virtual void InitializeFrameworkAgreementContent3SpanElement()
        {
            // Builds the single sentence span of the second content div, lazily like the others.
            if (_spnFrameworkAgreementContent3Span == null)
            {
                var LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent3SpanContent = new StringValueWrapper(@"We recommend you to buy through Framework Agreement in order to ensure more and better savings in your acquisitions.");

                _spnFrameworkAgreementContent3Span = new MVCViewSpan("BusinessLine.Tendering.ActiveFrameworkAgreements.spnFrameworkAgreementContent3Span")
                {
                    Controller = this, 
                    Id = "spnFrameworkAgreementContent3Span", 
                    ParentElement = _divFrameworkAgreementContent2, 
                        HelpText = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent3SpanContent,
                        Title = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent3SpanContent,
                        Text = LOC_CONTROLLER_TEMP_spnFrameworkAgreementContent3SpanContent
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_spnFrameworkAgreementContent3Span.Text is StringFormatValueWrapper)
                {
                    // Format values, if the text is a format wrapper, are serialized into
                    // data-sentencevalues exactly as for the other spans.
                    var sentenceValues = new List<object>();
                    var stringFormat = _spnFrameworkAgreementContent3Span.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    _spnFrameworkAgreementContent3Span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline3.
        /// </summary>
        public virtual void InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline3Element()
        {
            // The third and fourth breaklines are both direct region children and appear back to
            // back before the actions div.
            if (_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline3 == null)
            {

                _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline3 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline3", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
            }
        }

        /// <summary>
        /// Initializes the element fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline4.
        /// </summary>
        public virtual void InitializeActiveFrameworkAgreementRegionActiveFrameworkBreakline4Element()
        {
            // The fourth breakline differs from the third only in its Id.
            if (_fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline4 == null)
            {

                _fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline4 = new MVCViewBreakline(null)
                {
                    Controller = this, 
                    Id = "fdsActiveFrameworkAgreementRegion_brkActiveFrameworkBreakline4", 
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
            }
        }

        /// <summary>
        /// Initializes the element divFrameworkAgreementActions.
        /// </summary>
        public virtual void InitializeFrameworkAgreementActionsElement()
        {
            // Creates the button container with the FenlalioButtonLine CSS class. It is the last
            // child of the region.
            if (_divFrameworkAgreementActions == null)
            {

                _divFrameworkAgreementActions = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "divFrameworkAgreementActions", 
                        CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsActiveFrameworkAgreementRegion
                };
                // Buttons are appended in the order Enter Online Store, Cancel Procedure Creation,
                // Close and Continue.
                this._divFrameworkAgreementActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEnterOnlineStore2Element();
                this._divFrameworkAgreementActions.ChildElements.Add(_btnEnterOnlineStore2);
                InitializeCancelProcedureCreationElement();
                this._divFrameworkAgreementActions.ChildElements.Add(_btnCancelProcedureCreation);
                InitializeCloseAndContinueElement();
                this._divFrameworkAgreementActions.ChildElements.Add(_btnCloseAndContinue);
            }
        }

        /// <summary>
        /// Initializes the element btnEnterOnlineStore2.
        /// </summary>
        public virtual void InitializeEnterOnlineStore2Element()
        {
            // Builds the online store button. It is the only one of the three given the "btn
            // btn-main btn-sm" CSS class.
            if (_btnEnterOnlineStore2 == null)
            {
                var LOC_CONTROLLER_TEMP_btnEnterOnlineStore2HelpText = new StringValueWrapper(@"Enter into Online Store");

                _btnEnterOnlineStore2 = new MVCViewButton("BusinessLine.Tendering.ActiveFrameworkAgreements.btnEnterOnlineStore2")
                {
                    Controller = this, 
                    Id = "btnEnterOnlineStore2", 
                    CssClass = "btn btn-main btn-sm",
                    ParentElement = _divFrameworkAgreementActions, 
                        HelpText = LOC_CONTROLLER_TEMP_btnEnterOnlineStore2HelpText,
                        Title = LOC_CONTROLLER_TEMP_btnEnterOnlineStore2HelpText,
                        Text = LOC_CONTROLLER_TEMP_btnEnterOnlineStore2HelpText
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_btnEnterOnlineStore2.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnEnterOnlineStore2.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    _btnEnterOnlineStore2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Clicking adds a call-action trigger: an Ajax GET to the EnterOnlineStore action
                // of this controller with BlockForm set. The matching GET action appears further
                // down.
                _btnEnterOnlineStore2.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME, 
                        ActionName = "EnterOnlineStore",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The key passed here is ActiveFrameworkAgreementsSupport.EnterOnlineStore, the
                // same controller-dot-action form that EnterOnlineStore passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + "." + "EnterOnlineStore" }, _btnEnterOnlineStore2);
            }
        }

        /// <summary>
        /// Initializes the element btnCancelProcedureCreation.
        /// </summary>
        public virtual void InitializeCancelProcedureCreationElement()
        {
            // Builds the cancel button. It has no CssClass of its own, unlike the online store
            // button.
            if (_btnCancelProcedureCreation == null)
            {
                var LOC_CONTROLLER_TEMP_btnCancelProcedureCreationHelpText = new StringValueWrapper(@"Cancel the Procedure Creation");

                _btnCancelProcedureCreation = new MVCViewButton("BusinessLine.Tendering.ActiveFrameworkAgreements.btnCancelProcedureCreation")
                {
                    Controller = this, 
                    Id = "btnCancelProcedureCreation", 
                    ParentElement = _divFrameworkAgreementActions, 
                        HelpText = LOC_CONTROLLER_TEMP_btnCancelProcedureCreationHelpText,
                        Title = LOC_CONTROLLER_TEMP_btnCancelProcedureCreationHelpText,
                        Text = LOC_CONTROLLER_TEMP_btnCancelProcedureCreationHelpText
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_btnCancelProcedureCreation.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnCancelProcedureCreation.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    _btnCancelProcedureCreation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The click trigger targets CancelProcedureCreation with the same Ajax, BlockForm
                // and GET settings as the other buttons.
                _btnCancelProcedureCreation.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME, 
                        ActionName = "CancelProcedureCreation",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The service action key for this button is
                // ActiveFrameworkAgreementsSupport.CancelProcedureCreation.
                GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + "." + "CancelProcedureCreation" }, _btnCancelProcedureCreation);
            }
        }

        /// <summary>
        /// Initializes the element btnCloseAndContinue.
        /// </summary>
        public virtual void InitializeCloseAndContinueElement()
        {
            // Builds the close button, the last child of the actions div.
            if (_btnCloseAndContinue == null)
            {
                var LOC_CONTROLLER_TEMP_btnCloseAndContinueHelpText = new StringValueWrapper(@"Close and Continue");

                _btnCloseAndContinue = new MVCViewButton("BusinessLine.Tendering.ActiveFrameworkAgreements.btnCloseAndContinue")
                {
                    Controller = this, 
                    Id = "btnCloseAndContinue", 
                    ParentElement = _divFrameworkAgreementActions, 
                        HelpText = LOC_CONTROLLER_TEMP_btnCloseAndContinueHelpText,
                        Title = LOC_CONTROLLER_TEMP_btnCloseAndContinueHelpText,
                        Text = LOC_CONTROLLER_TEMP_btnCloseAndContinueHelpText
                };
                // ADD ALL THE SENTENCE VALUES FOR THE STRING FORMAT VALUE WRAPPER IN THE ATTRIBUTES
                if (_btnCloseAndContinue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnCloseAndContinue.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = value.HasValue ? (value as IValueWrapper<string>).Value : string.Empty });
                    }
                    _btnCloseAndContinue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The click trigger calls CloseAndContinue on this controller with an Ajax GET and
                // the form blocked.
                _btnCloseAndContinue.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME, 
                        ActionName = "CloseAndContinue",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The service action key is ActiveFrameworkAgreementsSupport.CloseAndContinue,
                // matching the credit key that action checks.
                GetServiceActionConfiguration(new string[] { CONTROLLER_NAME + "." + "CloseAndContinue" }, _btnCloseAndContinue);
            }
        }

        /// <summary>
        /// Initializes the View Elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then this screen's tree, then the
            // OnAfterInitializeElements hook. The hook therefore sees every element of the region
            // already built and stored in ViewData.
            base.InitializeElements();
            InitializeActiveFrameworkAgreementRegionElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Cleans the View Elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling these fields makes the next InitializeElements rebuild them, because each
            // field-backed initializer builds only when its field is null. The region is rebuilt
            // and stored in ViewData again.
            this._fdsActiveFrameworkAgreementRegion = null;
            this._divFrameworkAgreementContent1 = null;
            this._spnFrameworkAgreementContent1Span = null;
            this._divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan1 = null;
            this._divFrameworkAgreementContent1BrkActiveFrameworkBreaklineSpan2 = null;
            this._spnFrameworkAgreementContent2Span = null;
            this._fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline1 = null;
            this._divFrameworkAgreementGrid = null;
            this._fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline2 = null;
            this._divFrameworkAgreementContent2 = null;
            this._spnFrameworkAgreementContent3Span = null;
            this._fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline3 = null;
            this._fdsActiveFrameworkAgreementRegionBrkActiveFrameworkBreakline4 = null;
            this._divFrameworkAgreementActions = null;
            this._btnEnterOnlineStore2 = null;
            this._btnCancelProcedureCreation = null;
            this._btnCloseAndContinue = null;
        }

        /// <summary>
        /// Sets the default values for the Model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the node has no value, so values already present
            // in the model are kept.
            if (!base.Model.IsOpened.HasValue)
            {
                 base.Model.IsOpened.Value = (bool)(false);
            }
            // DataSheetQuestionsAvailabilityMode depends on InitAction: Amendment gives Amendment,
            // View and Create give All, and any other action leaves it unset.
            if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)
            {
                if (!base.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                     base.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Amendment;
                }
            }
            else if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)
            {
                if (!base.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                     base.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.All;
                }
            }
            else if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Create)
            {
                if (!base.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                     base.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.All;
                }
            }
            // The following flags are independent of InitAction. OnLotImport, OnPostItEdition and
            // the other false-valued flags start off, while UseDataSheetSummary, LotsEnabled and
            // the other true-valued flags start on.
            if (!base.Model.OnLotImport.HasValue)
            {
                 base.Model.OnLotImport.Value = (bool)(false);
            }
            if (!base.Model.UseDataSheetSummary.HasValue)
            {
                 base.Model.UseDataSheetSummary.Value = (bool)(true);
            }
            if (!base.Model.OnPostItEdition.HasValue)
            {
                 base.Model.OnPostItEdition.Value = (bool)(false);
            }
            if (!base.Model.BiddersGridListEndIndex.HasValue)
            {
                 // int.Parse reads the DefaultGridPageSize app setting. For example, a setting of
                 // 20 gives BiddersGridListEndIndex 20, while an absent or non-numeric setting
                 // throws here.
                 base.Model.BiddersGridListEndIndex.Value = (int)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
            if (!base.Model.IsEditActionAvailable.HasValue)
            {
                 base.Model.IsEditActionAvailable.Value = (bool)(true);
            }
            if (!base.Model.ValidateProcedureTeam.HasValue)
            {
                 base.Model.ValidateProcedureTeam.Value = (bool)(false);
            }
            if (!base.Model.LotsEnabled.HasValue)
            {
                 base.Model.LotsEnabled.Value = (bool)(true);
            }
            if (!base.Model.IsRegisterToReplyAvailable.HasValue)
            {
                 base.Model.IsRegisterToReplyAvailable.Value = (bool)(false);
            }
            if (!base.Model.DataSheetIsInStepManager.HasValue)
            {
                 base.Model.DataSheetIsInStepManager.Value = (bool)(true);
            }
            if (!base.Model.HasAccessToManageTeam.HasValue)
            {
                 base.Model.HasAccessToManageTeam.Value = (bool)(false);
            }
            // FlatTreeSort defaults to true for Amendment, View and Create, and to false for any
            // other InitAction. The final else is the only branch giving false.
            if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)
            {
                if (!base.Model.FlatTreeSort.HasValue)
                {
                     base.Model.FlatTreeSort.Value = (bool)(true);
                }
            }
            else if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)
            {
                if (!base.Model.FlatTreeSort.HasValue)
                {
                     base.Model.FlatTreeSort.Value = (bool)(true);
                }
            }
            else if (base.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Create)
            {
                if (!base.Model.FlatTreeSort.HasValue)
                {
                     base.Model.FlatTreeSort.Value = (bool)(true);
                }
            }
            else
            {
                if (!base.Model.FlatTreeSort.HasValue)
                {
                     base.Model.FlatTreeSort.Value = (bool)(false);
                }
            }
            if (!base.Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                 base.Model.AssociateAquisitionsWithProcedure.Value = (bool)(true);
            }
            if (!base.Model.HasPriceListQuestions.HasValue)
            {
                 base.Model.HasPriceListQuestions.Value = (bool)(true);
            }
            if (!base.Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                 base.Model.IsViewAsSupplierActionAvailable.Value = (bool)(true);
            }
            if (!base.Model.IsPrintPdfActionAvailable.HasValue)
            {
                 base.Model.IsPrintPdfActionAvailable.Value = (bool)(true);
            }
            if (!base.Model.CustomSupplierBusinessCardName.HasValue)
            {
                 // The default business card name is a plain string, set only when none is
                 // present.
                 base.Model.CustomSupplierBusinessCardName.Value = (string)("RequestViewBusinessCard");
            }
            if (!base.Model.IsCopyRequestActionAvailable.HasValue)
            {
                 base.Model.IsCopyRequestActionAvailable.Value = (bool)(false);
            }
            if (!base.Model.BiddersGridListPageNumber.HasValue)
            {
                 // Together with BiddersGridListStartIndex 1 below and the end index from
                 // configuration, this sets the initial bidders page. For example, a page size of
                 // 20 gives page 0 covering items 1 to 20.
                 base.Model.BiddersGridListPageNumber.Value = (int)(0);
            }
            if (!base.Model.SupplierBusinessCardLocation.HasValue)
            {
                 // default(...) of an enum type is its zero value. Both this and SummaryMode start
                 // at whatever member has value 0.
                 base.Model.SupplierBusinessCardLocation.Value = default(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract);
            }
            if (!base.Model.SummaryMode.HasValue)
            {
                 base.Model.SummaryMode.Value = default(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract);
            }
            if (!base.Model.IsPublicityAmendment.HasValue)
            {
                 base.Model.IsPublicityAmendment.Value = (bool)(false);
            }
            if (!base.Model.SupplierBusinessCardType.HasValue)
            {
                 // The business card type defaults to Custom, which pairs with the
                 // CustomSupplierBusinessCardName default above.
                 base.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Custom;
            }
            if (!base.Model.ItemBoxVisible.HasValue)
            {
                 base.Model.ItemBoxVisible.Value = (bool)(false);
            }
            if (!base.Model.BiddersGridListStartIndex.HasValue)
            {
                 base.Model.BiddersGridListStartIndex.Value = (int)(1);
            }
            // This reaches through CurrentDossier.Value, so it throws if that value is null.
            // InitializeModelAttributes assigns a new BuyerDossierModel to it, so that method must
            // have run first.
            if (!base.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                 base.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = (bool)(true);
            }
            if (!base.Model.IsOnPrintMode.HasValue)
            {
                 base.Model.IsOnPrintMode.Value = (bool)(false);
            }
            if (!base.Model.TaskOwnersValidation.HasValue)
            {
                 base.Model.TaskOwnersValidation.Value = (bool)(false);
            }
            if (!base.Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                 // NoAcquisitionsProceedProcedureCreation defaults to true, and the two
                 // BasePriceHigher flags default to false.
                 base.Model.NoAcquisitionsProceedProcedureCreation.Value = (bool)(true);
            }
            if (!base.Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                 base.Model.IsCreateAmendmentActionAvailable.Value = (bool)(false);
            }
            if (!base.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                 base.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = (bool)(false);
            }
            if (!base.Model.DataSheetSummaryDisplayed.HasValue)
            {
                 base.Model.DataSheetSummaryDisplayed.Value = (bool)(true);
            }
            if (!base.Model.IsExportableToExcel.HasValue)
            {
                 base.Model.IsExportableToExcel.Value = (bool)(false);
            }
            if (!base.Model.UseDataSheetManagerItemBox.HasValue)
            {
                 base.Model.UseDataSheetManagerItemBox.Value = (bool)(true);
            }
            if (!base.Model.SuggestDatesAvailable.HasValue)
            {
                 base.Model.SuggestDatesAvailable.Value = (bool)(false);
            }
            if (!base.Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                 base.Model.BasePriceHigherThanAquisitionsValue.Value = (bool)(false);
            }
            if (!base.Model.IsTeamEditable.HasValue)
            {
                 base.Model.IsTeamEditable.Value = (bool)(false);
            }
            if (!base.Model.IsExportAllActionAvailable.HasValue)
            {
                 base.Model.IsExportAllActionAvailable.Value = (bool)(true);
            }
        }

        /// <summary>
        /// Initializes the Model Attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike the defaults method, these assignments are unconditional. Each one replaces
            // any existing value with a new, empty model or list.
            base.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            base.Model.FoundBusinessOperations.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            base.Model.FoundDossiers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            base.Model.FoundLocations.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // Some lists also get InitializeChildNodes right after creation.
            // FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs and
            // FoundFrameworkAgreements are created without that call.
            base.Model.FoundLocations.Value.InitializeChildNodes();
            base.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            base.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            base.Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            base.Model.DocumentsList.Value.InitializeChildNodes();
            base.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            base.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            base.Model.LanguageOptionsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            base.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            base.Model.AdditionalLocationsList.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            base.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            base.Model.PhasesInEdition.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            base.Model.PhasesInEdition.Value.InitializeChildNodes();
            base.Model.FoundBuyerCatalogs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            base.Model.DeliveryConditions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            base.Model.DeliveryConditions.Value.InitializeChildNodes();
            base.Model.StandardDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            base.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            base.Model.IncotermsDeliveryOptions.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            base.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            base.Model.PaymentMethods.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            base.Model.PaymentMethods.Value.InitializeChildNodes();
            base.Model.PaymentTerms.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            base.Model.PaymentTerms.Value.InitializeChildNodes();
            base.Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            base.Model.CurrentLots.Value.InitializeChildNodes();
            base.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            base.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            base.Model.QuestionsList.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            base.Model.QuestionsList.Value.InitializeChildNodes();
            base.Model.RequestAttestationDocs.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            base.Model.RequestAttestationDocs.Value.InitializeChildNodes();
            base.Model.CompaniesSearchResults.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            base.Model.CompaniesSearchResults.Value.InitializeChildNodes();
            // A non-null Value here is what lets the grid initializer attach its paginator. The
            // count it is seeded with is whatever this new list holds at that time.
            base.Model.FoundFrameworkAgreements.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            base.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            // A new empty StringValueNode is converted with an explicit cast to string before
            // being assigned.
            base.Model.CountryRootCode.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            base.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            base.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            base.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            base.Model.WarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            base.Model.WarrantyDocuments.Value.InitializeChildNodes();
            base.Model.AmendmentWarrantyDocuments.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            base.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A missing model ends the request with CloseModal, before any credit or meta-action
            // check.
            if(Model == null)
            {
                return this.CloseModal();
            }
            // EmptyResult is what comes back when a check fails on an Ajax request, since only
            // non-Ajax requests re-render the view.
            ActionResult result = new EmptyResult ();
                // The credit key is controller-dot-action, here
                // ActiveFrameworkAgreementsSupport.Index. Without credit, the action body never
                // runs.
                if(this.HasCreditsToPerformAction(CONTROLLER_NAME + "." + "Index"))
                {
                    // If the before meta action returns false, the body is skipped and a failure
                    // message is added instead.
                    if(ExecuteBeforeActionMetaAction("Index"))
                    {
                        result = IndexInternal();
                        // The after meta action runs after the body and before the success check.
                        // The view action is credited only if IsActionSuccesful reports success.
                        ExecuteAfterActionMetaAction("Index");
                        if(IsActionSuccesful())
                        {
                            // The credited key joins the screen code, controller and action,
                            // giving
                            // "BusinessLine.Tendering.ActiveFrameworkAgreements.ActiveFrameworkAgreementsSupport.Index".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "Index", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        base.AddExecuteBeforeActionFailedMessage("Index");
                    // For a full-page request the elements are built and the view is returned so
                    // the added message can be shown; an Ajax request keeps the EmptyResult.
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                    }
                }
                else
                {
                    // Lack of credits adds its own message and follows the same Ajax rule as the
                    // failed meta action.
                    base.AddCreditsInsufficientMessage();
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Defines the method body for entry point "Index" of the controller.
        /// </summary>
        /// <returns>The next view to be displayed in the browser</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Elements are built before InitializeViewActions and View, so the view receives the
            // completed tree along with the same Model.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EnterOnlineStore()
        {
            // EnterOnlineStore follows the same guarded sequence as Index, with EnterOnlineStore
            // in the credit, meta-action and message keys.
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult ();
                if(this.HasCreditsToPerformAction(CONTROLLER_NAME + "." + "EnterOnlineStore"))
                {
                    if(ExecuteBeforeActionMetaAction("EnterOnlineStore"))
                    {
                        // The body result is kept even when the after meta action or the success
                        // check does not credit the action.
                        result = EnterOnlineStoreInternal();
                        ExecuteAfterActionMetaAction("EnterOnlineStore");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "EnterOnlineStore", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        base.AddExecuteBeforeActionFailedMessage("EnterOnlineStore");
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                    }
                }
                else
                {
                    base.AddCreditsInsufficientMessage();
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Defines the method body for entry point "EnterOnlineStore" of the controller.
        /// </summary>
        /// <returns>The next view to be displayed in the browser</returns>
        protected virtual ActionResult EnterOnlineStoreInternal()
        {
            // The body builds the elements and re-renders the same view as Index. It is virtual,
            // so a subclass can supply different behaviour.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CloseAndContinue()
        {
            // CloseAndContinue uses the identical guard chain, keyed by "CloseAndContinue".
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult ();
                if(this.HasCreditsToPerformAction(CONTROLLER_NAME + "." + "CloseAndContinue"))
                {
                    if(ExecuteBeforeActionMetaAction("CloseAndContinue"))
                    {
                        result = CloseAndContinueInternal();
                        ExecuteAfterActionMetaAction("CloseAndContinue");
                        if(IsActionSuccesful())
                        {
                            // On success the credited key ends in ".CloseAndContinue" after the
                            // screen code and controller name.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "CloseAndContinue", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        base.AddExecuteBeforeActionFailedMessage("CloseAndContinue");
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                    }
                }
                else
                {
                    base.AddCreditsInsufficientMessage();
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Defines the method body for entry point "CloseAndContinue" of the controller.
        /// </summary>
        /// <returns>The next view to be displayed in the browser</returns>
        protected virtual ActionResult CloseAndContinueInternal()
        {
            // Like the other bodies, it rebuilds elements, initializes view actions and returns
            // the same view.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelProcedureCreation()
        {
            // CancelProcedureCreation uses the same guard chain, keyed by
            // "CancelProcedureCreation".
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult ();
                if(this.HasCreditsToPerformAction(CONTROLLER_NAME + "." + "CancelProcedureCreation"))
                {
                    if(ExecuteBeforeActionMetaAction("CancelProcedureCreation"))
                    {
                        result = CancelProcedureCreationInternal();
                        ExecuteAfterActionMetaAction("CancelProcedureCreation");
                        if(IsActionSuccesful())
                        {
                            // The credited key ends in
                            // ".ActiveFrameworkAgreementsSupport.CancelProcedureCreation".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + "CancelProcedureCreation", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        base.AddExecuteBeforeActionFailedMessage("CancelProcedureCreation");
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                    }
                }
                else
                {
                    base.AddCreditsInsufficientMessage();
                    if(!this.Request.IsAjaxRequest())
                    {
                            InitializeElements();
                            result = View(ViewName, this.Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Defines the method body for entry point "CancelProcedureCreation" of the controller.
        /// </summary>
        /// <returns>The next view to be displayed in the browser</returns>
        protected virtual ActionResult CancelProcedureCreationInternal()
        {
            // The body returns the same view. Any cancel behaviour would come from an override of
            // this virtual method.
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
				[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FoundFrameworkAgreementsGoToPage(
            int startIdx
			,int endIdx
            ,int pageNumber
            ,AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum? currentInitAction
            )
        {
            // The model is rebuilt here only when model storage is off and no model is loaded.
            // AvoidCallingInitTransaction is set first, so InitializeModel(false) runs with that
            // flag on.
            if(!ModelStorageEnabled && this.Model == null)
            {
                this.AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            // startIdx, endIdx and pageNumber are passed on to the internal paging method that the
            // paginator trigger ultimately reaches.
            return FoundFrameworkAgreementsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Maps all routes that will be accepted for the controller.
        /// </summary>
        /// <returns></returns>
				[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FoundFrameworkAgreementsOrderBy(
            string columnId
            ,string sort)
        {
            // The ordering action has no model or credit checks and delegates straight to the
            // internal method.
            return FoundFrameworkAgreementsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Defines the method body for entry point "FoundFrameworkAgreementsOrderBy" of the controller.
        /// </summary>
        /// <returns>The next view to be displayed in the browser</returns>
        protected virtual ActionResult FoundFrameworkAgreementsOrderByInternal(
            string columnId
            ,string sort)
        {
            // Ordering returns an empty result, which fits the headers having DisplayOrderBy set
            // to false.
            return new EmptyResult();
        }
        /// <summary>
        /// If true, this controller must be handled differently (e.g. no local session is created) cause it is a support controller, 
        /// used to display entity support pages (entity forms). Defaults to false.
        /// </summary>
        public override bool IsSupportController
        {
            // Always true, marking this controller as a support controller for the base class.
            get { return true; }
        }

        /// <summary>
        /// Gets the Model attribute from the modelAttributePath.
        /// </summary>
        /// <param name="modelAttributePath">The Model attribute path.</param>
        /// <param name="searchInsideIncludes">if set to <c>true</c>, then search the attribute inside the Includes, otherwise don't.</param>
        /// <returns></returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Only the path Model_FoundFrameworkAgreements resolves. Any other path leaves
            // returnObject null, so the method returns null.
            object returnObject = null;
            switch (modelAttributePath)
            {
                case "Model_FoundFrameworkAgreements":                returnObject = Model.FoundFrameworkAgreements;                break;
            }
            // A match that is not an INode also yields null rather than a cast failure.
            if (returnObject is INode)
            {
                return returnObject as INode;
            }
            return null;
        }
    }
}
