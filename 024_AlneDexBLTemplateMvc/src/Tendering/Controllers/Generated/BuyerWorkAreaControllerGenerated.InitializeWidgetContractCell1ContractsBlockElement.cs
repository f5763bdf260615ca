/*
 * Builds parts of the buyer work area's widget tree, with one table row per catalog or
 * comparative-maps widget and the contracts widget's content zone and include, each tagged with
 * the widget's row index. Each row method creates a row with a single cell, and the cell method
 * fills that cell with two children built by the matching content-zone and include methods. The
 * content zone asks another MVC instance, BuyerWorkAreaSpecificAreaGrids, to render a named action
 * and shows only outside print view. The include shows only in print view and gets its model from
 * a dedicated model creator, so exactly one of the pair is visible for a given print-view state.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		#region (Content Zones)Elements Initialization
		
        /// <summary>
        /// Builds the contracts widget's interactive zone; the row index only feeds the Id, so with
        /// index 3 the Id becomes "trWidgetContract_3_tdCell1_ctzContractsBlock", which stays
        /// unique when several widget rows are built.
        /// </summary>
        public virtual MVCViewContentZone InitializeWidgetContractCell1ContractsBlockElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            // Visibility is a lambda, so Model.IsPrintView is read when the wrapper is evaluated,
            // not now; the language and culture arguments are instead captured from the current
            // user context at construction time.
            MVCViewContentZone widgetContractCell1ContractsBlockElement = new MVCViewContentZone(null) {Controller = this, Id = string.Format("trWidgetContract_{0}_tdCell1_ctzContractsBlock", rowIdxCentralWorkSpaceWidgets), IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.IsPrintView.Value; }), ParentElement = parent, Mode = ContentZoneModeEnum.Automatic, MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids", ActionName = "ContractsBlock", Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name = "buyerDossierModelKey", Value = Model.ModelKey }, new MVCViewArgument { Name = "isContentZone", Value = new BooleanValueWrapper(true) }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }})};
            // The key joins the target controller name (the last segment of MVCInstance) with
            // ActionName, and is passed only after all zone properties have been set.
            GetServiceActionConfiguration(new List<string> {"BuyerWorkAreaSpecificAreaGrids.ContractsBlock"}, widgetContractCell1ContractsBlockElement);
            return widgetContractCell1ContractsBlockElement;
        }
        #endregion
        
        #region Collections Initialization

        /// <summary>
        /// Builds the print-view counterpart of the contracts zone, whose visibility is the exact
        /// negation of the zone's, so toggling IsPrintView swaps which one appears.
        /// </summary>
        public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeContractsBlockIncElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            // Id and Name are the same formatted string, for example "incContractsBlockInc_3" for
            // row 3, and RenderElementId picks the "ContractsInfo" element to render from the
            // included controller.
            var widgetContractCell1ContractsBlockIncElement = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>("") { Controller = this, Id = string.Format("incContractsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), Name = string.Format("incContractsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsPrintView.Value; }), ParentElement = parent, RenderElementId = "ContractsInfo" };
            // The model creator receives the owning model, the metadata item and the row index, so
            // the included view's model is tied to this specific widget row.
            widgetContractCell1ContractsBlockIncElement.ModelCreator = new BuyerWorkAreaContractsBlockIncModelCreator(this.Model, item, rowIdxCentralWorkSpaceWidgets);
            return widgetContractCell1ContractsBlockIncElement;
        }
        #endregion
        #region (Content Zones)Elements Initialization
		
        /// <summary>
        /// Creates the catalog widget row with exactly one cell; the row is passed as parent to the
        /// cell method so the cell's ParentElement points back to it.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetBuyerCatalogElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            var widgetBuyerCatalogElement = new MVCViewTableRow(null) {Controller = this, Id = string.Format("trWidgetBuyerCatalog_{0}", rowIdxCentralWorkSpaceWidgets), ParentElement = parent};
            // The Cells collection must exist before the cell is added below, otherwise Add would
            // have nothing to append to.
            widgetBuyerCatalogElement.Cells = new MVCViewTableCellCollection();
            // With row index 2 the row Id is "trWidgetBuyerCatalog_2" and the cell Id built here
            // becomes "trWidgetBuyerCatalog_2_tdCell1".
            var WidgetBuyerCatalogCell1 = InitializeWidgetBuyerCatalogCell1Element(widgetBuyerCatalogElement, item, rowIdxCentralWorkSpaceWidgets);
            widgetBuyerCatalogElement.Cells.Add(WidgetBuyerCatalogCell1);
            return widgetBuyerCatalogElement;
        }

        /// <summary>
        /// Fills the catalog cell with both the content zone and the include; both are always
        /// added, and their opposite IsVisible lambdas decide which one shows.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetBuyerCatalogCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            var widgetBuyerCatalogCell1Element = new MVCViewTableCell(null) {Controller = this, Id = string.Format("trWidgetBuyerCatalog_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets), ParentElement = parent};
            // ChildElements is created before the children are added, and each child is built with
            // this cell as its parent.
            widgetBuyerCatalogCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var announcementBlockElement =InitializeWidgetBuyerCatalogCell1BuyerCatalogBlockElement(widgetBuyerCatalogCell1Element, item, rowIdxCentralWorkSpaceWidgets);
            widgetBuyerCatalogCell1Element.ChildElements.Add(announcementBlockElement);
            // Added after the content zone, so the zone comes first in ChildElements.
            var buyerCatalogBlockIncElement = InitializeBuyerCatalogBlockIncElement(widgetBuyerCatalogCell1Element, item, rowIdxCentralWorkSpaceWidgets);
            widgetBuyerCatalogCell1Element.ChildElements.Add(buyerCatalogBlockIncElement);
            return widgetBuyerCatalogCell1Element;
        }

        /// <summary>
        /// Same pattern as the contracts zone, but it targets the "BuyerCatalogBlock" action; row 2
        /// gives the Id "trWidgetBuyerCatalog_2_tdCell1_ctzBuyerCatalogBlock".
        /// </summary>
        public virtual MVCViewContentZone InitializeWidgetBuyerCatalogCell1BuyerCatalogBlockElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            // The four arguments are the dossier's model key, a true isContentZone flag and the
            // user's current language and culture code.
            MVCViewContentZone announcementBlockElement = new MVCViewContentZone(null) {Controller = this, Id = string.Format("trWidgetBuyerCatalog_{0}_tdCell1_ctzBuyerCatalogBlock", rowIdxCentralWorkSpaceWidgets), IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.IsPrintView.Value; }), ParentElement = parent, Mode = ContentZoneModeEnum.Automatic, MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids", ActionName = "BuyerCatalogBlock", Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name = "buyerDossierModelKey", Value = Model.ModelKey }, new MVCViewArgument { Name = "isContentZone", Value = new BooleanValueWrapper(true) }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }})};
            // The configuration key must stay in step with ActionName above, since both name the
            // same BuyerCatalogBlock action.
            GetServiceActionConfiguration(new List<string> {"BuyerWorkAreaSpecificAreaGrids.BuyerCatalogBlock"}, announcementBlockElement);
            return announcementBlockElement;
        }
        #endregion
        
        #region Collections Initialization

        /// <summary>
        /// Print-view counterpart of the catalog zone, shown only when IsPrintView is true.
        /// </summary>
        public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeBuyerCatalogBlockIncElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            // RenderElementId "CatalogsInfo" selects the element rendered from the included
            // controller; Id and Name share the "incBuyerCatalogBlockInc_{index}" format.
            var widgetBuyerCatalogCell1BuyerCatalogBlockIncElement = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>("") { Controller = this, Id = string.Format("incBuyerCatalogBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), Name = string.Format("incBuyerCatalogBlockInc_{0}", rowIdxCentralWorkSpaceWidgets), IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsPrintView.Value; }), ParentElement = parent, RenderElementId = "CatalogsInfo" };
            // Gets its own catalog model creator, seeded with the same model, item and row index
            // as the contracts one.
            widgetBuyerCatalogCell1BuyerCatalogBlockIncElement.ModelCreator = new BuyerWorkAreaBuyerCatalogBlockIncModelCreator(this.Model, item, rowIdxCentralWorkSpaceWidgets);
            return widgetBuyerCatalogCell1BuyerCatalogBlockIncElement;
        }
        #endregion
        #region (Content Zones)Elements Initialization
		
        /// <summary>
        /// Creates the comparative-maps widget row the same way as the catalog row, with a single
        /// cell whose Id adds "_tdCell1" to "trWidgetComparativeMaps_{index}".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetComparativeMapsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            var widgetComparativeMapsElement = new MVCViewTableRow(null) {Controller = this, Id = string.Format("trWidgetComparativeMaps_{0}", rowIdxCentralWorkSpaceWidgets), ParentElement = parent};
            widgetComparativeMapsElement.Cells = new MVCViewTableCellCollection();
            var WidgetComparativeMapsCell1 = InitializeWidgetComparativeMapsCell1Element(widgetComparativeMapsElement, item, rowIdxCentralWorkSpaceWidgets);
            widgetComparativeMapsElement.Cells.Add(WidgetComparativeMapsCell1);
            return widgetComparativeMapsElement;
        }

        /// <summary>
        /// Adds the comparative-maps content zone and then its include to the cell, in that order.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetComparativeMapsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            var widgetComparativeMapsCell1Element = new MVCViewTableCell(null) {Controller = this, Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets), ParentElement = parent};
            widgetComparativeMapsCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var announcementBlockElement =InitializeWidgetComparativeMapsCell1ComparativeMapsBlockElement(widgetComparativeMapsCell1Element, item, rowIdxCentralWorkSpaceWidgets);
            widgetComparativeMapsCell1Element.ChildElements.Add(announcementBlockElement);
            var comparativeMapsBlockIncElement = InitializeComparativeMapsBlockIncElement(widgetComparativeMapsCell1Element, item, rowIdxCentralWorkSpaceWidgets);
            widgetComparativeMapsCell1Element.ChildElements.Add(comparativeMapsBlockIncElement);
            return widgetComparativeMapsCell1Element;
        }

        /// <summary>
        /// Zone for the "ComparativeMapsBlock" action, with the same arguments and print-view rule
        /// as the other zones; row 5 gives the Id
        /// "trWidgetComparativeMaps_5_tdCell1_ctzComparativeMapsBlock".
        /// </summary>
        public virtual MVCViewContentZone InitializeWidgetComparativeMapsCell1ComparativeMapsBlockElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) {
            MVCViewContentZone announcementBlockElement = new MVCViewContentZone(null) {Controller = this, Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1_ctzComparativeMapsBlock", rowIdxCentralWorkSpaceWidgets), IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.IsPrintView.Value; }), ParentElement = parent, Mode = ContentZoneModeEnum.Automatic, MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids", ActionName = "ComparativeMapsBlock", Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument { Name = "buyerDossierModelKey", Value = Model.ModelKey }, new MVCViewArgument { Name = "isContentZone", Value = new BooleanValueWrapper(true) }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }})};
            GetServiceActionConfiguration(new List<string> {"BuyerWorkAreaSpecificAreaGrids.ComparativeMapsBlock"}, announcementBlockElement);
            return announcementBlockElement;
        }
        #endregion
	}
}
