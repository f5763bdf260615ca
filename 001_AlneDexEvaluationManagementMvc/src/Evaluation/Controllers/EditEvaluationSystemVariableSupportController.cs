/*
 * Customises a generated edit screen for one math-function variable of an evaluation system.
 * Create, Update and View first load a variable into VariableInEdition and then hand over to the
 * base action. The "In function" value assignment is offered only for Decimal and Number data
 * types, and a variable with that assignment gets an associated function on demand. Selecting a
 * function sends the variable to EvaluationServiceClient, merges the reply into the model and
 * renders the function region again. A per-variable language selection sets the language of the
 * code, label and definition fields, and confirming copies the code into the label before the base
 * confirm runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Fenlalio.BI.MvcLib.ViewElements.Elements.Charting;
using Fenlalio.BI.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Common.Contracts.Notifications;
using Fenlalio.CommonLibrary.Common.Messages.Entities;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Documentation;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Notifications;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Translations;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Multimedia;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.Graphs;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.Elements;
using Fenlalio.CommonLibrary.Common.Messages.Generated.Reporting.ColumnTypes;
using Fenlalio.CommonLibrary.Common.Messages.Graphs;
using Fenlalio.CommonLibrary.Common.Messages.Multimedia;
using Fenlalio.CommonLibrary.Common.Messages.Reporting;
using Fenlalio.CommonLibrary.Common.Messages.Reporting.Graphs;
using Fenlalio.CommonLibrary.Common.Messages.Notifications;
using Fenlalio.CommonLibrary.Common.Messages.Reporting.Elements;

using Fenlalio.CommonLibrary.MvcBase.Model.Generated;
using Fenlalio.CommonLibrary.MvcBase.Processing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.NewsLetter;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.ReferenceData.Common.Messages.Generated.Category;
using Fenlalio.ReferenceData.Common.Messages.Generated.Entity;
using Fenlalio.ReferenceData.MvcLib.CategorizedDataElement;
using Fenlalio.ReferenceData.MvcLib.EntityDataElement;

using Fenlalio.Translator.Common.Messages.Generated.Translation;

using AlneDex.ReferenceData.Mvc.Client.Templates.V1;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Elements.CreatedByField;
using AlneDex.Mvc.Marketplace.Elements.EmailInput;
using AlneDex.Mvc.Marketplace.Elements.IntegerInput;
using AlneDex.Mvc.Marketplace.Elements.TelephoneNumberInput;
using AlneDex.Mvc.Marketplace.Elements.UrlInput;
using AlneDex.Mvc.Marketplace.Elements.MasterDataEntityField;

using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Resources;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Models;

using AlneDex.Mvc.Marketplace.TenderingSupport.Elements.Overridden;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class EditEvaluationSystemVariableSupportController: Generated.EditEvaluationSystemVariableSupportControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // Runs after the base setup, so the screen code for the math-function variable
            // validation messages joins the codes the base already registered.
            IncludedScreenCodes.AddIfNew(TenderingSupport.MathFunctionVariable.ValidationMessages);
        }

        public override void InitializeMainFormElement()
        {
            // The page-wide language becomes the variable's own selection, and each multilingual
            // field gets that desired language before base initialization builds the form elements
            // from them.
            Model.VariableMultiLanguageSelected.Value = Model.MultiLanguageSelected.Value;
            Model.VariableInEdition.Value.Definition.DesiredLanguage = Model.VariableMultiLanguageSelected.Value;
            Model.VariableInEdition.Value.MultiLanguageLabel.DesiredLanguage = Model.VariableMultiLanguageSelected.Value;
            Model.VariableInEdition.Value.MultiLanguageCode.DesiredLanguage = Model.VariableMultiLanguageSelected.Value;


            base.InitializeMainFormElement();
        }

        public override void InitializeMultiLanguageCodeElement()
        {
            base.InitializeMultiLanguageCodeElement();
            
            // A missing or empty code falls back to the variable's Label value; for example, a
            // variable labelled "Rate" with no code shows "Rate" in the code box.
            if (!_txtMultiLanguageCode.Text.HasValue || string.IsNullOrEmpty(_txtMultiLanguageCode.Text.Value))
                _txtMultiLanguageCode.Value = new StringValueWrapper(Model.VariableInEdition.Value.Label.Value);
        }

        protected override System.Web.Mvc.ActionResult CreateInternal()
        {
            // Both the function picker model and the new variable start in the evaluation system's
            // default language.
            Model.SelectedFunction.Value = new MathFunctionModel();
            Model.SelectedFunction.Value.DefaultLanguage.Value = Model.CurrentEvalSystem.Value.DefaultLanguage.Value;

            Model.VariableInEdition.Value = new MathFunctionVariableModel();
            Model.VariableInEdition.Value.DefaultLanguage.Value = Model.CurrentEvalSystem.Value.DefaultLanguage.Value;

            // Decimal is the starting data type, so the following InitializeDataTypes leaves the
            // "In function" assignment visible.
            Model.VariableInEdition.Value.DataType.Value = VariableDataTypeDataContract.Decimal;

            InitializeDataTypes();

            return base.CreateInternal();
        }

        protected override System.Web.Mvc.ActionResult UpdateInternal()
        {
            Model.SelectedFunction.Value = new MathFunctionModel();

            if (UpdateVariableId.HasValue)
            {
                // First throws InvalidOperationException when no child has this id; without an
                // UpdateVariableId the variable already in the model is edited.
                Model.VariableInEdition.Value = Model.Variables.Value.ChildNodes.First(o => o.Value.Id.Value == UpdateVariableId.Value).Value;
            }

            InitializeDataTypes();

            return base.UpdateInternal();
        }

        protected override System.Web.Mvc.ActionResult ViewInternal()
        {
            Model.SelectedFunction.Value = new MathFunctionModel();

            if (ViewVariableId.HasValue)
            {
                Model.VariableInEdition.Value = Model.Variables.Value.ChildNodes.First(o => o.Value.Id.Value == ViewVariableId.Value).Value;
            }

            // View reuses the edit form with the variable node disabled, so its fields are
            // read-only.
            Model.VariableInEdition.IsEnabled = false;

            return base.ViewInternal();
        }

        public override void InitializeFunctionRowElement()
        {
            // The real function row is built only for an "In function" assignment; otherwise an
            // empty row with the same id stands in for it.
            if(Model.VariableInEdition.Value.ValueAssignment.HasValue && Equals(Model.VariableInEdition.Value.ValueAssignment.Value, ValueAssignmentTypeDataContract.InFunction))
            {
                base.InitializeFunctionRowElement();
            }
            else
            {
                _trFunctionRow = new MVCViewTableRow(null) { Controller = this, Id = "trFunctionRow" };
            }
        }

        public override void InitializeMappingIdRowElement()
        {
            base.InitializeMappingIdRowElement();
            // Outside administrator mode the mapping id row is built but hidden.
            if(!CurrentUserContext.InAnAdministratorMode)
            {
                _trMappingIdRow.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        protected override System.Web.Mvc.ActionResult ValueAssignmentChangedInternal()
        {
            if(Model.VariableInEdition.Value.ValueAssignment.HasValue)
            {
                ValueAssignmentTypeDataContract? enumeratedValueAssignment = Model.VariableInEdition.Value.ValueAssignment.Value;

                if (enumeratedValueAssignment.HasValue)
                {
                    // An associated function is created only when switching to "In function" and
                    // none exists yet, so a function already entered is kept when the user
                    // switches back and forth.
                    if (enumeratedValueAssignment.Value == ValueAssignmentTypeDataContract.InFunction && !Model.VariableInEdition.Value.AssociatedFunction.HasValue)
                    {
                        Model.VariableInEdition.Value.AssociatedFunction.Value = new MathFunctionModel();
                        Model.VariableInEdition.Value.AssociatedFunction.Value.DefaultLanguage.Value = Model.CurrentEvalSystem.Value.DefaultLanguage.Value;
                    }
                }
            }

            return base.ValueAssignmentChangedInternal();
        }

        protected override System.Web.Mvc.ActionResult OnFunctionSelectedInternal()
        {
            // The client is disposed when the call ends; the double .Value.Value reads throw if
            // the evaluation system or selected function has no id.
            using(EvaluationServiceClient client = new EvaluationServiceClient())
            {
                ApplySelectedFunctionToVariableRequestMessage request = new ApplySelectedFunctionToVariableRequestMessage(UserContext.CurrentUserContext);
                request.EvalSystemId = Model.CurrentEvalSystem.Value.Id.Value.Value;
                request.VariableToApply = TenderingSupportModelsAdapter.Transform(Model.VariableInEdition.Value);
                request.SelectedFunctionId = Model.SelectedFunction.Value.Id.Value.Value;

                ApplySelectedFunctionToVariableResponseMessage response = client.ApplySelectedFunctionToVariable(request);

                // With a null response or any duplicated variables, the model is left unchanged
                // and nothing is rendered, but the result is still empty.
                if(response != null)
                {
                    if(response.DuplicatedVariables == null || response.DuplicatedVariables.Count <= 0)
                    {
                        // The returned variable is written back into the model's variable in
                        // edition.
                        TenderingSupportModelsAdapter.Transform(Model.VariableInEdition.Value, response.Variable);

                        // The list is cleared first, so it ends up holding only this response's
                        // created variables followed by its matching ones.
                        Model.FunctionVariables.Value.ClearChildNodes();

                        if(response.CreatedVariables != null && response.CreatedVariables.Count > 0)
                        {
                            Model.FunctionVariables.Value.AddChildNodes(TenderingSupportModelsAdapter.Transform((NodeBase<MathFunctionVariableModelValueNode>)null, response.CreatedVariables));
                        }

                        if (response.MatchingVariables != null && response.MatchingVariables.Count > 0)
                        {
                            Model.FunctionVariables.Value.AddChildNodes(TenderingSupportModelsAdapter.Transform((NodeBase<MathFunctionVariableModelValueNode>)null, response.MatchingVariables));
                        }

                        Model.FunctionEditionModelKey.Value = null;

                        // The function region is rebuilt from the updated model and written
                        // through the controller's HTML writer; the empty result means the action
                        // returns nothing else.
                        InitializeFunctionRegionElement();

                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            _fdsFunctionRegion.Render(writer);
                        }
                    }
                }                
            }

            return new EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult DataTypeChangedInternal()
        {
            // Option visibility is recomputed for the new data type before the value assignment
            // select is rebuilt and rendered.
            InitializeDataTypes();
            InitializeValueAssignmentElement();
            using(HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _selValueAssignment.Render(writer);
            }

            // Chaining into the assignment handler creates an associated function if "In function"
            // is now selected, and returns that handler's base result.
            return this.ValueAssignmentChangedInternal();
        }

        private void InitializeDataTypes()
        {
            // Every option is made visible again first, so an option hidden for an earlier data
            // type reappears; only "In function" is hidden, and only when the type is neither
            // Decimal nor Number.
            Model.ValueAssignmentTypes.Value.ToList().ForEach(o =>
            {
                o.IsVisible = true;
                    if(o.Value == ValueAssignmentTypeDataContract.InFunction)
                {
                    if(Model.VariableInEdition.Value.DataType.Value != VariableDataTypeDataContract.Decimal &&
                        Model.VariableInEdition.Value.DataType.Value != VariableDataTypeDataContract.Number)
                    {
                        o.IsVisible = false;
                    }
                }
            });
        }

        protected override System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The label always takes the current code value, whatever it held before.
            Model.VariableInEdition.Value.Label.Value = Model.VariableInEdition.Value.MultiLanguageCode.Value;

            ValueAssignmentTypeDataContract? enumeratedValueAssignment = Model.VariableInEdition.Value.ValueAssignment.Value;

            if (enumeratedValueAssignment.HasValue && enumeratedValueAssignment.Value == ValueAssignmentTypeDataContract.InFunction)
            {
                // A failed function validation stops the confirm with an empty result, and the
                // base confirm never runs.
                if (!Model.VariableInEdition.Value.AssociatedFunction.Validate(null))
                {
                    return new EmptyResult();
                }
            }
            else Model.VariableInEdition.Value.AssociatedFunction.Value = null;

            return base.ConfirmInternal(frmData);
        }

        protected override System.Web.Mvc.ActionResult MultiLanguageChangeInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The model's desired culture follows the variable's language selection before the
            // three language-dependent elements are rebuilt and rendered in order.
            Model.UpdateMultiLanguageDesiredCulture(Model.VariableMultiLanguageSelected.Value);

            InitializeMultiLanguageCodeElement();
            InitializeMultiLanguageLabelElement();
            InitializeTextualDefinitionElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtMultiLanguageCode.Render(writer);
                _txtMultiLanguageLabel.Render(writer);
                _txaTextualDefinition.Render(writer);
            }

            return new EmptyResult();
        }

        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();
            
            // The id and name differ from the base select's values, and the select is bound to the
            // variable's own language node rather than the page-wide one.
            _selMultiLanguageSelect.Id = "selMultiLanguageSelect1";
            _selMultiLanguageSelect.Name = "selMultiLanguageSelect1";
            _selMultiLanguageSelect.ValueNode = () => Model.VariableMultiLanguageSelected;
            // Each language string is both text and value of its option; an option is selected
            // when it equals the variable's current language.
            _selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.MultiLanguages,
                (StringValueNode itemMultiLanguageSelect) => new MVCViewOption(null)
                {
                    Text = itemMultiLanguageSelect,
                    Value = itemMultiLanguageSelect,
                    Selected = Model.VariableMultiLanguageSelected.HasValue && Model.VariableMultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                });

            // The node identifier carries the same name as the select, which ties the language
            // node to that select element.
            MVCViewElementNodeIdentifier identifier = null;
            identifier = new MVCViewElementNodeIdentifier(Model.VariableMultiLanguageSelected);
            identifier.Name = "selMultiLanguageSelect1";
            Model.VariableMultiLanguageSelected.NodeId = identifier;

        }

    }
}
