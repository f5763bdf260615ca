/*
 * Builds the lookup control for picking an evaluation system. The lookup is made of a hidden
 * field, a text box, an open button and an autocomplete list fed by an AJAX action.
 * InitializeEvalSystemElement is the entry point: it creates the lookup, then calls the three part
 * initializers and wires each part back to the lookup and this controller. Every initializer
 * checks its own field for null first, so repeated calls reuse the instances already built. The
 * parts take the lookup as their ParentElement, so they must run after the lookup field is
 * assigned.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Dependency;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.ContractHelpers;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Filters.LocalizationCookie;
using Fenlalio.CommonLibrary.MvcLib.System;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	/// <summary>
	/// Class created in order to separate the generated code from the manually added. This is used when elements in the View class are visible and has an action defined.    
	/// Partial Controller class with generated elements from EvaluationScaleInclude
	/// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
    {
        #region Public Methods and Operators

        /// <summary>        
        /// Initializes the Lookup Module for LookupEdit Node with id lkpEvalSystem.
        /// </summary>
        public virtual void InitializeEvalSystemElement()
        {
            // The null check makes this idempotent: a second call leaves the existing lookup and
            // its parts unchanged.
            if (_lkpEvalSystem == null)
            {
                // ValueNode is a delegate, so it reads Model each time it is invoked, while Value
                // and HiddenValue hold whatever the model properties return at this moment.
                // HiddenValue comes from the scale in edition, and the displayed value comes from
                // the selected system name.
                _lkpEvalSystem = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpEvalSystem",
					ValueNode = delegate { return Model.SelectedEvalSystemName; },
                    ParentElement = _tblScaleDetailsTrRowEvalSystemTdCell2,
                    Value = this.Model.SelectedEvalSystemName,
                    HiddenValue = this.Model.ScaleInEdition.Value.EvaluationSystemScalesId,
                    RemoveInputText = true
                };

                // The parts are created only after _lkpEvalSystem is assigned above, because each
                // part sets its ParentElement from that field. Called before it, they would
                // capture null.
                this.InitializeEvalSystemHiddenElement();
                _lkpEvalSystem.HiddenField = _hdnEvalSystemHidden;
                // The Controller is assigned again after the part is attached, so it is set
                // whether or not the part was already built by an earlier call.
                _lkpEvalSystem.HiddenField.Controller = this;
                this.InitializeEvalSystemTextElement();
                _lkpEvalSystem.TextField = _txtEvalSystemText;
                _lkpEvalSystem.TextField.Controller = this;
                this.InitializeEvalSystemButtonElement();
                _lkpEvalSystem.OpenViewButton = _btnEvalSystemButton;
                _lkpEvalSystem.OpenViewButton.Controller = this;
                // The autocomplete object already exists on the new lookup; only its controller is
                // wired here.
                _lkpEvalSystem.AutoComplete.Controller = this;
                // Typing in the lookup sends a form-blocking AJAX GET to GetEvaluationSystems. Its
                // single argument, inputText, is read from the text box through a delegate at call
                // time and is URI-encoded.
                _lkpEvalSystem.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = EvaluationScaleIncludeControllerGenerated.AREA_NAME,
                    ControllerName = "EvaluationScaleInclude",
                    ActionName = "GetEvaluationSystems",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue { Element = delegate { return this._txtEvalSystemText; }, AddEncodeUri = true } } })
                };
                // Shows the button that opens the selection dialog (see
                // InitializeEvalSystemButtonElement).
                _lkpEvalSystem.DisplayButton = true;

                // Turns each entry of Model.FoundEvaluationSystems into one autocomplete row. If
                // the collection is empty, there are no rows.
                var rowCreator =
                    new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(
                        Model.FoundEvaluationSystems,
                        (rowIdxAutoComplete1, item) =>
                        {
                            // The row index supplied by the creator is passed on, so the row and
                            // its item element share the same position.
                            MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpEvalSystem.AutoComplete, rowIdxAutoComplete1);

                            MVCViewAutoCompleteColumn valueColumn = new MVCViewAutoCompleteColumn(row);
                            // The data keys are named after the lookup's hidden and text parts.
                            // For an item with Id 7 and TemplateName "Basic", the column carries
                            // HiddenValue=7 and TextValue="Basic".
                            valueColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
                            valueColumn.DataKeyValues.Add("TextValue", item.Value.TemplateName);
                            row.Columns.Add(valueColumn);
                            // The visible content of the row comes from a separate initializer
                            // that receives the row, the item and the index.
                            var itemElement = this.InitializeEvalSystemAutoComplete1itemElement(row, item, rowIdxAutoComplete1);
                            valueColumn.Elements.Add(itemElement);

                            return row;
                        }
                    );
                _lkpEvalSystem.AutoComplete.RowCreator = rowCreator;
                // Only a non-null, enabled node gets an identifier. The identifier is named after
                // the text box, linking the model node to that input.
                if (!object.ReferenceEquals(Model.SelectedEvalSystemName, null) && Model.SelectedEvalSystemName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName);
                    nodeIdentifier.Name = "txtEvalSystemText";
                    Model.SelectedEvalSystemName.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the Hidden element associated with LookupEdit node with  id lkpEvalSystem.
        /// </summary>
        public virtual void InitializeEvalSystemHiddenElement()
        {
            // Lazily creates the hidden field once. Its ParentElement is the lookup, or null if
            // the lookup has not been created yet.
            if (_hdnEvalSystemHidden == null)
            {
                _hdnEvalSystemHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnEvalSystemHidden",
                    Name = "hdnEvalSystemHidden",
					ValueNode = delegate { return this.Model.ScaleInEdition.Value.EvaluationSystemScalesId; },
                    ParentElement = _lkpEvalSystem,
                    Value = this.Model.ScaleInEdition.Value.EvaluationSystemScalesId
                };

                // HasValue and the null and enabled checks must all pass before the identifier is
                // attached. Otherwise the node is left without a NodeId.
                if (this.Model.ScaleInEdition.HasValue && !object.ReferenceEquals(this.Model.ScaleInEdition.Value.EvaluationSystemScalesId, null) && this.Model.ScaleInEdition.Value.EvaluationSystemScalesId.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ScaleInEdition.Value.EvaluationSystemScalesId);
                    // The identifier is named after the text box, not the hidden field, matching
                    // the name used in the lookup and text initializers.
                    nodeIdentifier.Name = "txtEvalSystemText";
                    this.Model.ScaleInEdition.Value.EvaluationSystemScalesId.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the TextBox element associated with LookupEdit node with id lkpEvalSystem.
        /// </summary>
        public virtual void InitializeEvalSystemTextElement()
        {
            if (_txtEvalSystemText == null)
            {
                // A single empty wrapper, converted from a string, serves as both the help text
                // and the title, so both render empty.
                StringValueWrapper emptyText = "";
                _txtEvalSystemText = new MVCViewTextBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txtEvalSystemText")
                {
                    Controller = this,
                    Id = "txtEvalSystemText",
                    Name = "txtEvalSystemText",
					ValueNode = delegate { return this.Model.SelectedEvalSystemName; },
                    ParentElement = _lkpEvalSystem,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = this.Model.SelectedEvalSystemName
                };
                // This repeats the identifier assignment from the lookup initializer, so the node
                // is tagged even when this method is called on its own.
                if (!object.ReferenceEquals(Model.SelectedEvalSystemName, null) && Model.SelectedEvalSystemName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName);
                    nodeIdentifier.Name = "txtEvalSystemText";
                    Model.SelectedEvalSystemName.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the Button element associated with LookupEdit node with id lkpEvalSystem.
        /// </summary>
        public virtual void InitializeEvalSystemButtonElement()
        {
            if (_btnEvalSystemButton == null)
            {
                _btnEvalSystemButton = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnEvalSystemButton",
                    ParentElement = _lkpEvalSystem
                };
                // Only runs when the button text is a format wrapper. Each format value becomes a
                // Description/Value pair, and null or valueless entries become empty strings. For
                // values ["A", null], the attribute holds
                // [{Description:"",Value:"A"},{Description:"",Value:""}].
                if (_btnEvalSystemButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _btnEvalSystemButton.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new { Description = string.Empty, Value = value != null && value.HasValue ? value.Value : string.Empty });
                    }
                    // The pairs are serialized into a data attribute by a helper meant for HTML
                    // attributes.
                    _btnEvalSystemButton.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                }
                // Clicking opens the Select action of SelectEvaluationSystem in a 600 by 300 modal
                // dialog, with a title and iframe scrolling, which Esc does not close.
                var buttonActionTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "EvalSystemModal",
                    DialogHeight = 300,
                    DialogWidth = 600,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Evaluation",
                    ControllerName = "SelectEvaluationSystem",
                    ActionName = "Select",
                    CallBackUrl = this.Model.ModelKey.Value.CreateUrl("EvaluationScale", "EvaluationScaleInclude", "OnEvaluationSystemSelected")
                };
                _btnEvalSystemButton.OnClick.Add(buttonActionTrigger);
                // Passes the dialog's controller.action name together with the button, the same
                // target the click trigger opens.
                GetServiceActionConfiguration(new[] { "SelectEvaluationSystem.Select" }, _btnEvalSystemButton);
            }
        }
        #endregion
    }
}
