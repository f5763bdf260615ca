/*
 * Builds, once per controller, the repeater that renders the buyer work area's widget list from
 * the current step's regions. A row-building delegate is wrapped in a value-node elements creator
 * bound to Model.CurrentStep.Value.Regions, so each region node becomes one row. A row gets a
 * widget item only when the region's name equals one of the known widget names, its Visible value
 * is true, and any extra model condition for that widget holds. The finished repeater is cached in
 * _frmWidgetsFormTblTableWidgetsRptWidgets, linked to the Regions node through a node identifier
 * when regions are enabled, and registered with the base controller.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;




using BuyerWorkAreaModel = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// Calling this more than once is harmless. Only the first call with an empty field builds
        /// the repeater, and later calls return without touching it.
        /// </summary>
        public virtual void InitializeWidgetsFormTableWidgetsWidgetsElement()
        {
          // The null test makes setup lazy and one-time. To rebuild the repeater with a different
          // row layout, the field would have to be cleared first.
          if (this._frmWidgetsFormTblTableWidgetsRptWidgets == null)
          {
            // The delegate is not run here. It is passed to the value-node creator below, which
            // supplies the row index and the region node for each row.
            var elementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode>(
                    (int rowIdxWidgets, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item) =>
                {
                    // The lambda reads the repeater field when it runs, not when it is created.
                    // Rows built after the assignment below therefore get the finished repeater as
                    // their parent, even though the field is still null at this point in the
                    // method.
                    var row = new MVCViewRepeaterElement(this._frmWidgetsFormTblTableWidgetsRptWidgets,rowIdxWidgets, null);
                    row.Controller = this;

// New item row element: Widget_Messages

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Messages") && object.Equals(item.Value.Visible.Value, true) &&
                         Model.SelectedRequest.Value != null
                    ){

                       // Each branch adds its own item to the row. Every branch compares the name
                       // with a different string, so at most one item is added per row. For
                       // Messages, the row also needs Model.SelectedRequest to hold a value. A
                       // Visible value that is false or null fails object.Equals against true, so
                       // such a widget is skipped.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
// The per-widget initializer receives the new item, the region node and the row index, and its
// result becomes the item's only element.
var elWidget_Messages = InitializeWidgetMessagesElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Messages); }
                        
// New item row element: Widget_Tasks

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Tasks") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Tasks has no model condition beyond the region's name and visibility.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_Tasks = InitializeWidgetTasksElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Tasks); }
                        
// New item row element: Widget_Amendments

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Amendments") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Amendments is likewise shown whenever its region is named and visible.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_Amendments = InitializeWidgetAmendmentsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Amendments); }
                        
// New item row element: Widget_ErrorsAndOmissions

                    if ( Model.SelectedRequest.Value != null && object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_ErrorsAndOmissions") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // The SelectedRequest test comes first here, so it runs for every region.
                       // With && the result is the same as when the name is tested first.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_ErrorsAndOmissions = InitializeWidgetErrorsAndOmissionsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_ErrorsAndOmissions); }
                        
// New item row element: Widget_Clarifications

                    if ( Model.SelectedRequest.Value != null && object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Clarifications") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Clarifications, like Messages and ErrorsAndOmissions, is dropped while no
                       // request is selected.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_Clarifications = InitializeWidgetClarificationsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Clarifications); }
                        
// New item row element: Widget_TeamManagement

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_TeamManagement") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Team management depends only on the region entry itself.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_TeamManagement = InitializeWidgetTeamManagementElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_TeamManagement); }
                        
// New item row element: Widget_SuppliersInterested

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_SuppliersInterested") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Only the region name and Visible flag decide this widget.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_SuppliersInterested = InitializeWidgetSuppliersInterestedElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_SuppliersInterested); }
                        
// New item row element: Widget_SuppliersInterestedInReplying

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_SuppliersInterestedInReplying") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // This widget is distinct from the previous one, and its name string must
                       // match exactly.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_SuppliersInterestedInReplying = InitializeWidgetSuppliersInterestedInReplyingElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_SuppliersInterestedInReplying); }
                        
// New item row element: Widget_RelatedDossiers

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_RelatedDossiers") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Related dossiers are shown whenever the region is named and visible.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_RelatedDossiers = InitializeWidgetRelatedDossiersElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_RelatedDossiers); }
                        
// New item row element: Widget_Events

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Events") && object.Equals(item.Value.Visible.Value, true) && Model.CurrentDossier.Value.Team.Value != null
                    ){

                       // Because && short-circuits, Model.CurrentDossier.Value.Team is read only
                       // for a visible Events region. A dossier without a team hides the widget.
                       // This branch builds its element through InitializeRowEventsElement.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_Events = InitializeRowEventsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Events); }
                        
// New item row element: Widget_Receipts

                    if (object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_Receipts") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Receipts carries no extra model condition.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_Receipts = InitializeWidgetReceiptsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_Receipts); }
                        
// New item row element: Widget_SupplierDocuments

                    if (object.Equals(Model.HasDocumentsToSend.Value, true) && object.Equals(item.Value.Name.Value, "BuyerDossier_Widget_SupplierDocuments") && object.Equals(item.Value.Visible.Value, true)
                    ){

                       // Supplier documents also need Model.HasDocumentsToSend to be exactly true.
                       // A null or false value hides the widget.
                       var repeaterItem = new MVCViewRepeaterElementItem(row,null);
                       repeaterItem.ParentElement = row;
                       row.Items.Add(repeaterItem);

                      
var elWidget_SupplierDocuments = InitializeWidgetSupplierDocumentsElement(repeaterItem, item, rowIdxWidgets);
                      repeaterItem.Elements.Add(elWidget_SupplierDocuments); }
                        
                    // The row is returned even when no branch matched. An unknown or hidden region
                    // still yields a row, just one with no items.
                    return row;
                });
            // ValueNode is a lambda, so it re-reads Model.CurrentStep.Value.Regions whenever it is
            // evaluated. The elements creator below instead receives the Regions node held at this
            // moment.
            this._frmWidgetsFormTblTableWidgetsRptWidgets = new MVCViewRepeater(null)
            {
                Id = "frmWidgetsForm_tblTableWidgets_rptWidgets",
                ValueNode = () => Model.CurrentStep.Value.Regions,
                ParentElement = this._frmWidgetsFormTblTableWidgets,
    Controller = this,
};
           	// Assigning the creator after the repeater exists ties the row delegate to the same
           	// Regions collection the repeater is bound to.
           	this._frmWidgetsFormTblTableWidgetsRptWidgets.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModel>(Model.CurrentStep.Value.Regions, elementCreator);
               // The identifier is attached only when the step has a value and its Regions node
               // exists and is enabled. Otherwise the node keeps whatever NodeId it already had.
               if(Model.CurrentStep.HasValue && Model.CurrentStep.Value.Regions != null && Model.CurrentStep.Value.Regions.IsEnabled
                    )
                {
                    var regionsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentStep.Value.Regions);
                    // Giving the identifier the same name as the repeater's Id links the model
                    // node to this view element by that string.
                    regionsNodeIdentifier.Name = "frmWidgetsForm_tblTableWidgets_rptWidgets";
                    Model.CurrentStep.Value.Regions.NodeId = regionsNodeIdentifier;
                }
           // The registration key differs from the element's Id. Anything that looks up this
           // instance must use this key.
           base.AddViewElementInstance("WidgetsFormTableWidgetsWidgets", this._frmWidgetsFormTblTableWidgetsRptWidgets);
          }
        }

    }
}
