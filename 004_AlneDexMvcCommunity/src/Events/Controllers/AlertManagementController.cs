using AlneDex.Mvc.Community.Events.Controllers.Generated;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers 
{
    /// <summary>
    /// Controller class for MVC views in area AlneDex.Community.Events.Controllers.AlertManagement.
    /// </summary>
    /// <remarks>
    /// Use this class to add code that will be preserved through model and view generations.
    /// Also modify view AlertManagement if necessary.
    /// </remarks>
    public class AlertManagementController : AlertManagementControllerGenerated
    {  
        /// <summary>
		/// Removes the association from the collection of associations and, if necessary, from the selected list.
        /// Moreover keeps track of associations (by IDs) removed by the user.
		/// </summary>
		/// /// <remarks>
		/// Generator should not overwrite this method, but should call it. So don't change the method signature.
		/// </remarks>
		/// <returns>
		/// An EmptyResult.
		/// </returns>
        protected override ActionResult DeleteAssociationInternal()
        {
            if ((Model.SelectedAssociations != null) && (Model.SelectedAssociations.Value != null) && (Model.SelectedAssociations.Value.ChildNodesCount > 0))
            {
                foreach (var node in Model.SelectedAssociations.Value.ToList())
                {
                    // Selected entries hold only association IDs, so each one is resolved to its
                    // row in AllAssociations; an ID with no matching row is skipped and nothing is
                    // recorded for it.
                    var association = Model.AllAssociations.Value.FirstOrDefault(o => o.Value.Id.Value.Value == node.Value.Value);
                    if (association != null)
                    {
                        Model.AllAssociations.Value.RemoveChildNode(association);
                        // The selected entry is removed by passing the selected node itself,
                        // so the grid no longer shows a tick for a row that is gone.
                        Model.SelectedAssociations.Value.RemoveChildNode(node);

                        //keep track of association IDs that need to be removed from DB
                        if (Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.RemovedIds == null)
                        {
                            // RemovedIds is created lazily on the first deletion, so it stays null
                            // until something is actually removed.
                            Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.RemovedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        }
                        // The ID is kept in RemovedIds after the row has left AllAssociations, so
                        // the next save can still tell storage which associations to delete.
                        Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.RemovedIds.Add(association.Value.Id.Value.Value);
                    }
                }
                // Persist runs once after the loop, so all deletions in this request are stored
                // together rather than one per row.
                Model.CurrentAlertConfig.Value.Persist();
                // The grid is rebuilt from the changed model before rendering, so the HTML written
                // to the response has no deleted rows.
                InitializeAlertGroupAssocationGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdAlertGroupAssocationGrid.Render(writer);
                }
            }
            else
            {
                // This branch runs when nothing is selected, so no rows were removed; it shows a
                // warning with the existing delete message text.
                AddMessageToPanel(MessageType.Warning, CommunitySentences.TenderingMessages.AssociationDeleteSuccess.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds or removes an item from the list of selected associations.
        /// </summary>
        /// <remarks>
        /// Generator should not overwrite this method, but should call it. So don't change the method signature.
        /// Also modify the action result xml if necessary.
        /// </remarks>
        /// <returns>
        /// An EmptyResult; the grid HTML is rendered to the response.
        /// </returns>
        protected override ActionResult UpdateSelectedAssocationListInternal()
        {
            if (UpdateSelectedAssocationListId != null)
            {
                // This check treats a null SelectedAssociations as missing, but the next line
                // still assigns through it, so only a null Value is recovered here.
                if (Model.SelectedAssociations == null || (Model.SelectedAssociations.Value == null))
                {
                    Model.SelectedAssociations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }
                // Ticking toggles: an ID not yet in the list is added, and an ID already in the
                // list is removed, so the list never holds the same ID twice.
                var selectedNode = Model.SelectedAssociations.Value.FirstOrDefault(o => o.Value.Value == UpdateSelectedAssocationListId.Value);
                if (selectedNode == null)
                {
                    Model.SelectedAssociations.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(UpdateSelectedAssocationListId.Value));
                }
                else
                {
                    Model.SelectedAssociations.Value.RemoveChildNode(selectedNode);
                }
                // The grid is rendered again so each checkbox shows the new selection state.
                InitializeAlertGroupAssocationGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdAlertGroupAssocationGrid.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
		/// Triggered when the alert group association popup is closed.
        /// The current association is added if it was not in the collection of associations
        /// Also its ID is added to the association IDs of the current alert configuration.
		/// </summary>
		/// <remarks>
		/// Generator should not overwrite this method, but should call it. So don't change the method signature.
		/// </remarks>
		/// <returns>
		/// An EmptyResult.
		/// </returns>
        protected override ActionResult OnAssociationAddedInternal()
        {
            // The model is loaded from the instance stored under the popup key, so the association
            // edited in the popup is what gets added.
            Model = (AlertManagementModel)GetModelInstance<MVCInstanceModelBase>(OnAssociationAddedPopupModelKey);
            if ((Model.AssociationInEdition != null) && (Model.AssociationInEdition.Value != null))
            {
                if (Model.CurrentAlertConfig.Value.AlertGroupAssociationIds == null || Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.Value == null)
                {
                    Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }

                if (Model.AllAssociations == null || Model.AllAssociations.Value == null)
                {
                    Model.AllAssociations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailAlertGroupAssociationModelValueNode>();
                }

                // Duplicate check: an association whose ID is already linked to the configuration
                // is not added again, and the grid is simply rendered again.
                var temp = Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.Value.FirstOrDefault(o => o.Value.Value == Model.AssociationInEdition.Value.Id.Value.Value);
                if (temp == null)
                {
                    // The ID list of the configuration and the AllAssociations rows are both
                    // updated here, so the two stay in step for the grid and for the save.
                    Model.CurrentAlertConfig.Value.AlertGroupAssociationIds.Value.AddChildNode(Model.AssociationInEdition.Value.Id);

                    EmailAlertGroupAssociationModelValueNode child = new EmailAlertGroupAssociationModelValueNode();
                    // A clone is stored, so later edits to AssociationInEdition in the popup do
                    // not change the row that was already added.
                    child.Value = (EmailAlertGroupAssociationModel)Model.AssociationInEdition.Value.Clone();
                    Model.AllAssociations.Value.AddChildNode(child);
                }

                InitializeAlertGroupAssocationGridElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdAlertGroupAssocationGrid.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
		/// Save the information about alert group associations and alert group names.
		/// </summary>
		/// <remarks>
		/// Generator should not overwrite this method, but should call it. So don't change the method signature.
		/// </remarks>
		/// <returns>
		/// An EmptyResult.
		/// </returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if ((Model.CurrentAlertConfig != null) && (Model.CurrentAlertConfig.Value != null))
            {
                // The configuration is stored first, including any RemovedIds gathered by
                // DeleteAssociationInternal, and then each alert group name is stored.
                Model.CurrentAlertConfig.Value.Persist();
                if ((Model.AllAlertGroups != null) && (Model.AllAlertGroups.Value != null) && (Model.AllAlertGroups.Value.ChildNodesCount > 0))
                {
                    foreach (var node in Model.AllAlertGroups.Value)
                    {
                        // Names are always saved under the "en" culture key, whatever language the
                        // user has.
                        node.Value.Persist("en");
                    }
                }

                // The success message is shown only when a configuration was present to save.
                AddMessageToPanel(MessageType.Success, CommunitySentences.TenderingMessages.AlertConfigurationSaveSuccess.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Initialize element alertGroupCol of AlertGroupAssocationGrid grid.
        /// </summary>
        /// <remarks>
        /// Generator should not overwrite this method, but should call it. So don't change the method signature.
        /// Populates the alert group name based on the alert group id.
        /// </remarks>
        /// <param name="alertGroupColColumn">The ViewColumn alertGroupCol.</param>   
        /// <param name="item">Item from the AlertGroupAssocationGrid repeater.</param>
        /// <param name="rowIdxAlertGroupAssocationGrid">Row index of alertGroupCol.</param>
        /// <returns>
        /// Returns the page element alertGroupValue.
        /// </returns>
        public override MVCViewLabel InitializeAlertGroupValueElement(MVCViewElement alertGroupColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            MVCViewLabel alertGroupValue = base.InitializeAlertGroupValueElement(alertGroupColColumn, item, rowIdxAlertGroupAssocationGrid);
            // The null checks cover Id, but the request reads AlertGroupId, which is not checked
            // here.
            if ((item != null) && (item.Value != null) && (item.Value.Id != null) && (item.Value.Id.Value != null))
            {
                // One service call is made for each grid row rendered, and a new client is created
                // and disposed each time.
                using (EventsServiceClient proxyClient = new EventsServiceClient())
                {
                    EmailAlertGroupGetByIdRequestMessage request = new EmailAlertGroupGetByIdRequestMessage(CurrentUserContext);
                    request.Id = item.Value.AlertGroupId.Value.Value;
                    EmailAlertGroupGetByIdResponseMessage response = proxyClient.EmailAlertGroupGetById(request);
                    // When the service returns no group, the label keeps the text set by the base
                    // initializer.
                    if ((response != null) && (response.QueryResult != null))
                    {
                        alertGroupValue.Text = new StringValueWrapper(response.QueryResult.Name.CurrentValue);
                    }
                }
            }
            return alertGroupValue;
        }

        /// <summary>
        /// Initialize element selectAssociationCheck of AlertGroupAssocationGrid grid.
        /// </summary>
        /// <remarks>
        /// Generator should not overwrite this method, but should call it. So don't change the method signature.
        /// If current item is already selected, then the check element is populated correctly and its state is checked.
        /// </remarks>
        /// <param name="checkColColumn">The ViewColumn checkCol.</param>   
        /// <param name="item">Item from the AlertGroupAssocationGrid repeater.</param>
        /// <param name="rowIdxAlertGroupAssocationGrid">Row index of checkCol.</param>
        /// <returns>
        /// Returns the page element selectAssociationCheck.
        /// </returns>
        public override MVCViewCheckBox InitializeSelectAssociationCheckElement(MVCViewElement checkColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            MVCViewCheckBox selectAssociationCheck = base.InitializeSelectAssociationCheckElement(checkColColumn, item, rowIdxAlertGroupAssocationGrid);
            // An empty or missing selection leaves the checkbox as the base initializer set it.
            if ((item != null) && (item.Value != null) && (Model.SelectedAssociations != null) && (Model.SelectedAssociations.Value != null) && (Model.SelectedAssociations.Value.ChildNodesCount > 0))
			{
                // The row is matched to a selected entry by comparing the row's association ID
                // with the stored ID.
                var temp = Model.SelectedAssociations.Value.FirstOrDefault(o => o.Value.Value == item.Value.Id.Value.Value);
                if (temp != null)
                {
                    selectAssociationCheck.IsChecked = true;
                }
            }
            return selectAssociationCheck;
        }
    }
}
