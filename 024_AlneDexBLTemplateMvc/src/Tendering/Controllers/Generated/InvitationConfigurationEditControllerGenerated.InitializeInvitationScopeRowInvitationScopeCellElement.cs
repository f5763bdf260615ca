/*
 * Builds, on first request, the view element tree for one table cell of the invitation
 * configuration edit screen: a radio button group for the invitation scope plus hidden fields
 * carrying the minimum and maximum numbers of invitations and of invited categories. Each
 * initializer creates its element only while the backing field is null, binds it to a node of
 * Model.CurrentRequestInvitations and registers it under a string key with AddViewElementInstance.
 * The cell initializer must store the cell in its field before calling the child initializers,
 * because each child reads that field as its ParentElement.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<InvitationConfigurationEditModel >
    {
        /// <summary>
        /// Creates the cell, then adds its five children in a fixed order: radio group, min
        /// invitations, max invitations, min categories, max categories. That order is the order of
        /// ChildElements. A child built earlier by a direct call is not rebuilt; the existing
        /// instance is added here.
        /// </summary>
        public virtual void InitializeInvitationScopeRowInvitationScopeCellElement()
        {
            if (_trInvitationScopeRowTdInvitationScopeCell == null)
            {
                MVCViewTableCell newvar = new MVCViewTableCell(null) { Controller = this, Id = "trInvitationScopeRow_tdInvitationScopeCell", CssClass = "Field", ParentElement = _trInvitationScopeRow };
                // The field is assigned before any child is initialized so that each child's
                // ParentElement initializer sees this cell rather than null.
                _trInvitationScopeRowTdInvitationScopeCell = newvar;
                _trInvitationScopeRowTdInvitationScopeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
            InitializeInvitationScopeElement();
            _trInvitationScopeRowTdInvitationScopeCell.ChildElements.Add(_rdbgInvitationScope);
            InitializeInvitationScopeRowInvitationScopeCellMinNumberOfInvitationsElement();
            _trInvitationScopeRowTdInvitationScopeCell.ChildElements.Add(_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations);
            InitializeInvitationScopeRowInvitationScopeCellMaxNumberOfInvitationsElement();
            _trInvitationScopeRowTdInvitationScopeCell.ChildElements.Add(_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations);
            InitializeInvitationScopeRowInvitationScopeCellMinNumberOfInvitedCategoriesElement();
            _trInvitationScopeRowTdInvitationScopeCell.ChildElements.Add(_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories);
            InitializeInvitationScopeRowInvitationScopeCellMaxNumberOfInvitedCategoriesElement();
            _trInvitationScopeRowTdInvitationScopeCell.ChildElements.Add(_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories);
                // Registration happens only after all children are attached, so the registered
                // cell already holds its full child collection.
                AddViewElementInstance("InvitationScopeRowInvitationScopeCell", _trInvitationScopeRowTdInvitationScopeCell);
            }
        }
        
        public virtual void InitializeInvitationScopeElement()
        {
            // The null guard makes repeated calls harmless. A second call neither recreates the
            // group nor adds a second click trigger.
            if (_rdbgInvitationScope == null)
            {
                // ValueNode is a lambda, so the bound node is read from the model when the element
                // evaluates it, not when the group is built.
                MVCViewRadioButtonGroup newvar = new MVCViewRadioButtonGroup("rdbgInvitationScope") { Controller = this, Id = "rdbgInvitationScope", Name = "rdbgInvitationScope", ValueNode = () => Model.CurrentRequestInvitations.Value.InvitationScope, ParentElement = _trInvitationScopeRowTdInvitationScopeCell };
                _rdbgInvitationScope = newvar;
                // Clicking the group posts the selected form value, URI-encoded, as
                // "invitationScopeType" to InvitationScopeTypeSelected by Ajax while the form is
                // blocked. The item creator makes one radio button per entry in
                // Model.InvitationScopes. Its screen code is the prefix plus the enum member name,
                // its text is that name and its submitted value is the underlying integer, so a
                // member with value 3 posts "3". A button is checked only when the current scope
                // has a value equal to that item.
                _rdbgInvitationScope.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "InvitationConfigurationEdit", ActionName = "InvitationScopeTypeSelected", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "invitationScopeType", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgInvitationScope, AddEncodeUri = true } } }) });_rdbgInvitationScope.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<InvitationScopeTypeValueNode, Nullable<InvitationScopeTypeDataContract>>(Model.InvitationScopes, itemInvitationScope =>
                 new MVCViewRadioButton("Marketplace.Tendering.InvitationScopeType." + itemInvitationScope.Value.ToString()) { Text = new StringValueWrapper(itemInvitationScope.Value.ToString()), Value = new StringValueWrapper(((Int32)itemInvitationScope.Value).ToString()), Checked = Model.CurrentRequestInvitations.Value.InvitationScope.HasValue && Model.CurrentRequestInvitations.Value.InvitationScope.Value.Equals(itemInvitationScope.Value) });
                // AddIfNew keeps the screen code prefix from being listed twice. The node
                // identifier is attached only when the request invitations exist, the scope node
                // is not null and the node is enabled. A disabled or absent node therefore gets no
                // NodeId.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InvitationScopeType");                if (Model.CurrentRequestInvitations.HasValue && !ReferenceEquals(Model.CurrentRequestInvitations.Value.InvitationScope, null) && Model.CurrentRequestInvitations.Value.InvitationScope.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.InvitationScope);
                    // The identifier's name matches the group's Id and Name, which links the model
                    // node to this form field.
                    nodeId.Name = "rdbgInvitationScope";
                    Model.CurrentRequestInvitations.Value.InvitationScope.NodeId = nodeId;
                }
                // Looks up the service action configuration for the same action that the click
                // trigger calls and passes the group to it.
                GetServiceActionConfiguration(new[] { "InvitationConfigurationEdit.InvitationScopeTypeSelected" }, _rdbgInvitationScope);
                AddViewElementInstance("InvitationScope", _rdbgInvitationScope);
            }
        }
        
        public virtual void InitializeInvitationScopeRowInvitationScopeCellMinNumberOfInvitationsElement()
        {
            // Same lazy pattern as the radio group. The element is created and registered at most
            // once while the field stays non-null.
            if (_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations == null)
            {
                MVCViewHidden newvar = new MVCViewHidden(null) { Controller = this, Id = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitations", Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitations", ValueNode = () => Model.CurrentRequestInvitations.Value.MinNumberOfInvitations, ParentElement = _trInvitationScopeRowTdInvitationScopeCell };
                // Unlike the radio group, the hidden field also copies the current node into Value
                // when it is built, in addition to the lazily evaluated ValueNode.
                newvar.Value = Model.CurrentRequestInvitations.Value.MinNumberOfInvitations;
                _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations = newvar;
                // The NodeId is set only for an existing, non-null, enabled node, with a name
                // equal to the hidden field's Id.
                if (Model.CurrentRequestInvitations.HasValue && !ReferenceEquals(Model.CurrentRequestInvitations.Value.MinNumberOfInvitations, null) && Model.CurrentRequestInvitations.Value.MinNumberOfInvitations.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.MinNumberOfInvitations);
                    nodeId.Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMinNumberOfInvitations";                    Model.CurrentRequestInvitations.Value.MinNumberOfInvitations.NodeId = nodeId;
                }
                // Registered under a key without the "tr"/"td"/"hdn" prefixes, while the HTML Id
                // keeps them.
                AddViewElementInstance("InvitationScopeRowInvitationScopeCellMinNumberOfInvitations", _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations);
            }
        }
        
        public virtual void InitializeInvitationScopeRowInvitationScopeCellMaxNumberOfInvitationsElement()
        {
            // Mirrors the minimum invitations initializer, binding MaxNumberOfInvitations under
            // its own Id, Name and registration key.
            if (_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations == null)
            {
                MVCViewHidden newvar = new MVCViewHidden(null) { Controller = this, Id = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitations", Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitations", ValueNode = () => Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations, ParentElement = _trInvitationScopeRowTdInvitationScopeCell };
                // Value is copied from the model node at build time. Later changes to the node
                // reach the element only through ValueNode.
                newvar.Value = Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations;
                _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations = newvar;
                // The NodeId is again limited to an existing, non-null, enabled maximum node.
                // Otherwise the hidden field is still created and registered, only without a node
                // link.
                if (Model.CurrentRequestInvitations.HasValue && !ReferenceEquals(Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations, null) && Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations);
                    nodeId.Name = "trInvitationScopeRow_tdInvitationScopeCell_hdnMaxNumberOfInvitations";                    Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations.NodeId = nodeId;
                }
                // The key differs from the minimum field's key only in "Max", so both hidden
                // fields can be looked up separately.
                AddViewElementInstance("InvitationScopeRowInvitationScopeCellMaxNumberOfInvitations", _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations);
            }
        }
    }
}
