/*
 * Builds, on first use, the evaluation-system lookup on the evaluation matrix edit view: a lookup
 * control plus a hidden id field, a text box and a button that opens a picker.
 * InitializeEvalSystemElement creates the lookup and then calls the three child initializers, each
 * of which parents its element to the already assigned lookup field. Each initializer returns at
 * once if its element already exists, so repeated calls reuse the cached element. Typed text is
 * posted by Ajax to GetEvaluationSystems, the results in Model.FoundEvaluationSystems become
 * autocomplete rows, and the button opens a modal dialog that calls back
 * OnEvaluationSystemSelected.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.Evaluation.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.DataContracts;
using Fenlalio.CommonLibrary.Common.ModelStateManagement;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {
        #region Views

        public virtual void InitializeEvalSystemElement()
        {
            // The null check makes this idempotent: a second call leaves the existing lookup and
            // its children untouched.
            if (_lkpEvalSystem == null)
            {
                // Value and HiddenValue are read from the model now, while the ValueNode lambda is
                // only evaluated when invoked. ParentElement takes whatever the cell field holds
                // at this moment, so that cell should be initialized before this method runs.
                _lkpEvalSystem = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpEvalSystem",
                    ValueNode = () => Model.SelectedEvalSystemName,
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2,
                    Value = Model.SelectedEvalSystemName,
                    HiddenValue = Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId,
                    RemoveInputText = true
                };
                // The lookup is assigned before its children are built because each child copies
                // _lkpEvalSystem into its ParentElement; creating them first would leave that
                // parent null.
                InitializeEvalSystemHiddenElement();
                _lkpEvalSystem.HiddenField = _hdnEvalSystemHidden;
                _lkpEvalSystem.HiddenField.Controller = this;
                InitializeEvalSystemTextElement();
                _lkpEvalSystem.TextField = _txtEvalSystemText;
                _lkpEvalSystem.TextField.Controller = this;
                InitializeEvalSystemButtonElement();
                _lkpEvalSystem.OpenViewButton = _btnEvalSystemButton;
                _lkpEvalSystem.OpenViewButton.Controller = this;
                // AutoComplete is read from the lookup rather than created here, so only its
                // controller is set.
                _lkpEvalSystem.AutoComplete.Controller = this;

                // The bind trigger posts by Ajax with the form blocked, sending the text box
                // contents URI-encoded as inputText; the Element lambda resolves
                // _txtEvalSystemText when the argument is read, not now.
                _lkpEvalSystem.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationMatrixEdit",
                    ActionName = "GetEvaluationSystems",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtEvalSystemText,
                                AddEncodeUri = true,
                            }
                        })
                };

                _lkpEvalSystem.DisplayButton = true;

                // Each found item becomes one row with a single column whose data keys carry the
                // item's Id as HiddenValue and its TemplateName as TextValue; rowIdxAutoComplete1
                // is the row index passed in by the rows creator.
                MVCViewAutoCompleteRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode> createItemRow = (rowIdxAutoComplete1, item) =>
                {
                    MVCViewAutoCompleteRow autoCompleteRow1 = new MVCViewAutoCompleteRow(this._lkpEvalSystem.AutoComplete, rowIdxAutoComplete1);

                    MVCViewAutoCompleteColumn autoCompleteColumn1 = new MVCViewAutoCompleteColumn(autoCompleteRow1);
                    autoCompleteColumn1.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    autoCompleteColumn1.DataKeyValues.Add("TextValue", item.Value.TemplateName);
                    autoCompleteRow1.Columns.Add(autoCompleteColumn1);
                    // The visible content of the column is a span built by
                    // InitializeEvalSystemAutoComplete1itemElement from the same row, item and
                    // index.
                    MVCViewSpan autoCompleteSpan1 = InitializeEvalSystemAutoComplete1itemElement(autoCompleteRow1, item, rowIdxAutoComplete1);
                    autoCompleteColumn1.Elements.Add(autoCompleteSpan1);
                    return autoCompleteRow1;
                };
                // Rows are generated from Model.FoundEvaluationSystems, the result set produced
                // for the bound search, using the creator above for every entry.
                _lkpEvalSystem.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(Model.FoundEvaluationSystems, createItemRow);
                // The node is tagged only when it exists and is enabled.
                // InitializeEvalSystemTextElement makes the same assignment, and both produce an
                // identifier named txtEvalSystemText, so the outcome does not depend on which runs
                // last.
                if (Model.SelectedEvalSystemName != null && Model.SelectedEvalSystemName.IsEnabled)
                {
                    Model.SelectedEvalSystemName.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName) { Name = "txtEvalSystemText" };
                }
            }
        }

        public virtual void InitializeEvalSystemHiddenElement()
        {
            if (_hdnEvalSystemHidden == null)
            {
                _hdnEvalSystemHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnEvalSystemHidden",
                    Name = "hdnEvalSystemHidden",
                    ValueNode = () => Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId,
                    ParentElement = _lkpEvalSystem,
                    Value = Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId,
                };

                // The hidden id node is also tagged with the text box name, not
                // hdnEvalSystemHidden, so the visible text box is the element identified for the
                // hidden id; the HasValue and IsEnabled checks skip tagging when the matrix or
                // node is absent or disabled.
                if (Model.EvaluationMatrix.HasValue && Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId != null && Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId.IsEnabled)
                {
                    Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId.NodeId = new MVCViewElementNodeIdentifier(Model.EvaluationMatrix.Value.EvaluationSystemEvaluationMatrixId) { Name = "txtEvalSystemText" };
                }
            }
        }

        public virtual void InitializeEvalSystemTextElement()
        {
            if (_txtEvalSystemText == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both start as the same
                // empty string.
                var helpTextAndTitle = new StringValueWrapper("");
                _txtEvalSystemText = new MVCViewTextBox("EvaluationManagement.Evaluation.EvaluationMatrixEdit.txtEvalSystemText")
                {
                    Controller = this,
                    Id = "txtEvalSystemText",
                    Name = "txtEvalSystemText",
                    ValueNode = () => Model.SelectedEvalSystemName,
                    ParentElement = _lkpEvalSystem,
                    HelpText = helpTextAndTitle,
                    Title = helpTextAndTitle,
                    Value = Model.SelectedEvalSystemName,
                };

                if (Model.SelectedEvalSystemName != null && Model.SelectedEvalSystemName.IsEnabled)
                {
                    Model.SelectedEvalSystemName.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedEvalSystemName) { Name = "txtEvalSystemText" };
                }
            }
        }

        public virtual void InitializeEvalSystemButtonElement()
        {
            if (_btnEvalSystemButton == null)
            {
                _btnEvalSystemButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnEvalSystemButton",
                    ParentElement = _lkpEvalSystem
                };

                #region StringFormatValueWrapper support code: _btnEvalSystemButton

                // The as cast yields null when Text is not a StringFormatValueWrapper, and the
                // attribute is then not written.
                var formatValueWrapper_btnEvalSystemButton = _btnEvalSystemButton.Text as StringFormatValueWrapper;
                if (formatValueWrapper_btnEvalSystemButton != null)
                {
                    var arguments = new System.Collections.Generic.List<object>();
                    foreach (var item in formatValueWrapper_btnEvalSystemButton.Values)
                    {
                        // Each format value becomes an object with an empty name; a value without
                        // HasValue becomes an empty string, e.g. values "A" and none serialize to
                        // [{name:"",value:"A"},{name:"",value:""}].
                        arguments.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }

                    _btnEvalSystemButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
                }

                #endregion
                // The picker opens in a 600 by 300 modal that Esc cannot close; the callback URL
                // is built from Model.ModelKey so the selection returns to
                // OnEvaluationSystemSelected for this same model instance.
                _btnEvalSystemButton.OnClick
                    .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "EvalSystemModal",
                        DialogHeight = 300,
                        DialogWidth = 600,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "SelectEvaluationSystem",
                        ActionName = "Select",
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EvaluationMatrixEdit", "OnEvaluationSystemSelected")
                    });
                // The configuration key names the same controller and action as the modal target
                // above, SelectEvaluationSystem.Select, and is applied to this button.
                GetServiceActionConfiguration((new string[] { "SelectEvaluationSystem.Select" }), _btnEvalSystemButton);
            }
        }

        #endregion
    }
}
