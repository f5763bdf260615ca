/*
 * Builds the view elements for part of the buyer work area grids page: a span showing each
 * negotiation request row's state label, the header action bar with a context menu and a "New"
 * button, and the evaluation sheets summary widget with its header actions and grid. Each
 * parameterless initializer is lazy. It builds its element only while the backing field is null,
 * attaches the children, and registers the element under a name with AddViewElementInstance, so
 * calling it again does nothing. Parents are read from fields when a child is built, so a
 * container's field must be assigned before its children's initializers run. Any text that is a
 * StringFormatValueWrapper also has its values serialized into a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        
        /// <summary>
        /// Initialize the StateLabel element
        /// </summary>
        /// <param name="item">The Grid item</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNegotiationRequestsStateColNegotiationRequestsStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement negotiationRequestsStateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode item, int rowIdxNegotiationRequestsGrid)
        {
            // A fresh span is built for each grid row, and the row index keeps its Id unique (row
            // 3 gives "tdNegotiationRequestsStateCol_spnNegotiationRequestsStateSpan_3"). It is
            // returned to the caller rather than stored in a field or registered.
            var divModel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tdNegotiationRequestsStateCol_spnNegotiationRequestsStateSpan_{0}", rowIdxNegotiationRequestsGrid), 
                ParentElement = negotiationRequestsStateColColumn
            };
            // The text is the state label only when both the row item and its StateLabel have
            // values. Otherwise it is null, so the type check below fails and no attribute is
            // added.
            divModel.Text = item.HasValue && (item.Value.StateLabel.HasValue) ? item.Value.StateLabel : null;
            // Only format-style text carries separate values worth exposing as an attribute. Plain
            // text skips this block.
            if(divModel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentencePartList = new System.Collections.Generic.List<object>();
                var sentenceValues = divModel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var value in sentenceValues.Values)
                {
                    // Name is always empty, and a value without content becomes an empty string,
                    // so the list keeps one entry per format value in order.
                    sentencePartList.Add(new { Name = string.Empty, DynamicValue = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized with JsonHelper and stored on the element's
                // data-sentencevalues attribute.
                divModel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentencePartList);
            }
            return divModel;
        }
        
        /// <summary>
        /// Initialize the NegotiationsHeaderActions Div element
        /// </summary>
        public virtual void InitializeNegotiationsHeaderActionsElement()
        {
            // The null guard makes repeat calls no-ops, and an existing div is left unchanged.
            if ((this._divNegotiationsHeaderActions == null))
            {
                // The div is assigned to its field before its children are initialized, because
                // both children take _divNegotiationsHeaderActions as their ParentElement. Its own
                // parent is whatever _sumNegotiationRequests holds at this moment.
                _divNegotiationsHeaderActions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {Controller = this, Id = "divNegotiationsHeaderActions", ParentElement = this._sumNegotiationRequests};
                _divNegotiationsHeaderActions.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the context menu was already built by an earlier direct call, it is not
                // rebuilt and keeps the parent it got then.
                InitializeNegotiationsActionsContextMenuElement();
                _divNegotiationsHeaderActions.ChildElements.Add(_cmNegotiationsActionsContextMenu);
                // Children are added in this order, so the context menu comes before the New
                // button.
                InitializeNew5GenElement();
                _divNegotiationsHeaderActions.ChildElements.Add(_btnNew5Gen);
                this.AddViewElementInstance("NegotiationsHeaderActions", _divNegotiationsHeaderActions);
            }
        }
        
        /// <summary>
        /// Initialize the NegotiationsActionsContextMenu element
        /// </summary>
        public virtual void InitializeNegotiationsActionsContextMenuElement()
        {
            if ((this._cmNegotiationsActionsContextMenu == null))
            {
                // Called on its own before the header div exists, the menu gets a null
                // ParentElement.
                _cmNegotiationsActionsContextMenu = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu(null) {Controller = this, Id = "cmNegotiationsActionsContextMenu", ParentElement = this._divNegotiationsHeaderActions};
                this.AddViewElementInstance("NegotiationsActionsContextMenu", _cmNegotiationsActionsContextMenu);
            }
        }
        
        /// <summary>
        /// Initialize the New5Gen element
        /// </summary>
        public virtual void InitializeNew5GenElement()
        {
            if ((this._btnNew5Gen == null))
            {
                var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
                // IsVisible is a delegate, so the create-permission flag is checked each time
                // visibility is read. IsEnabled is computed once here from IsGridActionsAvailable.
                // The same "New" wrapper is used for text, title and help text, while Alt carries
                // a longer description.
                _btnNew5Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnNew5Gen") {Controller = this, Id = "btnNew5Gen", CssClass = "WidgetCreateButton pull-right", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.IsCreateNegotiationRequestActionAvailable.Value.Equals(true)), IsEnabled = this.Model.IsGridActionsAvailable.Value.Equals(true), Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Negotiation Round"), ParentElement = this._divNegotiationsHeaderActions, HelpText = title, Title = title, Text = title};
                // Same sentence-values handling as for the state span, applied to the button text.
                if(_btnNew5Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentencePartList = new System.Collections.Generic.List<object>();
                    var sentenceValues = _btnNew5Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in sentenceValues.Values)
                    {
                        sentencePartList.Add(new { Name = string.Empty, DynamicValue = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnNew5Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentencePartList);
                }
                // A click calls the CreateNegotiationRequest action through an Ajax GET with the
                // form blocked. It passes the model's AllowNegotiationRequests and AllowAuctions
                // as isNegotiationRequest and isAuctionRequest.
                _btnNew5Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME, 
                            ControllerName = "BuyerWorkAreaSpecificAreaGrids", 
                            ActionName = "CreateNegotiationRequest", 
                            UseAjax = true, 
                            BlockForm = true, 
                            Method = System.Web.Mvc.HttpVerbs.Get, 
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "isNegotiationRequest", Value = this.Model.AllowNegotiationRequests}, 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "isAuctionRequest", Value = this.Model.AllowAuctions}})});
                // The button is passed to GetServiceActionConfiguration together with its
                // controller-qualified action key.
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {
                            "BuyerWorkAreaSpecificAreaGrids.CreateNegotiationRequest"}, _btnNew5Gen);
                // The button is registered only after its click trigger and configuration are in
                // place.
                this.AddViewElementInstance("New5Gen", _btnNew5Gen);
            }
        }

        /// <summary>
        /// Initialize the EvaluationSheets element
        /// </summary>
        public virtual void InitializeEvaluationSheetsElement()
        {
            if ((this._sumEvaluationSheets == null))
            {
                var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Sheets");
                // The widget is created with the same "Evaluation Sheets" wrapper for its title
                // and help text.
                _sumEvaluationSheets = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumEvaluationSheets") {Controller = this, Id = "sumEvaluationSheets", CssClass = "FormContainer", HelpText = title, Title = title};
                // Both collections must exist before the header actions and grid are added below.
                _sumEvaluationSheets.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                _sumEvaluationSheets.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                _sumEvaluationSheets.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Sheets");
                // The elevator is turned off and the title is shown.
                _sumEvaluationSheets.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                _sumEvaluationSheets.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                _sumEvaluationSheets.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.FirstTime;
                // The widget's SeeMore link calls SeeMoreEvaluations through Ajax GET, with no
                // arguments.
                _sumEvaluationSheets.SeeMore.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "BuyerWorkAreaSpecificAreaGrids", ActionName = "SeeMoreEvaluations", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});
                GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {
                            "BuyerWorkAreaSpecificAreaGrids.SeeMoreEvaluations"}, _sumEvaluationSheets.SeeMore);
                // Each child initializer runs before its field is added; otherwise a null would be
                // put into the collection.
                InitializeEvaluationSheetsHeaderActionsElement();
                this._sumEvaluationSheets.HeaderChildElements.Add(this._divEvaluationSheetsHeaderActions);
                // The grid goes into the body collection, while the header actions go into the
                // header collection.
                InitializeEvaluationSheetListGridElement();
                this._sumEvaluationSheets.ChildElements.Add(this._grdEvaluationSheetListGrid);
                // Unlike the other elements here, this widget is also put into ViewData under its
                // Id, in addition to being registered by name.
                this.ViewData["sumEvaluationSheets"] = this._sumEvaluationSheets;
                this.AddViewElementInstance("EvaluationSheets", _sumEvaluationSheets);
            }
        }
    }
}
