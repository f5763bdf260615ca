/*
 * Builds, on demand, the view elements for part of the notification settings on the negotiation
 * request edit page: a radio group that chooses between email and another channel, and the second
 * row of the settings table, with a label cell and a cell holding the standard-notification radio
 * group. Each Initialize method runs only while its backing field is null. It then creates the
 * element, stores it in the field, attaches its children and registers it by name with
 * AddViewElementInstance. A child reads its parent's field when it is built, so each parent
 * assigns its field before it calls its children's initializers.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// This is the Controller class for Negotiation Request edit page.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationRequestEditModel> {
        
        /// <summary>
        /// Builds the notification type radio group bound to the invitations' NotificationByEmail
        /// node, with an Ajax click trigger and a true/false item creator; does nothing if the
        /// group already exists.
        /// </summary>
        public virtual void InitializeNotificationTypeElement() {
            if ((this._rdbgNotificationType == null)) {
                // One empty wrapper is shared as both title and help text, so the group shows
                // neither unless something replaces it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                NegotiationRequestEditControllerGenerated controller = this;
                // ValueNode is a lambda, so the model path is read when the element uses it and
                // not here; ParentElement is read now, so row 1's second cell should already be
                // initialized or the parent stays null.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgNotificationTypeFalseText") {
                    Controller = this,
                    Id = "rdbgNotificationType",
                    Name = "rdbgNotificationType",
                    ValueNode = () => this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail,
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell2,
                    HelpText = titleValue,
                    Title = titleValue,
                    DisplayVertical = true,
                };
                // The field is assigned before the trigger and item creator are set up, because
                // the next lines reach the element only through this field.
                controller._rdbgNotificationType = element;
                // A click sends an Ajax GET to the NotificationTypeChanged action of
                // NegotiationRequestEdit in this area and blocks the form while the request runs.
                this._rdbgNotificationType.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "NegotiationRequestEdit",
                    ActionName = "NotificationTypeChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    // The current value of this radio group travels under this
                                    // argument name; Element is a lambda, so the value is read
                                    // when the click fires, not when the trigger is built.
                                    Name = "notificationByEmail",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                        Element = () => this._rdbgNotificationType,
                                        AddEncodeUri = true,
                                    },
                                },
                            }),
                });
                // Supplies two items for the boolean node: true shows "Email" and false shows
                // "Other Channel" by default, each with its own resource key.
                this._rdbgNotificationType.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgNotificationType, this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Email"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other Channel"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgNotificationTypeTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgNotificationTypeFalseText");
                // The node is tagged only when both optional levels hold a value and the node
                // itself is not null; otherwise the model keeps no link to this element.
                if (((this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue) 
                            && (this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail != null))) {
                    // A disabled node gets no identifier.
                    if (this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail.IsEnabled) {
                        // The identifier named after the element lets the model node be matched
                        // with the radio group by the name "rdbgNotificationType".
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail);
                        nodeIdentifier.Name = "rdbgNotificationType";
                        this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail.NodeId = nodeIdentifier;
                    }
                }
                // Passes the NotificationTypeChanged action key together with the group to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "NegotiationRequestEdit.NotificationTypeChanged"}, this._rdbgNotificationType);
                // Because of the null guard, repeated calls register the element only once under
                // "NotificationType".
                this.AddViewElementInstance("NotificationType", this._rdbgNotificationType);
            }
        }
        
        /// <summary>
        /// Builds the second row of the notification settings table and fills it with its two
        /// cells, in order.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Element() {
            // The guard makes repeated calls return without rebuilding the row or adding its cells
            // a second time.
            if ((this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2 == null)) {
                NegotiationRequestEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow2",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettings,
                };
                // Both cell initializers read this field for their ParentElement, so it has to be
                // set before they are called.
                controller._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2 = element;
                // The collection must exist before the Add calls below; it is created fresh on
                // each first build.
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized before its field is added; the order of the adds sets
                // the order of the cells in the row.
                this.InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Cell1Element();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1);
                this.InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Cell2Element();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2.Cells.Add(this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow2", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 2 with the "Label" CSS class and puts the notification
        /// content label inside it.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Cell1Element() {
            if ((this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1 == null)) {
                NegotiationRequestEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2,
                };
                // Assigned first so that the label built below can take this cell as its parent.
                controller._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1 = element;
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built here, if not already, so that the field added on the next
                // line is not null.
                this.InitializeNotificationContentGenElement();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1.ChildElements.Add(this._lblNotificationContentGen);
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow2Cell1", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the "Notification Content" label, using one wrapper for its text, title and help
        /// text, plus a resource key.
        /// </summary>
        public virtual void InitializeNotificationContentGenElement() {
            if ((this._lblNotificationContentGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Notification Content");
                NegotiationRequestEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNotificationContentGen") {
                    Controller = this,
                    Id = "lblNotificationContentGen",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = helpTextValue,
                };
                // Stored before the Text check below, which reads the element back through this
                // field.
                controller._lblNotificationContentGen = element;
                if ((this._lblNotificationContentGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // The format values are collected only when the text is a format wrapper; a
                    // plain text adds no data-sentencevalues attribute.
                    List<object> attrArray = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lblNotificationContentGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value becomes an entry with an empty name, and a value with nothing set
                    // gives an empty string: values "A" and an empty value give
                    // [{name:"",value:"A"},{name:"",value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in valueWrapper.Values) {
                        attrArray.Add(new { name = string.Empty, value = (value.HasValue ? value.Value : string.Empty), });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it
                    // fits into an HTML attribute.
                    this._lblNotificationContentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attrArray);
                }
                // The label is registered as "NotificationContentGen" whether or not the attribute
                // was set.
                this.AddViewElementInstance("NotificationContentGen", this._lblNotificationContentGen);
            }
        }
        
        /// <summary>
        /// Builds the second cell of row 2 and places the standard-notification radio group inside
        /// it; this cell gets no CSS class.
        /// </summary>
        public virtual void InitializeNotificationSettingsP2GenTableNotificationSettingsRow2Cell2Element() {
            if ((this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2 == null)) {
                NegotiationRequestEditControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsNotificationSettingsP2Gen_tblTableNotificationSettings_trRow2_tdCell2",
                    ParentElement = this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2,
                };
                // Assigned before the radio group is built so that the group can take this cell as
                // its parent.
                controller._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2 = element;
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio group is built first so that the field added next holds it and is not
                // null.
                this.InitializeUseStandardNotificationElement();
                this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2.ChildElements.Add(this._rdbgUseStandardNotification);
                // The cell is registered only after its child has been added.
                this.AddViewElementInstance("NotificationSettingsP2GenTableNotificationSettingsRow2Cell2", this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2);
            }
        }
    }
}
