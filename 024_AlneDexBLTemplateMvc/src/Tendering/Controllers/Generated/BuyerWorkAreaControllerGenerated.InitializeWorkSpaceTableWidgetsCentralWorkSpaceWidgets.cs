/*
 * Builds a repeater view element for the buyer work area that renders one row per region of the
 * model's current step. Each row is filled with widget sub-elements picked by the region's name,
 * its Visible flag and, for some widgets, extra flags on the model. The repeater is built once:
 * its value node reads the current step's regions lazily, a row-creator delegate makes each row,
 * the regions node gets an identifier named after the repeater, and the repeater is registered
 * with the base controller. Every widget's table row comes from its own Initialize...Element
 * method, which receives the new repeater item, the region node and the row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BusinessItemLibrary.MVC;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Mvc;
    using Fenlalio.CommonLibrary.DocumentsManager.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.ModelInterfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.Mvc.Community.User.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.ProcurementProcedure.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
    
    
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> {

        public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsCentralWorkSpaceWidgetsElement() {
            // The null check means only the first call builds and registers the repeater. Later
            // calls keep that instance, skip registration, and do not rebuild the row creator,
            // even if the model's step has changed.
            if ((this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets == null)) {
                // ParentElement takes whatever the parent table field holds at this moment. If
                // that field is assigned later, this repeater does not see the change.
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets = new MVCViewRepeater(null) {
                            Controller = this,
                            Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm_tblCentralWorkSpaceTableWidgets_rptCentralWorkSpaceWidgets",
                            ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                                // This lambda runs each time the repeater asks for its value node,
                                // so it re-reads CurrentStep on every call. The direct cast throws
                                // InvalidCastException if the step value is not a
                                // StepMetaDataModelGenerated.
                                return ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions;
                            }),
                            ParentElement = this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets,
                };
                // The delegate is called with a row index and a region node. It always returns one
                // row element, even when no condition below matches. A region with Visible false,
                // or with an unknown name, therefore yields a row element with no items.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode> rowCrtr_rptCentralWorkSpaceWidgets = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode>((rowIdxCentralWorkSpaceWidgets, item) => {
                            // The row element is tied to this repeater and carries the row index.
                            // The same index is passed on to whichever widget initializer runs, so
                            // widget rows can tell which region row they belong to.
                            MVCViewRepeaterElement itemWidgetControl = new MVCViewRepeaterElement(this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets, rowIdxCentralWorkSpaceWidgets, null) {
                                        Controller = this,
                            };
                            // object.Equals on the name uses string equality, which is ordinal and
                            // case-sensitive. A null name never matches. The checks are separate
                            // ifs rather than else-ifs, but each compares against a different
                            // literal, so one region matches at most one name.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_Replies") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                // Every widget block follows the same order. It creates the item,
                                // links it to the row, adds it to the row's Items, and only then
                                // calls the initializer. The table row the initializer returns is
                                // then added to the item's Elements.
                                MVCViewRepeaterElementItem currentRowidekRequestReplies = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekRequestReplies.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekRequestReplies);
                                MVCViewTableRow newRowRequestRepliesElement = InitializeRowRequestRepliesElement(currentRowidekRequestReplies, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekRequestReplies.Elements.Add(newRowRequestRepliesElement);
                            }
                            // The awards widget is added under the same rule as replies: the name
                            // must match exactly and Visible.Value must be true.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_Awards") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                MVCViewRepeaterElementItem currentRowidekWidgetAwards = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekWidgetAwards.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekWidgetAwards);
                                MVCViewTableRow newRowWidgetAwardsElement = InitializeWidgetAwardsElement(currentRowidekWidgetAwards, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekWidgetAwards.Elements.Add(newRowWidgetAwardsElement);
                            }
                            // The contracts widget depends only on the region's name and
                            // visibility, not on any model flag.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_Contracts") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                MVCViewRepeaterElementItem currentRowidekWidgetContract = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekWidgetContract.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekWidgetContract);
                                MVCViewTableRow newRowWidgetContractElement = InitializeWidgetContractElement(currentRowidekWidgetContract, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekWidgetContract.Elements.Add(newRowWidgetContractElement);
                            }
                            // Here the region name and the initializer name differ: the Catalogs
                            // region is built by InitializeWidgetBuyerCatalogElement.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_Catalogs") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                MVCViewRepeaterElementItem currentRowidekWidgetCatalog = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekWidgetCatalog.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekWidgetCatalog);
                                MVCViewTableRow newRowWidgetBuyerCatalogElement = InitializeWidgetBuyerCatalogElement(currentRowidekWidgetCatalog, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekWidgetCatalog.Elements.Add(newRowWidgetBuyerCatalogElement);
                            }
                            // The comparative maps widget is shown by name and visibility alone.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_ComparativeMaps") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                MVCViewRepeaterElementItem currentRowidekWidgetComparativeMap = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekWidgetComparativeMap.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekWidgetComparativeMap);
                                MVCViewTableRow newRowWidgetComparativeMapsElement = InitializeWidgetComparativeMapsElement(currentRowidekWidgetComparativeMap, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekWidgetComparativeMap.Elements.Add(newRowWidgetComparativeMapsElement);
                            }
                            // Negotiation requests need the name to match and Visible to be true,
                            // plus at least one of AllowNegotiationRequests, AllowAuctions or
                            // AllowAuctionInfo to be true. For example, with
                            // AllowNegotiationRequests null, AllowAuctions false and
                            // AllowAuctionInfo true, the widget is shown. The null checks
                            // short-circuit before HasValue is read. The trailing "== true" on the
                            // AllowAuctionInfo term compares a bool with true, so it leaves the
                            // result unchanged.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_NegotiationRequests") 
                                 && (object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true) 
                                 && ((((base.Model.AllowNegotiationRequests != null) 
                                 && base.Model.AllowNegotiationRequests.HasValue) 
                                 && (base.Model.AllowNegotiationRequests.Value == true)) 
                                 || ((((base.Model.AllowAuctions != null) 
                                 && base.Model.AllowAuctions.HasValue) 
                                 && (base.Model.AllowAuctions.Value == true)) 
                                 || (((base.Model.AllowAuctionInfo != null) 
                                 && (base.Model.AllowAuctionInfo.HasValue && (base.Model.AllowAuctionInfo.Value == true))) == true)))))) {
                                MVCViewRepeaterElementItem curRequests = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                curRequests.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(curRequests);
                                MVCViewTableRow newwidget_dossiers_procedures_requests_33_0 = InitializeWidgetNegotiationRequestsElement(curRequests, item, rowIdxCentralWorkSpaceWidgets);
                                curRequests.Elements.Add(newwidget_dossiers_procedures_requests_33_0);
                            }
                            // Evaluation sheets use a two-level test. The region must match and be
                            // visible, and then the model must report an evaluation model.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_EvaluationSheets") && object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true))) {
                                // object.Equals against a boxed true means that any inner value
                                // other than true leaves the row without this widget. That
                                // includes an inner null.
                                if (object.Equals(base.Model.HasEvaluationModel.Value.Value, true)) {
                                    MVCViewRepeaterElementItem curEvaluationSheets = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                    curEvaluationSheets.ParentElement = itemWidgetControl;
                                    itemWidgetControl.Items.Add(curEvaluationSheets);
                                    MVCViewTableRow widgetEvaluationSheetsElement = InitializeWidgetEvaluationSheetsElement(curEvaluationSheets, item, rowIdxCentralWorkSpaceWidgets);
                                    curEvaluationSheets.Elements.Add(widgetEvaluationSheetsElement);
                                }
                            }
                            // The e-auction widget needs both AllowAuctions true and
                            // HasEauctionOffer's inner value true, which is an AND rather than the
                            // OR used for negotiation requests. For example, with AllowAuctions
                            // true and HasEauctionOffer false, no e-auction item is added. A
                            // visible negotiation region in another row would still show, because
                            // AllowAuctions alone satisfies it.
                            if ((object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Name.Value, "BuyerDossier_Widget_EAuction") && 
                                 (object.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataRegionModelGenerated)(item.Value)).Visible.Value, true) && 
                                 ((((base.Model.AllowAuctions != null) && base.Model.AllowAuctions.HasValue) 
                                 && (base.Model.AllowAuctions.Value == true)) 
                                 && (((base.Model.HasEauctionOffer != null) 
                                 && base.Model.HasEauctionOffer.HasValue) 
                                 && (base.Model.HasEauctionOffer.Value.Value == true)))))) {
                                MVCViewRepeaterElementItem currentRowidekEauctionRequests = new MVCViewRepeaterElementItem(itemWidgetControl, null);
                                currentRowidekEauctionRequests.ParentElement = itemWidgetControl;
                                itemWidgetControl.Items.Add(currentRowidekEauctionRequests);
                                MVCViewTableRow newRowEauctionRequestsElement = InitializeRowEauctionRequestsElement(currentRowidekEauctionRequests, item, rowIdxCentralWorkSpaceWidgets);
                                currentRowidekEauctionRequests.Elements.Add(newRowEauctionRequestsElement);
                            }
                            // The row element is returned whatever number of items it holds; zero
                            // items is a valid result.
                            return itemWidgetControl;
                });
                // The Regions argument is read once, here, so the element creator keeps the node
                // that exists now. The ValueNode lambda instead re-reads CurrentStep each time.
                // This line also casts CurrentStep.Value before the HasValue check on the next
                // line.
                _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModel>(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions, rowCrtr_rptCentralWorkSpaceWidgets);
                // The identifier is attached only when the current step has a value, its Regions
                // node is not null and that node is enabled. Otherwise the node's existing NodeId
                // is left as it is.
                if ((base.Model.CurrentStep.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions, null) && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions.IsEnabled))) {
                    // The identifier wraps the same Regions node that the element creator was
                    // given.
                    MVCViewElementNodeIdentifier _expValueNodeIdentifier_135_1 = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions);
                    // This name is the same string as the repeater's Id, which pairs the regions
                    // node with this repeater element.
                    _expValueNodeIdentifier_135_1.Name = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm_tblCentralWorkSpaceTableWidgets_rptCentralWorkSpaceWidgets";
                    ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(base.Model.CurrentStep.Value)).Regions.NodeId = _expValueNodeIdentifier_135_1;
                }
                // The registration key is a separate string from the element Id. Code that looks
                // up this instance through the base controller must use this key. Registration
                // happens once, because it sits inside the null check.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsCentralWorkSpaceWidgets", _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets);
            }
        }
    }
}
