/*
 * Builds the evaluation-system lookup of the weighting-model edit form once per controller. The
 * lookup owns three children: a hidden field holding the selected id, a text box showing the
 * selected name and a button that opens a selection dialog. InitializeEvalSystemElement creates
 * the lookup first and only then calls the three child initializers, so each child can take the
 * lookup as its parent. Every initializer returns without change when its field is already set.
 * The lookup's bind trigger sends the text box content by AJAX GET to GetEvaluationSystems.
 * Autocomplete rows come from Model.FoundEvaluationSystems, and the dialog reports a choice back
 * through a callback action.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Mvc.Marketplace.TenderingSupport.Properties;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Messaging.Extensions;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.UI;
using System.Web.Mvc;
using System.Web;
using Fenlalio.Infra.Extensions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Siebel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using AlneDex.Services.Community;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Model;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UI;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
    {
		#region Element Creation - START
        /// <summary>
        /// All wiring below sits inside the null check, so a second call keeps the first instance
        /// unchanged. Model.WeightingModel.Value must be a WeightingModelModelGenerated, because
        /// the HiddenValue read dereferences the result of the as cast.
        /// </summary>
        public virtual void InitializeEvalSystemElement()
        {
            if (_lkpEvalSystem == null)
            {
                _lkpEvalSystem = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpEvalSystem",
					ValueNode = () => { return Model.SelectedEvalSystemName; },
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2,
                    Value = Model.SelectedEvalSystemName,
                    HiddenValue = ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId,
                    RemoveInputText = true
                };
                // Runs after _lkpEvalSystem is assigned, so the hidden field's ParentElement is
                // the lookup rather than null. The same holds for the text and button initializers
                // below.
                InitializeEvalSystemHiddenElement();
            // Controller is set again here because each child initializer sets it only when it
            // creates the field, not when the field already exists.
            _lkpEvalSystem.HiddenField = _hdnEvalSystemHidden;
            _lkpEvalSystem.HiddenField.Controller = this;
                InitializeEvalSystemTextElement();
            _lkpEvalSystem.TextField = _txtEvalSystemText;
            _lkpEvalSystem.TextField.Controller = this;
                InitializeEvalSystemButtonElement();
            _lkpEvalSystem.OpenViewButton = _btnEvalSystemButton;
            _lkpEvalSystem.OpenViewButton.Controller = this;
            _lkpEvalSystem.AutoComplete.Controller = this;
        // The request blocks the form while pending and targets the GetEvaluationSystems action of
        // WeightingModelEdit in the Evaluation area.
        _lkpEvalSystem.BindTrigger = new MVCViewElementCallActionTrigger
        {
            AreaName = "Evaluation",
            ControllerName = "WeightingModelEdit",
            ActionName = "GetEvaluationSystems",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get,
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument()
                {
                    // The text box is resolved through the delegate when the argument is built,
                    // and its value is URI-encoded. Input such as "a&b" therefore reaches the
                    // action as one inputText value.
                    Name = "inputText",
                    Value = new MVCViewFormElementArgumentValue()
                    {
                        Element = () => _txtEvalSystemText,
                        AddEncodeUri = true
                    }
                }
            })
		};
        _lkpEvalSystem.DisplayButton = true;
        // Creates one autocomplete row per entry of Model.FoundEvaluationSystems. The creator
        // receives the row index, and each row gets exactly one column.
        _lkpEvalSystem.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(
                Model.FoundEvaluationSystems,
                (rowIdxAutoComplete1, item) =>
                {
                    var rowAutoComplete1 = new MVCViewAutoCompleteRow(_lkpEvalSystem.AutoComplete, rowIdxAutoComplete1);
                    // Stores the item's Id under HiddenValue and its TemplateName under TextValue.
                    // The as casts require item.Value to be an
                    // EvaluationSystemSearchQueryResultSetModel.
                    var colAutoComplete1Id = new MVCViewAutoCompleteColumn(rowAutoComplete1)
                    {
                        DataKeyValues =
                        {
                            { "HiddenValue", ((item.Value as EvaluationSystemSearchQueryResultSetModel)).Id },
                            { "TextValue", ((item.Value as EvaluationSystemSearchQueryResultSetModel)).TemplateName }
                        }
                    };
                    rowAutoComplete1.Columns.Add(colAutoComplete1Id);
        // The span built for this row, item and index becomes the column's only element.
        MVCViewSpan autoComplete1itemElementId = InitializeEvalSystemAutoComplete1itemElement(
          rowAutoComplete1,
          item, rowIdxAutoComplete1
        );
        colAutoComplete1Id.Elements.Add(autoComplete1itemElementId);

                    return rowAutoComplete1;
                });

                // Gives the selected-name node an identifier named after the text box, but only
                // when the node exists and is enabled. InitializeEvalSystemTextElement has already
                // set an identifier with the same name, so this replaces it with an equivalent
                // one.
                if (Model.SelectedEvalSystemName != null && Model.SelectedEvalSystemName.IsEnabled)
                {
                    var helpNodeId = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName);
                    helpNodeId.Name = "txtEvalSystemText";
                    Model.SelectedEvalSystemName.NodeId = helpNodeId;
                }
            }
        }

        /// <summary>
        /// Creates the hidden field once. Both its Value and its ValueNode come from
        /// EvaluationSystemWeightingModelsId of the weighting model.
        /// </summary>
        public virtual void InitializeEvalSystemHiddenElement()
        {
            if (_hdnEvalSystemHidden == null)
            {
                _hdnEvalSystemHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnEvalSystemHidden",
                    Name = "hdnEvalSystemHidden",
					ValueNode = () => { return ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId; },
                    ParentElement = _lkpEvalSystem,
                    Value = ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId
                };

                // The identifier is attached only when the weighting model has a value and its id
                // node is present and enabled.
                if (Model.WeightingModel.HasValue && ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId != null && ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId.IsEnabled)
                {
                    var helpNodeId = new MVCViewElementNodeIdentifier(( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId);
                    // Uses the text box's name, not the hidden field's, so the id node is
                    // identified as txtEvalSystemText as well.
                    helpNodeId.Name = "txtEvalSystemText";
                    ( (Model.WeightingModel.Value as WeightingModelModelGenerated)).EvaluationSystemWeightingModelsId.NodeId = helpNodeId;
                }
            }
        }

        public virtual void InitializeEvalSystemTextElement()
        {
            // One empty wrapper is shared by HelpText and Title. It is allocated on every call,
            // even when the text box already exists.
            var help = new StringValueWrapper(string.Empty);
            if (_txtEvalSystemText == null)
            {
                _txtEvalSystemText = new MVCViewTextBox("EvaluationManagement.Evaluation.WeightingModelEdit.txtEvalSystemText")
                {
                    Controller = this,
                    Id = "txtEvalSystemText",
                    Name = "txtEvalSystemText",
					ValueNode = () => { return Model.SelectedEvalSystemName; },
                    ParentElement = _lkpEvalSystem,
                    HelpText = help,
                    Title = help,
                    Value = Model.SelectedEvalSystemName
                };

                if (Model.SelectedEvalSystemName != null && Model.SelectedEvalSystemName.IsEnabled)
                {
                    var helpNodeId = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName);
                    helpNodeId.Name = "txtEvalSystemText";
                    Model.SelectedEvalSystemName.NodeId = helpNodeId;
                }
            }
        }

        public virtual void InitializeEvalSystemButtonElement()
        {
            if (_btnEvalSystemButton == null)
            {
                _btnEvalSystemButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnEvalSystemButton",
                    ParentElement = _lkpEvalSystem
                };
                // Only text held in a format wrapper gets the data-sentencevalues attribute. Each
                // format value becomes an object with an empty AlneDexTag, and a value without
                // HasValue becomes an empty string. For example, two values where the second is
                // missing serialize as two entries, the second with Value "".
                if (_btnEvalSystemButton.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object>();
                    var formatValues = _btnEvalSystemButton.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatValues.Values)
                    {
                        sentences.Add(new { AlneDexTag = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _btnEvalSystemButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

// A click opens the Select action of SelectEvaluationSystem in the modal "EvalSystemModal". Escape
// does not close the modal, and ModalClose is set. The callback URL is built from
// Model.ModelKey.Value and points at OnEvaluationSystemSelected, so Model.ModelKey must hold a
// value when the button is created.
_btnEvalSystemButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
{
    ModalDialogId = "EvalSystemModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
    AreaName = "Evaluation",
    ControllerName = "SelectEvaluationSystem",
    ActionName = "Select",
    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Evaluation", "WeightingModelEdit", "OnEvaluationSystemSelected")
});
 // Passes the button together with the dialog target's action key "SelectEvaluationSystem.Select".
 GetServiceActionConfiguration(new List<String> {  "SelectEvaluationSystem.Select" }, _btnEvalSystemButton);
            }
        }
        #endregion Element Creation - END
    }
}
