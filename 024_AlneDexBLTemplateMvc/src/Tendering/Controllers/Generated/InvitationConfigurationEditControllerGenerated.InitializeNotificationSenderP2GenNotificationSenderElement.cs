/*
 * Builds the view-element tree for a notification sender section of an invitation configuration
 * form. The tree is a table holding a type row, a separator row and an email row. Each Initialize
 * method works the same way: it does nothing if its backing field is already set, creates the
 * element with its id and parent link, runs the initializers of its children, appends them in call
 * order, and registers the element under a key through AddViewElementInstance. The type row's
 * radio group is bound to the current request's notification sender mode, shows one button per
 * model sender type, and posts the choice back by Ajax. Parents must be created before their
 * children, because each child copies its parent's field into ParentElement when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
        // NotificationSenderP2Gen
        public virtual void InitializeNotificationSenderP2GenNotificationSenderElement()
        {
            // Form _fdsNotificationSenderP2GenTblNotificationSender is not initialized, initialize
            if (_fdsNotificationSenderP2GenTblNotificationSender == null)
            {
                // The table is stored in its field before any child is built, because each child's
                // initializer reads this field for its ParentElement; building children first
                // would leave them with a null parent. The table's own parent,
                // _fdsNotificationSenderP2Gen, is read as it stands at this moment.
                _fdsNotificationSenderP2GenTblNotificationSender = new MVCViewTable()
                { 
                    Controller = this, 
                    Id = "fdsNotificationSenderP2Gen_tblNotificationSender", 
                    CssClass = "Form", 
                    ParentElement = _fdsNotificationSenderP2Gen
                };

                // The collection must exist before the Add calls below. The order of those calls
                // fixes the row order: type row, then separator, then email row.
                _fdsNotificationSenderP2GenTblNotificationSender.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize child
                InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowElement();

                // The child initializer returns without creating anything when its field is
                // already set, so an instance built earlier is reused and added here.
                _fdsNotificationSenderP2GenTblNotificationSender.ChildElements.Add(_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow);

                // Initialize child
                InitializeNotificationSenderRowSeparatorElement();

                _fdsNotificationSenderP2GenTblNotificationSender.ChildElements.Add(_trNotificationSenderRowSeparator);

                // Initialize child
                InitializeNotificationSenderEmailRowElement();

                _fdsNotificationSenderP2GenTblNotificationSender.ChildElements.Add(_trNotificationSenderEmailRow);

                // Registration comes after all children are attached, so the registered table
                // already carries its whole subtree. The key is the element path with the
                // separators dropped.
                AddViewElementInstance("NotificationSenderP2GenNotificationSender", _fdsNotificationSenderP2GenTblNotificationSender);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderTypeRow
        public virtual void InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowElement()
        {
            // Form _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow is not initialized, initialize
            if (_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow == null)
            {
                // The type row hangs under the table field assigned above. It is stored in its own
                // field before its cells are built for the same parent-link reason.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow = new MVCViewTableRow()
                { 
                    Controller = this, 
                    Id = "fdsNotificationSenderP2Gen_tblNotificationSender_trNotificationSenderTypeRow", 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSender
                };

                // Cells are added in the order label, field, validation, which gives the
                // left-to-right column order of the row.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow.Cells = new MVCViewTableCellCollection();

                // Initialize child
                InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeTextCellElement();

                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow.Cells.Add(_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell);

                // Initialize child
                InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeCellElement();

                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow.Cells.Add(_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell);

                // Initialize child
                InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeValidationCellElement();

                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow.Cells.Add(_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell);

                AddViewElementInstance("NotificationSenderP2GenNotificationSenderNotificationSenderTypeRow", _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderTypeRow.NotificationSenderTypeTextCell
        public virtual void InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeTextCellElement()
        {
            // Form _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell is not initialized, initialize
            if (_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell == null)
            {
                // The label cell gets no child elements here; only its CssClass of Label sets it
                // apart from the Field and Validation cells.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell = new MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "fdsNotificationSenderP2Gen_tblNotificationSender_trNotificationSenderTypeRow_tdNotificationSenderTypeTextCell", 
                    CssClass = "Label", 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow
                };

                AddViewElementInstance("NotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeTextCell", _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderTypeRow.NotificationSenderTypeCell
        public virtual void InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeCellElement()
        {
            // Form _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell is not initialized, initialize
            if (_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell == null)
            {
                // The field cell is the only cell in this row that gets a child collection, and it
                // holds the radio button group.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell = new MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "fdsNotificationSenderP2Gen_tblNotificationSender_trNotificationSenderTypeRow_tdNotificationSenderTypeCell", 
                    CssClass = "Field", 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow
                };

                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize child
                InitializeNotificationSenderTypeFIdElement();

                // The group's initializer reads this cell's field as its parent, so the cell must
                // be assigned first, as it is above.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell.ChildElements.Add(_rdbgNotificationSenderTypeFId);

                AddViewElementInstance("NotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeCell", _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderTypeRow.NotificationSenderTypeCell.NotificationSenderTypeFId
        public virtual void InitializeNotificationSenderTypeFIdElement()
        {
            // Form _rdbgNotificationSenderTypeFId is not initialized, initialize
            if (_rdbgNotificationSenderTypeFId == null)
            {
                // ValueNode is a lambda, so NotificationSenderMode is looked up on the model each
                // time the element asks for it, not once now. Id and Name are the same string,
                // which the node id below reuses. DisplayVertical stacks the buttons.
                _rdbgNotificationSenderTypeFId = new MVCViewRadioButtonGroup()
                { 
                    Controller = this, 
                    Id = "rdbgNotificationSenderTypeFId", 
                    Name = "rdbgNotificationSenderTypeFId", 
                    ValueNode = () => { return Model.CurrentRequestInvitations.Value.NotificationSenderMode; }, 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell, 
                    DisplayVertical = true
                };

                // A click sends an Ajax GET to
                // InvitationConfigurationEdit.NotificationSenderTypeSelected in AREA_NAME and
                // blocks the form while the request runs. The notificationSenderType argument is
                // taken from the group's current value and URI-encoded. The element is given as a
                // lambda, so the field is resolved when the argument is built.
                _rdbgNotificationSenderTypeFId.OnClick.Add(new MVCViewElementCallActionTrigger() 
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = "InvitationConfigurationEdit", 
                    ActionName = "NotificationSenderTypeSelected", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection( 
                        new MVCViewArgument()
                        { 
                            Name = "notificationSenderType", 
                            Value = new MVCViewFormElementArgumentValue()
                            { 
                                Element = () => { return _rdbgNotificationSenderTypeFId; }, 
                                AddEncodeUri = true
                            }
                        }
                    )
                } );

                // Creates one button per entry in Model.NotificationSenderTypes. Each button's
                // resource key is the prefix plus the enum name, its Text is the enum name, and
                // its Value is the enum's integer. For example, a member named X with underlying
                // value 2 gives key "Marketplace.Tendering.NotificationSenderType.X", Text "X" and
                // Value "2". A button is Checked only when the mode has a value equal to the
                // item's, so an empty mode checks none of them.
                _rdbgNotificationSenderTypeFId.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<NotificationSenderTypeValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.NotificationSenderTypeDataContract?>(
                    Model.NotificationSenderTypes,
                    (itemNotificationSenderType) =>
                        {
                            return new MVCViewRadioButton("Marketplace.Tendering.NotificationSenderType." + itemNotificationSenderType.Value.ToString()) { Text = new StringValueWrapper(itemNotificationSenderType.Value.ToString()), Value = new StringValueWrapper(((int)itemNotificationSenderType.Value.Value).ToString()), Checked = Model.CurrentRequestInvitations.Value.NotificationSenderMode.HasValue && Model.CurrentRequestInvitations.Value.NotificationSenderMode.Value.Equals(itemNotificationSenderType.Value) };
                        }
                );

                // Registers the same prefix used in the button keys above, tying the screen codes
                // to those keys.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.NotificationSenderType");

                // A node id is assigned only when the invitations value exists, the mode node is
                // not null, and the mode is enabled. In every other case the node's NodeId is left
                // untouched.
                if (Model.CurrentRequestInvitations.HasValue && Model.CurrentRequestInvitations.Value.NotificationSenderMode != null && Model.CurrentRequestInvitations.Value.NotificationSenderMode.IsEnabled)
                {
                    // Links the model node to the form field named like the group, so the node
                    // refers back to the submitted rdbgNotificationSenderTypeFId field.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.NotificationSenderMode);
                    nodeId.Name = "rdbgNotificationSenderTypeFId";
                    Model.CurrentRequestInvitations.Value.NotificationSenderMode.NodeId = nodeId;
                }

                // The action key is the same controller.action pair as the click trigger. This
                // lets the service configuration for that action be applied to this group.
                GetServiceActionConfiguration(new string[] { "InvitationConfigurationEdit.NotificationSenderTypeSelected" }, _rdbgNotificationSenderTypeFId);

                AddViewElementInstance("NotificationSenderTypeFId", _rdbgNotificationSenderTypeFId);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderTypeRow.NotificationSenderTypeValidationCell
        public virtual void InitializeNotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeValidationCellElement()
        {
            // Form _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell is not initialized, initialize
            if (_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell == null)
            {
                // The validation cell is created empty, with no child collection, and is styled
                // only through its Validation class.
                _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell = new MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "fdsNotificationSenderP2Gen_tblNotificationSender_trNotificationSenderTypeRow_tdNotificationSenderTypeValidationCell", 
                    CssClass = "Validation", 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow
                };

                AddViewElementInstance("NotificationSenderP2GenNotificationSenderNotificationSenderTypeRowNotificationSenderTypeValidationCell", _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderRowSeparator
        public virtual void InitializeNotificationSenderRowSeparatorElement()
        {
            // Form _trNotificationSenderRowSeparator is not initialized, initialize
            if (_trNotificationSenderRowSeparator == null)
            {
                // Unlike the type row, the separator's Id and registry key are not prefixed with
                // the table path, although its parent is still the table.
                _trNotificationSenderRowSeparator = new MVCViewTableRow()
                { 
                    Controller = this, 
                    Id = "trNotificationSenderRowSeparator", 
                    ParentElement = _fdsNotificationSenderP2GenTblNotificationSender
                };

                // The separator row holds exactly one cell, added below.
                _trNotificationSenderRowSeparator.Cells = new MVCViewTableCellCollection();

                // Initialize child
                InitializeNotificationSenderRowSeparatorCell1Element();

                _trNotificationSenderRowSeparator.Cells.Add(_trNotificationSenderRowSeparatorTdCell1);

                AddViewElementInstance("NotificationSenderRowSeparator", _trNotificationSenderRowSeparator);
            }
        }

        // NotificationSenderP2Gen.NotificationSenderRowSeparator.Cell1
        public virtual void InitializeNotificationSenderRowSeparatorCell1Element()
        {
            // Form _trNotificationSenderRowSeparatorTdCell1 is not initialized, initialize
            if (_trNotificationSenderRowSeparatorTdCell1 == null)
            {
                // The separator cell has no CssClass and no children, so it renders as an empty
                // cell.
                _trNotificationSenderRowSeparatorTdCell1 = new MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "trNotificationSenderRowSeparator_tdCell1", 
                    ParentElement = _trNotificationSenderRowSeparator
                };

                // The separator cell is registered under the separator row's key with Cell1
                // appended.
                AddViewElementInstance("NotificationSenderRowSeparatorCell1", _trNotificationSenderRowSeparatorTdCell1);
            }
        }

    }
}
