/*
 * Drives an edit screen for a math function. It shows the function's formula read-only, with
 * formula type names swapped for translated labels. It runs a template function search against the
 * tendering support service to feed an autocomplete lookup, and it applies a function chosen in a
 * selection popup. GetFunctionsInternal calls PerformSearch, which fills Model.FoundFunctions,
 * then rebuilds the lookup and renders only its autocomplete part. OnFunctionSelectedInternal
 * copies the popup's chosen id and name into Model.SelectedFunction, re-renders the lookup and
 * then calls the callback action named in the model. InitializeRenderElementElement falls back to
 * the current function when nothing has been selected.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Diagnostics.Logging;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class MathFunctionEditController : Generated.MathFunctionEditControllerGenerated
    {
        /// <summary>
        /// initialises the formula description element
        /// </summary>
        public override void InitializeFormulaDescriptionElement()
        {
            base.InitializeFormulaDescriptionElement();
            // The description is display-only and starts from the stored friendly formula, which
            // the loop below may rewrite.
            _txaFormulaDescription.IsReadOnly = true;
            _txaFormulaDescription.Value = this.Model.CurrentFunction.Value.FriendlyFormula;
            if (!string.IsNullOrEmpty(this.Model.CurrentFunction.Value.FriendlyFormula))
            {
                // Each formula type name is looked up as a label sentence whose key is the fixed
                // prefix plus the name. Where a translation exists, every occurrence of the name
                // in the text is replaced. Each replacement works on the text left by the previous
                // ones.
                string[] formulaTypes = Enum.GetNames(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.EvaluationFormulaTypesDataContract));
                foreach (string ft in formulaTypes)
                {
                    string friendlyFT = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("MarketplaceSentences.CommonMessages.EvaluationSystem" + ft, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label);
                    // A missing or empty translation leaves the name in the text unchanged.
                    if(!string.IsNullOrEmpty(friendlyFT))
                        _txaFormulaDescription.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_txaFormulaDescription.Value.Value.Replace(ft, friendlyFT));

                }
            }
        }
		/// <summary>
        /// called when the function is selected from the popup
        /// </summary>
        /// <returns>action callback</returns>
        protected override System.Web.Mvc.ActionResult OnFunctionSelectedInternal()
        {
            // first of all we have to update our local variable with the template has been updated
            if (!string.IsNullOrEmpty(this.OnFunctionSelectedPopupModelKey))
            {
                // The popup's model is found by its key, and a null result means there is no
                // selection to apply.
                var modelSearchFunction = base.GetModelInstance<SelectMathFunctionModel>(this.OnFunctionSelectedPopupModelKey);
                if (modelSearchFunction != null)
                {
                    this.Model.SelectedFunction.Value.Id.Value = modelSearchFunction.SelectedFunctionId.Value;
                    this.Model.SelectedFunction.Value.Label.Value = modelSearchFunction.SelectedFunctionName.Value;

                    // refresh the search 
					InitializeFunctionSelectElement();
                    // Take html text and write to it
                    using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) 
                    {
                        // Apply functions rendering
                        this._lkpFunctionSelect.TextField.Render(writer);
                        // The lookup's text field and hidden field are rendered into the same
                        // writer, so the response carries both parts of the refreshed lookup.
                        this._lkpFunctionSelect.HiddenField.Render(writer);
                    }
                }
            }
            // Reached whether or not a selection was applied; the area, controller, action and
            // parent model key all come from the model.
            return base.CallAction(Model.CallBackAreaName.Value, Model.CallBackControllerName.Value, Model.CallBackActionName.Value, Model.ParentModelKey.Value);
        }
		/// <summary>
        /// performs the search with the given parameteres
        /// </summary>
        /// <param name="searchText">input search word</param>
        public virtual void PerformSearch(string searchText)
        {
            using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
            {
                CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> queryResSet = null;
                // The request is built from the current user context.
                var requestMessage = new MathFunctionSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new MathFunctionSearchQueryParametersDataContract();
                requestMessage.QueryParameters.AllWords2Search = searchText;
                // RequiresInput is sent only when both the outer and the inner nullable hold a
                // value; otherwise the contract's default is left in place.
                if (this.Model.RequiresInputFunctionSearchParamValue.HasValue && this.Model.RequiresInputFunctionSearchParamValue.Value.HasValue)
                    requestMessage.QueryParameters.RequiresInput = this.Model.RequiresInputFunctionSearchParamValue.Value.Value;
                // only for the template
                requestMessage.QueryParameters.IsTemplate = true;
                // A fixed index range of 1 to 10 is requested, so each search asks for the same
                // window however many functions match.
                requestMessage.QueryParameters.StartIdx = 1;
                requestMessage.QueryParameters.EndIdx = 10;
                var responseMessage = client.MathFunctionSearch(requestMessage);
                queryResSet = responseMessage.QueryResult;

                // The null parent node is cast so the NodeBase overload of Transform is chosen,
                // and it replaces any earlier results.
                this.Model.FoundFunctions.Value = TenderingSupportModelsAdapter.Transform((NodeBase<MathFunctionSearchQueryResultSetModelValueNode>)null, queryResSet);
            }
        }
		/// <summary>
        /// called to search for the functions
        /// </summary>
        /// <returns>an action result</returns>
        protected override System.Web.Mvc.ActionResult GetFunctionsInternal()
        {
            // Searches with the typed text, so the lookup rebuilt next is built from the fresh
            // results.
            PerformSearch(this.GetFunctionsInputText);
            InitializeFunctionSelectElement();
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter()) // Take html text and write to it
            {
                // Apply functions rendering
                this._lkpFunctionSelect.AutoComplete.Render(writer);
            }
            // The real output is the autocomplete markup already written through the writer, so an
            // empty result is returned.
            return new System.Web.Mvc.EmptyResult();
        }
        public override void InitializeRenderElementElement()
        {
            // The current function fills the id and label only where they are still unset, so a
            // popup selection survives a later render. The base call comes last so it sees these
            // values.
            if (!this.Model.SelectedFunction.Value.Id.HasValue)
                this.Model.SelectedFunction.Value.Id.Value = this.Model.CurrentFunction.Value.Id.Value;
            if (!this.Model.SelectedFunction.Value.Label.HasValue)
                this.Model.SelectedFunction.Value.Label.Value = this.Model.CurrentFunction.Value.Label.Value;
            base.InitializeRenderElementElement();
        }
    }
}
