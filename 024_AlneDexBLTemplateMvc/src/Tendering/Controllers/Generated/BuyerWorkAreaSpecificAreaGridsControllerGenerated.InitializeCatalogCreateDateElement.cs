/*
 * Builds the view elements of a buyer work-area screen. Per-row initializers make elements for one
 * catalog grid row: a read-only date-time box bound to the row's StartDate and a span showing its
 * ActivationState. Each takes the parent column, the row's value node and the row index, and
 * suffixes the index onto ids so rows stay distinct. The container initializers build an element
 * only while its backing field is null, store it in the field, add children by calling further
 * initializers, and register it with AddViewElementInstance. The header actions div and its
 * context menu point at each other through fields, so the order of assignments matters.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Creates the catalog creation date box for one row. Id and Name share one format, so row
        /// 3 gives both "dtmbCatalogCreateDate_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeCatalogCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogCreationColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogByPPIQueryResultSetModelValueNode item, int rowIdxCatalogGrid)
        {
            // One empty string wrapper serves as both HelpText and Title, so the box shows
            // neither.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValue_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tempValue_1;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbCatalogCreateDate@");
            result.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this;
            result.Id = string.Format("dtmbCatalogCreateDate_{0}", rowIdxCatalogGrid);
            result.Name = string.Format("dtmbCatalogCreateDate_{0}", rowIdxCatalogGrid);
            // ValueNode is a delegate that reads StartDate each time it is invoked, while Value
            // below takes StartDate once, when the box is built.
            result.ValueNode = () =>
            {
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate;
            };
            // The box is disabled, so the date is shown but cannot be edited.
            result.IsEnabled = false;
            result.ParentElement = catalogCreationColColumn;
            result.HelpText = tempValue_0;
            result.Title = tempValue_0;
            result.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate;
            // The time zone comes from the controller's Model, so the displayed time follows the
            // model's zone rather than a fixed one.
            result.TimeZoneCode = this.Model.TimeZoneCode;
            // Shows date and time down to minutes; seconds are dropped.
            result.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateAndTimeNoSeconds;
            // tempValue_1 is the same object as result; everything from here on works through it.
            tempValue_1 = result;
            /* Generated condition for dates with selectable time by timezone */
            tempValue_1.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(tempValue_1, "item_StartDate"));
            /* End of generated condition for dates with selectable time by timezone */
            /* Generated for nodes */
            if (item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate.IsEnabled)
            {
                // Runs only when the row has a value and its StartDate is non-null and enabled.
                // The StartDate node then gets an identifier named "dtmbCatalogCreateDate_txt_"
                // plus the row index, so row 3 gives "dtmbCatalogCreateDate_txt_3". Otherwise the
                // node's NodeId is left unchanged.
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate);
                nodeIdentifier.Name = string.Format("dtmbCatalogCreateDate_txt_{0}", rowIdxCatalogGrid);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).StartDate.NodeId = nodeIdentifier;
            }
            /* End of node generated logic */
            return tempValue_1;
        }
        
        /// <summary>
        /// Creates the span that shows one row's catalog state. It registers the
        /// "CommonLibrary.Common.BaseState" screen code, whose prefix also begins the element key
        /// built below.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCatalogStateColCatalogStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogStateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogByPPIQueryResultSetModelValueNode item, int rowIdxCatalogGrid)
        {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempValue_2;
            System.Collections.Generic.List<object> tempValue_6;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempValue_8;
            // The element key is built from ActivationState.Value only when ActivationState
            // carries a value; otherwise the key ends at the prefix and the span falls back to
            // the null Text assigned below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).ActivationState.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).ActivationState.Value.ToString() : string.Empty));
            result.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this;
            // Only Id is set from the row index; unlike the date box, no Name is assigned.
            result.Id = string.Format("tdCatalogStateCol_spnCatalogStateSpan_{0}", rowIdxCatalogGrid);
            result.ParentElement = catalogStateColColumn;
            tempValue_2 = result;
            // Text is the ActivationState wrapper itself, cast to a string wrapper, when the row
            // has a value and ActivationState holds one; in every other case Text is null.
            tempValue_2.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) ((item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).ActivationState.HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogByPPIQueryResultSetModelGenerated) item.Value).ActivationState : null);
            /* Generated data sentence values element */
            if (tempValue_2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // When Text is a format wrapper, each of its values becomes a pair with an empty
                // Key. A value without content becomes an empty string. For example, values "A"
                // and an empty wrapper give [{Key:"",Value:"A"},{Key:"",Value:""}].
                tempValue_6 = new System.Collections.Generic.List<object>();
                tempValue_8 = (tempValue_2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item_Sentences in tempValue_8.Values)
                {
                    tempValue_6.Add(new { Key = string.Empty, Value = item_Sentences.HasValue ? item_Sentences.Value : string.Empty });
                }
                // The pair list is serialized through JsonHelper.SerializeToHtmlAttribute into the
                // span's data-sentencevalues attribute.
                tempValue_2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempValue_6);
            }
            /* End of generated data sentence values element */
            return tempValue_2;
        }
        
        /// <summary>
        /// Builds the catalogs header actions div once; after the field is set, later calls do
        /// nothing. ParentElement is read from _sumCatalogsInfo at this moment, so if that field is
        /// still null the div gets a null parent.
        /// </summary>
        public virtual void InitializeCatalogsHeaderActionsElement()
        {
            if (_divCatalogsHeaderActions == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tempValue_28;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tempValue_29 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                tempValue_29.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this;
                tempValue_29.Id = "divCatalogsHeaderActions";
                tempValue_29.ParentElement = _sumCatalogsInfo;
                // The field is set before the context menu initializer runs, because the menu
                // takes its ParentElement from _divCatalogsHeaderActions. If this order were
                // reversed, a newly built menu would get a null parent.
                _divCatalogsHeaderActions = tempValue_29;
                tempValue_28 = _divCatalogsHeaderActions;
                // The child collection must exist before the menu is added to it.
                tempValue_28.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCatalogsActionsContextMenuElement();
                // If the menu was already built by an earlier direct call, it is not rebuilt. It
                // keeps whatever parent the div field held at that time.
                _divCatalogsHeaderActions.ChildElements.Add(_cmCatalogsActionsContextMenu);
                // Registered under the key "CatalogsHeaderActions".
                AddViewElementInstance("CatalogsHeaderActions", _divCatalogsHeaderActions);
            }
        }
        
        /// <summary>
        /// Builds the catalogs context menu once and registers it as "CatalogsActionsContextMenu";
        /// no menu items are added here.
        /// </summary>
        public virtual void InitializeCatalogsActionsContextMenuElement()
        {
            if (_cmCatalogsActionsContextMenu == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu tempValue_31;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu tempValue_32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu();
                tempValue_32.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this;
                tempValue_32.Id = "cmCatalogsActionsContextMenu";
                tempValue_32.ParentElement = _divCatalogsHeaderActions;
                _cmCatalogsActionsContextMenu = tempValue_32;
                tempValue_31 = _cmCatalogsActionsContextMenu;
                AddViewElementInstance("CatalogsActionsContextMenu", tempValue_31);
            }
        }
        
        /// <summary>
        /// Builds the comparative maps summary widget once. It shows the "Comparative Maps" title,
        /// starts open with content opening to the right, and uses no elevator. Its See more link
        /// triggers a request to the SeeMoreComparativeMaps action, and its header and body
        /// children come from further initializers.
        /// </summary>
        public virtual void InitializeComparativeMapsElement()
        {
            if (_sumComparativeMaps == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempValue_37 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Maps");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget tempValue_38;
                // The same wrapper at 108 supplies both HelpText and Title; WidgetTitle below gets
                // its own wrapper with the same text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget tempValue_39 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumComparativeMaps");
                tempValue_39.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase) this;
                tempValue_39.Id = "sumComparativeMaps";
                tempValue_39.CssClass = "FormContainer";
                tempValue_39.HelpText = tempValue_37;
                tempValue_39.Title = tempValue_37;
                // The field is set before the child initializers run, so a repeated call made
                // while they run finds it non-null and returns at once.
                _sumComparativeMaps = tempValue_39;
                tempValue_38 = _sumComparativeMaps;
                tempValue_38.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                tempValue_38.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                _sumComparativeMaps.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Maps");
                _sumComparativeMaps.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                _sumComparativeMaps.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                // A false wrapper for ContentStartsClosed means the widget's content is open when
                // first shown.
                _sumComparativeMaps.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _sumComparativeMaps.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Right;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tempValue_45;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tempValue_46 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                tempValue_46.AreaName = AREA_NAME;
                tempValue_46.ControllerName = "BuyerWorkAreaSpecificAreaGrids";
                tempValue_46.ActionName = "SeeMoreComparativeMaps";
                // The SeeMore click sends an ajax GET to SeeMoreComparativeMaps on the
                // BuyerWorkAreaSpecificAreaGrids controller in AREA_NAME. BlockForm is set while
                // the request runs.
                tempValue_46.UseAjax = true;
                tempValue_46.BlockForm = true;
                tempValue_46.Method = System.Web.Mvc.HttpVerbs.Get;
                tempValue_45 = tempValue_46;
                // The trigger is added to the SeeMore OnClick collection only once, because the
                // null check keeps this block from running again.
                _sumComparativeMaps.SeeMore.OnClick.Add(tempValue_45);
                // The service action name passed here is the same controller-and-action pair the
                // trigger calls, and it is applied to the SeeMore element.
                GetServiceActionConfiguration(new string[] {
                                "BuyerWorkAreaSpecificAreaGrids.SeeMoreComparativeMaps"}, _sumComparativeMaps.SeeMore);
                // Each initializer is called before the matching Add, because the Add reads the
                // field that the initializer fills. The header actions div goes into the header
                // children and the comparative analysis grid into the body children.
                InitializeComparativeMapsHeaderActionsElement();
                _sumComparativeMaps.HeaderChildElements.Add(_divComparativeMapsHeaderActions);
                InitializeComparativeAnalysisGridElement();
                _sumComparativeMaps.ChildElements.Add(_grdComparativeAnalysisGrid);
                // Besides being registered, the widget is stored in ViewData under
                // "sumComparativeMaps" for the view to read.
                ViewData["sumComparativeMaps"] = _sumComparativeMaps;
                AddViewElementInstance("ComparativeMaps", _sumComparativeMaps);
            }
        }
    }
}
