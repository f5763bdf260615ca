/*
 * Builds, once per controller instance, the view elements of a "Negotiation Rules" field set: a
 * field set holding a six-row table, whose first row pairs a label cell with a Yes/No radio-button
 * cell bound to the current negotiation request's NumberOfInvitesKnown. Each Initialize method
 * returns at once if its backing field is already set. Otherwise it creates the element with
 * Controller = this and its parent, runs its children's initializers, adds them in call order and
 * registers itself through AddViewElementInstance. ParentElement is read from the parent's field
 * when the child is constructed, so it is only non-null when the tree is built from the top down.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Classes;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Application;
    using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Sorters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Partial Generated Controller Class from Structure NegotiationRequestEdit
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        #region Initializations

        /// <summary>
        /// Initializes the element NegotiationRulesP2Gen
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenElement()
        {
            // The null check makes repeated calls idempotent: the element, its children and its
            // registration are produced only on the first call.
            if (_fdsNegotiationRulesP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same "Negotiation Rules" text.
                StringValueWrapper _screenElHelpTextVW = new StringValueWrapper("Negotiation Rules");
                // ParentElement takes whatever _stpRules holds at this moment. If that element has
                // not been initialized yet, this field set gets a null parent.
                _fdsNegotiationRulesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsNegotiationRulesP2Gen") { Controller = this, Id = "fdsNegotiationRulesP2Gen", ParentElement = _stpRules, HelpText = _screenElHelpTextVW, Title = _screenElHelpTextVW };
                _fdsNegotiationRulesP2Gen.Legend = _screenElHelpTextVW;
                // The sentence code differs from the constructor key by the
                // ".ScreenElementHelpText" suffix and is attached to the field set after
                // construction.
                _fdsNegotiationRulesP2Gen.SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsNegotiationRulesP2Gen.ScreenElementHelpText";
                // The collection must exist before the child initializer runs, because the next
                // two lines add the table to it. The table's ParentElement reads
                // _fdsNegotiationRulesP2Gen, which was already assigned above.
                _fdsNegotiationRulesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNegotiationRulesP2GenTableNegotiationRulesElement();
                _fdsNegotiationRulesP2Gen.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRules);
                // Registration happens after the children are attached, under the short name
                // without the "fds" prefix.
                AddViewElementInstance("NegotiationRulesP2Gen", _fdsNegotiationRulesP2Gen);
            } 
        }

        /// <summary>
        /// Initializes the element NegotiationRulesP2GenTableNegotiationRules
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesElement()
        {
            // Same create-once guard as the field set. Calling this directly before the field set
            // exists would leave the table's ParentElement null.
            if (_fdsNegotiationRulesP2GenTblTableNegotiationRules == null)
            {
                // The table gets no constructor key, and its Id joins the parent Id and its own
                // with an underscore, as in "fdsNegotiationRulesP2Gen_tblTableNegotiationRules".
                _fdsNegotiationRulesP2GenTblTableNegotiationRules = new MVCViewTable(null) { Controller = this, Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules", ParentElement = _fdsNegotiationRulesP2Gen };
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and added strictly in order 1 through 6, so ChildElements
                // index 0 is Row1 and index 5 is Row6. Reordering these pairs reorders the
                // rendered rows.
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow2Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow3Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow4Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow4);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow5Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRules.ChildElements.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6);
                AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRules", _fdsNegotiationRulesP2GenTblTableNegotiationRules);
            } 
        }

        /// <summary>
        /// Initializes the element NegotiationRulesP2GenTableNegotiationRulesRow1
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Element()
        {
            // Rows hold their children in Cells, a MVCViewTableCellCollection, rather than in
            // ChildElements as the table and field set do.
            if (_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1 == null)
            {
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow1", ParentElement = _fdsNegotiationRulesP2GenTblTableNegotiationRules };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell1 is added before Cell2, which puts the label column first in the row.
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Cell1Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1.Cells.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1);
                InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Cell2Element();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1.Cells.Add(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2);
                AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow1", _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1);
            } 
        }

        /// <summary>
        /// Initializes the element NegotiationRulesP2GenTableNegotiationRulesRow1Cell1
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Cell1Element()
        {
            if (_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1 == null)
            {
                // The "Label" CSS class marks this as the label column. Cell2 uses "Field" for the
                // input column.
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1 };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field for its ParentElement, so the cell
                // must be assigned, as it is on the line above, before this call.
                InitializeAllowEachBidderToKnowTheNumberGenElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1.ChildElements.Add(_lblAllowEachBidderToKnowTheNumberGen);
                AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow1Cell1", _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1);
            } 
        }

        /// <summary>
        /// Initializes the element AllowEachBidderToKnowTheNumberGen
        /// </summary>
        public virtual void InitializeAllowEachBidderToKnowTheNumberGenElement()
        {
            if (_lblAllowEachBidderToKnowTheNumberGen == null)
            {
                // A single wrapper supplies HelpText, Title and the visible Text of the label.
                StringValueWrapper _screenElHelpTextVW = new StringValueWrapper("Allow each bidder to know the number of invited bidders?");
                _lblAllowEachBidderToKnowTheNumberGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblAllowEachBidderToKnowTheNumberGen") { Controller = this, Id = "lblAllowEachBidderToKnowTheNumberGen", ParentElement = _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1, HelpText = _screenElHelpTextVW, Title = _screenElHelpTextVW, Text = _screenElHelpTextVW };
                // The block runs only when Text is a StringFormatValueWrapper. It then exposes the
                // format's substitution values to the client.
                if (_lblAllowEachBidderToKnowTheNumberGen.Text is StringFormatValueWrapper)
                {
                    // Each formatted value becomes an object with an empty name and its value, and
                    // an absent value becomes an empty string. For example, values "a" and one
                    // without a value yield [{name:"",value:"a"},{name:"",value:""}].
                    List<object> list = new List<object>(); StringFormatValueWrapper formattedValue = (_lblAllowEachBidderToKnowTheNumberGen.Text as StringFormatValueWrapper); foreach (IValueWrapper<string> item in formattedValue.Values) list.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the label element.
                    _lblAllowEachBidderToKnowTheNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                AddViewElementInstance("AllowEachBidderToKnowTheNumberGen", _lblAllowEachBidderToKnowTheNumberGen);
            }
        }

        /// <summary>
        /// Initializes the element NegotiationRulesP2GenTableNegotiationRulesRow1Cell2
        /// </summary>
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow1Cell2Element()
        {
            if (_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2 == null)
            {
                // The second cell holds the input control and is styled with the "Field" class.
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1 };
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As with the label, the radio group's ParentElement comes from this cell's field,
                // which is set before this call.
                InitializeNumberOfBiddersKnownElement();
                _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2.ChildElements.Add(_rdbgNumberOfBiddersKnown);
                AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow1Cell2", _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2);
            } 
        }

        /// <summary>
        /// Initializes the element NumberOfBiddersKnown
        /// </summary>
        public virtual void InitializeNumberOfBiddersKnownElement()
        {
            if (_rdbgNumberOfBiddersKnown == null)
            {
                // The help text and title of the radio group are an empty wrapper.
                StringValueWrapper _screenElHelpTextVW = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CurrentNegotiationRequest is read when the
                // binding is evaluated, not here. The constructor key is the sentence code of the
                // "false" option.
                _rdbgNumberOfBiddersKnown = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgNumberOfBiddersKnownFalseText") { Controller = this, Id = "rdbgNumberOfBiddersKnown", Name = "rdbgNumberOfBiddersKnown", ValueNode = () => Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown, ParentElement = _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2, HelpText = _screenElHelpTextVW, Title = _screenElHelpTextVW };
                // Clicking an option sends an Ajax GET to the InvitesKnownSelect action of the
                // NegotiationRequestEdit controller in AREA_NAME and blocks the form meanwhile.
                // The group's current form value is passed URI-encoded as the "invitesKnown"
                // argument. The Element lambda resolves the group from its field at trigger time.
                _rdbgNumberOfBiddersKnown.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "InvitesKnownSelect", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name = "invitesKnown", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgNumberOfBiddersKnown, AddEncodeUri = true } }}) });
                // The boolean creator produces the two options, "Yes" for true and "No" for false,
                // each with its own sentence code. Unlike ValueNode, it receives
                // NumberOfInvitesKnown evaluated at this moment, so the current request must be
                // available when this initializer runs.
                _rdbgNumberOfBiddersKnown.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)new MVCViewRadioButtonBooleanCreator(_rdbgNumberOfBiddersKnown, Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgNumberOfBiddersKnownTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgNumberOfBiddersKnownFalseText");
                // The node gets an identifier named after the group only if a current request
                // exists, its NumberOfInvitesKnown node is non-null and that node is enabled. The
                // identifier name equals the group's Name, "rdbgNumberOfBiddersKnown", which ties
                // the model node to the posted form field.
                if (Model.CurrentNegotiationRequest.HasValue && !object.ReferenceEquals(Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown, null) && Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown.IsEnabled)
                { var newIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown) { Name = "rdbgNumberOfBiddersKnown" }; Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown.NodeId = newIdentifier; }
                // The action key passed here is the same InvitesKnownSelect action that the click
                // trigger calls, and it is applied to this radio group.
                GetServiceActionConfiguration((IList<string>) new []{ "NegotiationRequestEdit.InvitesKnownSelect" }, _rdbgNumberOfBiddersKnown);
                // Registration comes last, after the trigger, item creator and service
                // configuration are attached.
                AddViewElementInstance("NumberOfBiddersKnown", _rdbgNumberOfBiddersKnown);
            }
        }

        #endregion Initializations
    }
}
