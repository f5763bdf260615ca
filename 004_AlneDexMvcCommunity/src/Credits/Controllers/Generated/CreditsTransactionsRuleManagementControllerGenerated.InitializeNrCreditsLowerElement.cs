/*
 * Builds, on first use, four search-criteria controls: two text boxes for a lower and an upper
 * credit count and two drop-downs for credit pack type and state. Each method follows one path: it
 * creates an element bound to a node of Model.SearchCriteria.Value, gives that node a named
 * identifier that carries its label text, attaches a label element built from that text, and
 * stores the element in ViewData under its id. The backing fields act as a per-controller cache,
 * so repeat calls leave the existing element and its ViewData entry as they were. Model, its
 * SearchCriteria and their Value must already be set, or the first member access throws a
 * NullReferenceException.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.Common.Enums;

    /// <summary>
    /// The base implementation of class <see cref="CreditsTransactionsRuleManagementController" />.
    /// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleManagementModel" />
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        /// <summary>
        /// Initializes the nr credits lower element.
        /// </summary>
        public virtual void InitializeNrCreditsLowerElement()
        {
            // HelpText and Title both receive this empty wrapper, so both start blank. It is
            // created on every call, even when the text box already exists and it goes unused.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strNrCreditsLowerTxtNrCreditsLower = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // After the first call the cached text box is kept and none of the setup below runs
            // again, including the ViewData assignment.
            if (_txtNrCreditsLower == null)
            {
                // ValueNode is a lambda, so it reads the NrCreditsLower node only when invoked,
                // while Value takes the node present at construction. If the criteria node were
                // later replaced, the two could differ.
                _txtNrCreditsLower = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtNrCreditsLower") { Controller = this, Id = "txtNrCreditsLower", Name = "txtNrCreditsLower", ValueNode = () => { return Model.SearchCriteria.Value.NrCreditsLower; }, HelpText = strNrCreditsLowerTxtNrCreditsLower, Title = strNrCreditsLowerTxtNrCreditsLower, Value = Model.SearchCriteria.Value.NrCreditsLower, MaxLength = 20 };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdtxtNrCreditsLower = null;
                // The identifier wraps the same node the text box is bound to. It is then named
                // and stored back on that node, so node and identifier refer to each other.
                nodeIdtxtNrCreditsLower = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsLower);
                nodeIdtxtNrCreditsLower.Name = "txtNrCreditsLower";
                Model.SearchCriteria.Value.NrCreditsLower.NodeId = nodeIdtxtNrCreditsLower;
                // The label text must be assigned before the label element is built, because the
                // label's Text is read from this property.
                nodeIdtxtNrCreditsLower.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Credits From");
                // The label takes the same key string as the text box but its own Id,
                // NrCreditsLowerLabel, so the two elements keep distinct ids.
                var lblNrCreditsLower = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel($"Community.Credits.CreditsTransactionsRuleManagement.txtNrCreditsLower") { Id = "NrCreditsLowerLabel", Controller = this, Text = nodeIdtxtNrCreditsLower.Label };
                _txtNrCreditsLower.AssociatedLabel = lblNrCreditsLower;
                // The ViewData key equals the element's Id and Name, so a view can fetch the
                // control by that id.
                this.ViewData["txtNrCreditsLower"] = _txtNrCreditsLower;
            }
        }

        /// <summary>
        /// Initializes the nr credits upper element.
        /// </summary>
        public virtual void InitializeNrCreditsUpperElement()
        {
            // This repeats the lower-bound steps for the NrCreditsUpper node. Only the ids, keys
            // and the label text "Nr Credits To" differ.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strNrCreditsToTxtNrCreditsUpper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_txtNrCreditsUpper == null)
            {
                // The same ValueNode-versus-Value distinction applies here. This box also has
                // MaxLength 20.
                _txtNrCreditsUpper = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtNrCreditsUpper") { Controller = this, Id = "txtNrCreditsUpper", Name = "txtNrCreditsUpper", ValueNode = () => { return Model.SearchCriteria.Value.NrCreditsUpper; }, HelpText = strNrCreditsToTxtNrCreditsUpper, Title = strNrCreditsToTxtNrCreditsUpper, Value = Model.SearchCriteria.Value.NrCreditsUpper, MaxLength = 20 };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdtxtNrCreditsUpper = null;
                nodeIdtxtNrCreditsUpper = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsUpper);
                nodeIdtxtNrCreditsUpper.Name = "txtNrCreditsUpper";
                // Linking the identifier onto the node must follow its creation from that same
                // node, mirroring the lower bound.
                Model.SearchCriteria.Value.NrCreditsUpper.NodeId = nodeIdtxtNrCreditsUpper;
                nodeIdtxtNrCreditsUpper.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Nr Credits To");
                var lblNrCreditsUpper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel($"Community.Credits.CreditsTransactionsRuleManagement.txtNrCreditsUpper") { Id = "NrCreditsUpperLabel", Controller = this, Text = nodeIdtxtNrCreditsUpper.Label };
                _txtNrCreditsUpper.AssociatedLabel = lblNrCreditsUpper;
                // The cached upper box is published only on the first call, like the lower one.
                this.ViewData["txtNrCreditsUpper"] = _txtNrCreditsUpper;
            }
        }

        /// <summary>
        /// Initializes the credits type element.
        /// </summary>
        public virtual void InitializeCreditsTypeElement()
        {
            // The empty wrapper again serves as both HelpText and Title of the select.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strCreditsTypeFromSelCreditsType = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selCreditsType == null)
            {
                // Options are built from Model.CreditPackTypes. Each option's Text is the item
                // value's ToString text and its Value is the integer cast of that value; an item
                // whose value casts to 3 yields Value "3". An option is selected only when the
                // CreditsType criterion has a value equal to the item's, so an unset criterion
                // selects none. Each item must carry a value, because the cast reads the
                // nullable's Value, which throws InvalidOperationException when empty.
                _selCreditsType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleManagement.selCreditsType") { Controller = this, Id = "selCreditsType", Name = "selCreditsType", ValueNode = () => { return Model.SearchCriteria.Value.CreditsType; }, HelpText = strCreditsTypeFromSelCreditsType, Title = strCreditsTypeFromSelCreditsType, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditPackTypeValueNode, CreditPackTypeDataContract?>(Model.CreditPackTypes, (itemCreditsType) => { return new MVCViewOption($"CommonLibrary.Common.CreditPackType.{itemCreditsType.Value.ToString()}") { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemCreditsType.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemCreditsType.Value.Value)).ToString()), Selected = Model.SearchCriteria.Value.CreditsType.HasValue && Model.SearchCriteria.Value.CreditsType.Value.Equals(itemCreditsType.Value) }; }) };
                // The code added here matches the prefix of every option key built above. AddIfNew
                // keeps a repeated code from being added twice.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdselCreditsType = null;
                nodeIdselCreditsType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreditsType);
                nodeIdselCreditsType.Name = "selCreditsType";
                // The identifier is stored on the CreditsType node, the same node the select's
                // ValueNode returns.
                Model.SearchCriteria.Value.CreditsType.NodeId = nodeIdselCreditsType;
                nodeIdselCreditsType.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Credit Type");
                // The label reads its text from the identifier's "Credit Type" label set just
                // before.
                var lblCreditsType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel($"Community.Credits.CreditsTransactionsRuleManagement.selCreditsType") { Id = "CreditsTypeLabel", Controller = this, Text = nodeIdselCreditsType.Label };
                _selCreditsType.AssociatedLabel = lblCreditsType;
                // The select is published under the key selCreditsType only when it was created in
                // this call.
                this.ViewData["selCreditsType"] = _selCreditsType;
            }
        }

        /// <summary>
        /// Initializes the state element.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strStateFromSelState = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selState == null)
            {
                // This builds the select the same way as the credit type select. Options come from
                // Model.CreditsTransactionsRuleStates and are compared against the State
                // criterion, so an unset State selects nothing. Each item again needs a non-empty
                // value for the integer cast.
                _selState = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleManagement.selState") { Controller = this, Id = "selState", Name = "selState", ValueNode = () => { return Model.SearchCriteria.Value.State; }, HelpText = strStateFromSelState, Title = strStateFromSelState, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.CreditsTransactionsRuleStates, (itemState) => { return new MVCViewOption($"CommonLibrary.Common.BaseState.{itemState.Value.ToString()}") { Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemState.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)(itemState.Value.Value)).ToString()), Selected = Model.SearchCriteria.Value.State.HasValue && Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) }; }) };
                // This adds the BaseState code, the same prefix used by each state option's key.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdselState = null;
                nodeIdselState = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State);
                nodeIdselState.Name = "selState";
                // The identifier is linked onto the State node, so the node and the select's
                // ValueNode share it.
                Model.SearchCriteria.Value.State.NodeId = nodeIdselState;
                nodeIdselState.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                var lblState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel($"Community.Credits.CreditsTransactionsRuleManagement.selState") { Id = "StateLabel", Controller = this, Text = nodeIdselState.Label };
                _selState.AssociatedLabel = lblState;
                // Like the other three, the select is published in ViewData only on the call that
                // creates it.
                this.ViewData["selState"] = _selState;
            }
        }
    }
}
