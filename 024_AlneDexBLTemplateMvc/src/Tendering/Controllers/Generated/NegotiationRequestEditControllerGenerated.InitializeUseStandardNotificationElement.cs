/*
 * Builds, on demand, the notification-settings part of the negotiation request edit view: a radio
 * button group bound to the invitations' UseStandardNotification node, and a third table row whose
 * second cell holds the personalized message text area. Each Initialize method creates its element
 * only while its backing field is null, sets the parent link and registers the element through
 * AddViewElementInstance, so repeated calls reuse the same instance. The row initializer runs both
 * cell initializers before adding the cells, and the second cell runs the text area initializer
 * before adding it. The row's visibility is derived from the same flag the radio group edits.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated view controller for Negotiation Request Edit.
	/// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationRequestEditModel>
    {
        /// <summary>
        /// Creates the view elements for the current view.
        /// </summary>
        public virtual void InitializeUseStandardNotificationElement()
        {
            // One wrapper is shared as both HelpText and Title, so the group shows no help text
            // and no title.
            StringValueWrapper theEmptyString = new StringValueWrapper("");
            
            // The lazy guard relies on the parent cell field already being set, because
            // ParentElement copies the field's current value rather than reading it later.
            if (this._rdbgUseStandardNotification == null)
            {
                // ValueNode is a lambda, so the model chain is read each time the node is
                // requested, not when the group is built.
                this._rdbgUseStandardNotification = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseStandardNotificationFalseText") { Controller = this, Id = "rdbgUseStandardNotification", Name = "rdbgUseStandardNotification", ValueNode = () => base.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification, ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2, HelpText = theEmptyString, Title = theEmptyString, DisplayVertical = true };
                // A click posts the group's current form value through Ajax as the
                // useStandardNotification argument to UseStandardNotificationChanged, with the
                // form blocked while the call runs. The Element lambda reads the field at call
                // time, so it refers to this same group.
                this._rdbgUseStandardNotification.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "UseStandardNotificationChanged", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "useStandardNotification", Value = new MVCViewFormElementArgumentValue() { Element = () => this._rdbgUseStandardNotification, AddEncodeUri = true } }}) });
                // The creator builds the two boolean items: true is labelled "Standard
                // Notification" and false "Personalized Notification", each with its resource key.
                this._rdbgUseStandardNotification.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgUseStandardNotification,this.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification ,new StringValueWrapper("Standard Notification"),new StringValueWrapper("Personalized Notification"),"BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseStandardNotificationTrueText","BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseStandardNotificationFalseText");
                // A node identifier is attached only when the request and invitations both have
                // values and the node exists and is enabled; otherwise the node keeps whatever
                // NodeId it had.
                if (base.Model.CurrentNegotiationRequest.HasValue && base.Model.CurrentNegotiationRequest.Value.Invitations.HasValue && (base.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification != null && this.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.IsEnabled))
                {
                    // The identifier is named after the element id, which ties the model node to
                    // this radio group.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification);
                    nodeIdentifier.Name = "rdbgUseStandardNotification";
                    this.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.NodeId = nodeIdentifier;
                }
                // Loads service action settings for the same action that the click trigger calls.
                base.GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.UseStandardNotificationChanged" }, _rdbgUseStandardNotification);
                base.AddViewElementInstance("UseStandardNotification", this._rdbgUseStandardNotification);
            }
        }
        /// <summary>
        /// Creates the view elements for the current view.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Element()
        {
            // Created once; on later calls the existing row and its cells are kept.
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3 == null)
            {
                // The visibility delegate is evaluated on each read and negates the nullable flag.
                // For example, false gives visible, true gives hidden, and null stays null.
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow3", IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.Value),ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettings };
            	
                //Initialize the cells
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized before it is added; adding first would put a null field
                // into Cells.
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Cell1Element();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell1);
                InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Cell2Element();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2);
            	
                // Registered only after both cells are attached, so the stored row is already
                // complete.
                base.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow3", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3);
            }
        }

        /// <summary>
        /// Creates the view elements for the current view.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Cell1Element()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell1 == null)
            {
                // The first cell gets no child elements.
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow3_tdCell1",ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3 };
                base.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow3Cell1", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell1);
            }
        }
        /// <summary>
        /// Creates the view elements for the current view.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow3Cell2Element()
        {
            if (this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2 == null)
            {
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow3_tdCell2",ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3 };
            	
                //Add the child elements
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The text area is created, or reused, before being added as this cell's only
                    // child.
                    InitializePersonalizedMessageGenElement();
            	    this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2.ChildElements.Add(this._txaPersonalizedMessageGen);
            	
                // Registering under this key follows the same pattern as the row and the first
                // cell.
                base.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow3Cell2", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2);
            }
        }
    }
}
