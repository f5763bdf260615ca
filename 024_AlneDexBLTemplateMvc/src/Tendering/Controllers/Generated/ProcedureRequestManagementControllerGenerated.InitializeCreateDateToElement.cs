/*
 * Lazily builds the view controls for the procedure-request search criteria: three date-time boxes
 * and one state dropdown, each bound to a property of Model.SearchCriteria.Value. Every Initialize
 * method checks its backing field and builds only when that field is null. A build wires the
 * control to this controller, binds it to its criteria node, attaches a node identifier and a
 * label that share one label text, and stores the control in ViewData. Model and its
 * SearchCriteria must already be set before any of these methods runs, since each one reads them
 * directly.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml.Schema;

/** Imports for Marketplace */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        #region Elements


        /// <summary>
        /// Builds the "Publish Date to" date box on the first call; later calls change nothing
        /// because the field is already set.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            // The null guard is what makes repeated calls reuse one control. Setting the field
            // back to null makes the next call build a new control and overwrite the ViewData
            // entry.
            if (_dtmbCreateDateTo == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text object.
                var textCreateDateTo = new StringValueWrapper("Publish Date to");
                _dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.dtmbCreateDateTo");
                _dtmbCreateDateTo.Controller = this;
                _dtmbCreateDateTo.Id = "dtmbCreateDateTo";
                _dtmbCreateDateTo.Name = "dtmbCreateDateTo";
                // ValueNode is a lambda, so it reads the node each time it is invoked, while Value
                // captures the node as it is right now. If SearchCriteria.Value is replaced after
                // this call, the two can refer to different nodes.
                _dtmbCreateDateTo.ValueNode = () => Model.SearchCriteria.Value.CreateDateTo;
                _dtmbCreateDateTo.HelpText = textCreateDateTo;
                _dtmbCreateDateTo.Title = textCreateDateTo;
                _dtmbCreateDateTo.Value = Model.SearchCriteria.Value.CreateDateTo;
                // The working-hours flag is computed once, here, after Value is set. Its key
                // follows the Model_SearchCriteria_<property> form, and the wrapped boolean is not
                // recomputed when the date later changes.
                _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                var nodeIdCreateDateTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                nodeIdCreateDateTo.Name = "dtmbCreateDateTo";
                // The identifier is attached back onto the model node, so the node and the control
                // share the name "dtmbCreateDateTo".
                Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeIdCreateDateTo;
                nodeIdCreateDateTo.Label = new StringValueWrapper("Publish Date to");
                var lblCreateDateTo = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.dtmbCreateDateTo");
                lblCreateDateTo.Id = "CreateDateToLabel";
                lblCreateDateTo.Controller = this;
                lblCreateDateTo.Text = nodeIdCreateDateTo.Label;
                _dtmbCreateDateTo.AssociatedLabel = lblCreateDateTo;
                // The ViewData key is the same string as the control's Id and Name.
                ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        }

        /// <summary>
        /// Uses the same build-once sequence as the Publish Date box, but binds to
        /// DueDateForReceivingRepliesFrom with its own element key, label Id and validation key.
        /// </summary>
        public virtual void InitializeDueDateForReceivingRepliesFromElement()
        {
            if (_dtmbDueDateForReceivingRepliesFrom == null)
            {
                var textDueDateForReceivingRepliesFrom = new StringValueWrapper("Replies Deadline to from");
                _dtmbDueDateForReceivingRepliesFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.dtmbDueDateForReceivingRepliesFrom");
                _dtmbDueDateForReceivingRepliesFrom.Controller = this;
                _dtmbDueDateForReceivingRepliesFrom.Id = "dtmbDueDateForReceivingRepliesFrom";
                _dtmbDueDateForReceivingRepliesFrom.Name = "dtmbDueDateForReceivingRepliesFrom";
                _dtmbDueDateForReceivingRepliesFrom.ValueNode = () => Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom;
                _dtmbDueDateForReceivingRepliesFrom.HelpText = textDueDateForReceivingRepliesFrom;
                _dtmbDueDateForReceivingRepliesFrom.Title = textDueDateForReceivingRepliesFrom;
                _dtmbDueDateForReceivingRepliesFrom.Value = Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom;
                // The validation key again follows the Model_SearchCriteria_<property> form, here
                // for DueDateForReceivingRepliesFrom.
                _dtmbDueDateForReceivingRepliesFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForReceivingRepliesFrom, "Model_SearchCriteria_DueDateForReceivingRepliesFrom"));
                var nodeIdDueDateForReceivingRepliesFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom);
                nodeIdDueDateForReceivingRepliesFrom.Name = "dtmbDueDateForReceivingRepliesFrom";
                Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.NodeId = nodeIdDueDateForReceivingRepliesFrom;
                nodeIdDueDateForReceivingRepliesFrom.Label = new StringValueWrapper("Replies Deadline to from");
                var lblDueDateForReceivingRepliesFrom = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.dtmbDueDateForReceivingRepliesFrom");
                lblDueDateForReceivingRepliesFrom.Id = "DueDateForReceivingRepliesFromLabel";
                lblDueDateForReceivingRepliesFrom.Controller = this;
                lblDueDateForReceivingRepliesFrom.Text = nodeIdDueDateForReceivingRepliesFrom.Label;
                _dtmbDueDateForReceivingRepliesFrom.AssociatedLabel = lblDueDateForReceivingRepliesFrom;
                ViewData["dtmbDueDateForReceivingRepliesFrom"] = _dtmbDueDateForReceivingRepliesFrom;
            }
        }

        /// <summary>
        /// Uses the same build-once sequence, bound to DueDateForReceivingRepliesTo.
        /// </summary>
        public virtual void InitializeDueDateForReceivingRepliesToElement()
        {
            if (_dtmbDueDateForReceivingRepliesTo == null)
            {
                var textDueDateForReceivingRepliesTo = new StringValueWrapper("Replies Deadline to");
                _dtmbDueDateForReceivingRepliesTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.dtmbDueDateForReceivingRepliesTo");
                _dtmbDueDateForReceivingRepliesTo.Controller = this;
                _dtmbDueDateForReceivingRepliesTo.Id = "dtmbDueDateForReceivingRepliesTo";
                _dtmbDueDateForReceivingRepliesTo.Name = "dtmbDueDateForReceivingRepliesTo";
                _dtmbDueDateForReceivingRepliesTo.ValueNode = () => Model.SearchCriteria.Value.DueDateForReceivingRepliesTo;
                _dtmbDueDateForReceivingRepliesTo.HelpText = textDueDateForReceivingRepliesTo;
                _dtmbDueDateForReceivingRepliesTo.Title = textDueDateForReceivingRepliesTo;
                _dtmbDueDateForReceivingRepliesTo.Value = Model.SearchCriteria.Value.DueDateForReceivingRepliesTo;
                _dtmbDueDateForReceivingRepliesTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForReceivingRepliesTo, "Model_SearchCriteria_DueDateForReceivingRepliesTo"));
                var nodeIdDueDateForReceivingRepliesTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DueDateForReceivingRepliesTo);
                nodeIdDueDateForReceivingRepliesTo.Name = "dtmbDueDateForReceivingRepliesTo";
                // As with the other boxes, the model node receives the identifier before the label
                // is created from it.
                Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.NodeId = nodeIdDueDateForReceivingRepliesTo;
                nodeIdDueDateForReceivingRepliesTo.Label = new StringValueWrapper("Replies Deadline to");
                var lblDueDateForReceivingRepliesTo = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.dtmbDueDateForReceivingRepliesTo");
                lblDueDateForReceivingRepliesTo.Id = "DueDateForReceivingRepliesToLabel";
                lblDueDateForReceivingRepliesTo.Controller = this;
                lblDueDateForReceivingRepliesTo.Text = nodeIdDueDateForReceivingRepliesTo.Label;
                _dtmbDueDateForReceivingRepliesTo.AssociatedLabel = lblDueDateForReceivingRepliesTo;
                ViewData["dtmbDueDateForReceivingRepliesTo"] = _dtmbDueDateForReceivingRepliesTo;
            }
        }

        /// <summary>
        /// Builds the state dropdown. Unlike the date boxes, it sets no Value and no working-hours
        /// flag; instead it gets an item creator and registers a screen code.
        /// </summary>
        public virtual void InitializeBaseStateElement()
        {
            if (_selBaseState == null)
            {
                // Help text and title are empty here, while the visible label text "Status" comes
                // from the node identifier further down.
                var textBaseState = new StringValueWrapper("");
                _selBaseState = new MVCViewSelect("BusinessLine.Tendering.ProcedureRequestManagement.selBaseState");
                _selBaseState.Controller = this;
                _selBaseState.Id = "selBaseState";
                _selBaseState.Name = "selBaseState";
                _selBaseState.ValueNode = () => Model.SearchCriteria.Value.BaseState;
                _selBaseState.HelpText = textBaseState;
                _selBaseState.Title = textBaseState;
                _selBaseState.LoadMSDropdownScript = false;
                _selBaseState.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // The creator maps each entry of Model.ProcedureRequestStates to an option. Text
                // is the state's name and Value is its underlying integer, so a state whose int
                // value is 3 yields Value "3". Selected is true only when BaseState has a value
                // equal to the item's value, so a null BaseState selects no option.
                _selBaseState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ProcedureRequestStateValueNode, ProcedureRequestStateDataContract?>(Model.ProcedureRequestStates, itemBaseState =>
                {
                    // The option key is the screen code registered below plus the state name, so
                    // the option's key falls under that code.
                    return new MVCViewOption("Marketplace.Tendering.ProcedureRequestState." + itemBaseState.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemBaseState.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemBaseState.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.BaseState.HasValue ? Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value) : false,
                    };
                });
                // AddIfNew adds the code only when it is not already present, so the code is
                // listed once no matter how many elements add it.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ProcedureRequestState");
                var nodeIdBaseState = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BaseState);
                nodeIdBaseState.Name = "selBaseState";
                // Linking the identifier onto the BaseState node mirrors what the date boxes do
                // for their nodes.
                Model.SearchCriteria.Value.BaseState.NodeId = nodeIdBaseState;
                nodeIdBaseState.Label = new StringValueWrapper("Status");
                var lblBaseState = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.selBaseState");
                lblBaseState.Id = "BaseStateLabel";
                lblBaseState.Controller = this;
                // The label shares the identifier's "Status" wrapper, so the label and the node
                // identifier carry the same text object.
                lblBaseState.Text = nodeIdBaseState.Label;
                _selBaseState.AssociatedLabel = lblBaseState;
                // The dropdown is stored under the key "selBaseState", matching its Id and Name.
                ViewData["selBaseState"] = _selBaseState;
            }
        }
        #endregion
    }
}
