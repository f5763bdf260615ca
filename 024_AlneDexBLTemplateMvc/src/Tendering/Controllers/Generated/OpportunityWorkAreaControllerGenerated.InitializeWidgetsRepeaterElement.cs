/*
 * Builds the repeater that lays out the opportunity work area's widgets, one repeater element per
 * region of the model's current step. A creator delegate is defined first and runs later, once per
 * region with that region's index and node. It checks the region's name and visibility and asks a
 * widget-specific Initialize...Element method for the row content. The repeater itself is built
 * only while the _rptWidgetsRepeater field is still null: it is hung under the
 * _frmWidgetsFormTblTableWidgets element, bound to the step's Regions and registered with the
 * controller. The delegate captures this, so it reads Model and the repeater field when it runs,
 * not when it is defined.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.BI.MvcLib;
using AlneDex.Archive.Client;
using Fenlalio.BI.MvcLib.Common;
using Fenlalio.CommonLibrary.Common;
using System.Web.Configuration;
using AlneDex.BLTemplate.Services;
using Fenlalio.CommonLibrary.Converter;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Mvc.Controls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Manager;
using AlneDex.Services.Marketplace.Client;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        /// <summary>
        /// Can be called more than once, but only the first call with a null _rptWidgetsRepeater
        /// builds anything; later calls create the delegate and then drop it.
        /// </summary>
        public virtual void InitializeWidgetsRepeaterElement()
        {
            // Called by the repeater for each region node; itemIndex is the region's position and
            // item is the region node whose Name and Visible choose the widget.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode> tempVar = delegate (int itemIndex, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item)
            {
                // The repeater field is read when the delegate runs, by which time it holds the
                // repeater assigned further down, so each element is tied to that repeater and
                // index.
                var repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptWidgetsRepeater, itemIndex, null);
                repeaterElement.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);

                // The messages widget needs more than a visible region: the contract-notice access
                // flag must be true, a current contract notice must exist, and that notice must
                // carry a request identifier. The && chain stops at the first false test, so a
                // missing notice never has its identifier read.
                if (this.Model.HasAccessToContractNotice.Value.Value && this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.HasValue && Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Messages") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create message widge

                    var widgetMessagesViewRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    // The item is added to the element before the helper fills it, and its
                    // ParentElement is already set, so the helper gets an item that is linked into
                    // the tree.
                    repeaterElement.Items.Add(widgetMessagesViewRepeaterElementItem);

                    var widgetMessagesRow = InitializeWidgetsRepeaterWidgetMessagesRowMessagesElement(widgetMessagesViewRepeaterElementItem, item, itemIndex);
                    widgetMessagesViewRepeaterElementItem.Elements.Add(widgetMessagesRow);
                }

                // Each block compares Name with a different literal, so at most one block runs per
                // region. For example, a visible region named "OpportunityDossier_Widget_Tasks"
                // gets only the Tasks item. A name that matches nothing, or a Visible value other
                // than true (null included), leaves the element with zero items.
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Documents") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create document widget

                    var repeaterElementDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repeaterElementDocuments);

                    // The helper receives the item, the region node and its index, so the widget
                    // can read its own region's settings.
                    var widgetDocuments = InitializeWidgetDocumentsElement(repeaterElementDocuments, item, itemIndex);
                    repeaterElementDocuments.Elements.Add(widgetDocuments);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_NegotiationReplies") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create NegotiationReplies widget

                    var viewRepeaterElementItemNegotiationReplies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(viewRepeaterElementItemNegotiationReplies);

                    // For the NegotiationReplies region, the row comes from
                    // InitializeRowNegotiationNoticesElement.
                    var rowNegotiationReplies = InitializeRowNegotiationNoticesElement(viewRepeaterElementItemNegotiationReplies, item, itemIndex);
                    viewRepeaterElementItemNegotiationReplies.Elements.Add(rowNegotiationReplies);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Receipts") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create widget receipts

                    var repRowWidgetReceipts = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repRowWidgetReceipts);

                    var widgetReceipts = InitializeWidgetReceiptsElement(repRowWidgetReceipts, item, itemIndex);
                    repRowWidgetReceipts.Elements.Add(widgetReceipts);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_RepliersList") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create repliers list widget

                    var repRepliersListWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repRepliersListWidget);

                    var widgetRepliersList = InitializeWidgetRepliersListElement(repRepliersListWidget, item, itemIndex);
                    repRepliersListWidget.Elements.Add(widgetRepliersList);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Announcements") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create widget announcements

                    var listWidgetAnnouncements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(listWidgetAnnouncements);

                    var widgetAnnouncements = InitializeWidgetAnnouncementsElement(listWidgetAnnouncements, item, itemIndex);
                    listWidgetAnnouncements.Elements.Add(widgetAnnouncements);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Clarifications") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create Clarifications wideget

                    var repClarifications = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repClarifications);

                    var rowClarifications = InitializeRowClarificationsElement(repClarifications, item, itemIndex);
                    repClarifications.Elements.Add(rowClarifications);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_ErrorsAndOmissions") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create Errorsandomissions wideget

                    var repErrorAndOmissions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repErrorAndOmissions);

                    var widgetErrosAndOmissions = InitializeWidgetErrorsAndOmissionsElement(repErrorAndOmissions, item, itemIndex);
                    repErrorAndOmissions.Elements.Add(widgetErrosAndOmissions);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Objections") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create Objections wideget

                    var widgetObjectionsViewRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(widgetObjectionsViewRepeaterElementItem);

                    var widgetObjections = InitializeWidgetObjectionsElement(widgetObjectionsViewRepeaterElementItem, item, itemIndex);
                    widgetObjectionsViewRepeaterElementItem.Elements.Add(widgetObjections);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Tasks") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create Tasks wideget

                    var repTasks = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repTasks);

                    var widgetTasks = InitializeWidgetTasksElement(repTasks, item, itemIndex);
                    repTasks.Elements.Add(widgetTasks);
                }
                // Team management is the only widget with a second, nested check. A visible region
                // still gets no item unless HasAccessToManageTeam holds true.
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_TeamManagement") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create widget team management

                    if (Object.Equals(this.Model.HasAccessToManageTeam.Value.Value, true))
                    {

                        var viewRepeaterElementItemTeamManagement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                        repeaterElement.Items.Add(viewRepeaterElementItemTeamManagement);

                        var widgetTeamManagement = InitializeWidgetTeamManagementElement(viewRepeaterElementItemTeamManagement, item, itemIndex);
                        viewRepeaterElementItemTeamManagement.Elements.Add(widgetTeamManagement);
                    }
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Events") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create events widge

                    var widgetEventsViewRepeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(widgetEventsViewRepeaterElementItem);

                    // Events and messages use row builders, while most other widgets use
                    // InitializeWidget...Element helpers. Every block adds exactly one element to
                    // its item.
                    var widgetEventsRow = InitializeRowEventsElement(widgetEventsViewRepeaterElementItem, item, itemIndex);
                    widgetEventsViewRepeaterElementItem.Elements.Add(widgetEventsRow);
                }
                if (Object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_PaidDocuments") && Object.Equals(item.Value.Visible.Value, true))
                {
                    //Will create PaidDocuments wideget

                    var repPaidDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
                    repeaterElement.Items.Add(repPaidDocuments);

                    // Paid documents use a builder whose name includes the repeater, like the
                    // messages row.
                    var rowPaidDocuments = InitializeWidgetsRepeaterWidgetPaidDocumentsRowPaidDocumentsElement(repPaidDocuments, item, itemIndex);
                    repPaidDocuments.Elements.Add(rowPaidDocuments);
                }

                // Returned in every case, so each region gets an element, even when it has no
                // items.
                return repeaterElement;
            };

            // Wraps the same delegate in a new instance of the same type; invoking either one runs
            // the body above.
            var tempVardelegate2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode>(tempVar);
            // Only the first call builds the repeater, so its settings are fixed at that time.
            if ((this._rptWidgetsRepeater == null))
            {
                // Built with a null argument; controller, Id, value node and parent are set below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater tempVar3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);

                tempVar3.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this);
                // This Id matches the Name given to the Regions node identifier below.
                tempVar3.Id = ("rptWidgetsRepeater");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater tempVar4 = tempVar3;
                // The lambda reads CurrentStep each time it is invoked, so it follows a later
                // change of the current step. The cast to StepMetaDataModelGenerated gives access
                // to Regions.
                tempVar4.ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions;
                // The parent table element is read now, so it needs to be initialized before this
                // method runs for the repeater to get a parent; a null field gives a null parent.
                tempVar3.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmWidgetsFormTblTableWidgets;


                // Set before ElementCreator, because the creator delegate reads this field when it
                // builds each element.
                this._rptWidgetsRepeater = (tempVar3);

                var repeaterCreator = tempVardelegate2;
                // Unlike ValueNode, this creator gets the Regions object read at this moment,
                // paired with the per-region delegate. Both generic arguments describe the same
                // region type as node and model.
                this._rptWidgetsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode, StepMetaDataRegionModel>(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions, repeaterCreator);
                // The node identifier is attached only when there is a current step whose Regions
                // is non-null and enabled; otherwise Regions keeps its existing NodeId.
                if (base.Model.CurrentStep.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions != null && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions.IsEnabled)
                {
                    // The identifier is built from the Regions node itself and named after the
                    // repeater, which ties the model node to this view element.
                    var viewElementNodeIdentifierWidgetsRepeater = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions);
                    viewElementNodeIdentifierWidgetsRepeater.Name = "rptWidgetsRepeater";
                    ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)base.Model.CurrentStep.Value).Regions.NodeId = viewElementNodeIdentifierWidgetsRepeater;

                }
                // Registered under "WidgetsRepeater", not under its Id "rptWidgetsRepeater";
                // lookups through the controller's instance list need this key.
                this.AddViewElementInstance("WidgetsRepeater", _rptWidgetsRepeater);
            }
        }
    }
}
