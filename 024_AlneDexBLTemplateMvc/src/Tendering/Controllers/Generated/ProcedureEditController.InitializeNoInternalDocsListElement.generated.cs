/*
 * Lazily builds, once per controller, the span that tells the user no internal documents exist,
 * and registers it with the view. Its visibility is a delegate over the current model, and it is
 * placed under an internal-docs table cell field. One title wrapper serves as its help text, title
 * and text. When that text is a format wrapper, its values are written into a data attribute for
 * the page.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Controller for the procedure edit page, used to get the appropriate view and model from user interaction. View can have different types of view elements (buttons, spans, tabs, etc).
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        public virtual void InitializeNoInternalDocsListElement() {
            // The null check keeps repeated calls from rebuilding the span or registering it a
            // second time.
            if (this._spnNoInternalDocsList == default(MVCViewSpan)) {
                StringValueWrapper __title = new StringValueWrapper("No items found.");
                ProcedureEditControllerGenerated __this = this;
                MVCViewSpan __spn = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnNoInternalDocsList") {
                    Controller = __this,
                    Id = "spnNoInternalDocsList"
                };
                // The delegate reads the model each time visibility is evaluated, so the span
                // shows when DocumentsList has no value or, for example, has a value with
                // ChildNodesCount 0, and hides once one child node exists.
                __spn.IsVisible = new DelegateValueWrapper<bool?>( ((System.Func<bool?>)(delegate () {
                        return ((((!this.Model.DocumentsList.HasValue) 
                                    || (this.Model.DocumentsList.Value.ChildNodesCount == 0))));
                    })) );
                // The cell field is read as it stands at this moment, so that cell should be
                // initialized before this method runs.
                __spn.ParentElement = this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1;
                __spn.HelpText = __title;
                __spn.Title = __title;
                __spn.Text = __title;
                __this._spnNoInternalDocsList = __spn;
                if ((this._spnNoInternalDocsList.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _valueWrapper = (this._spnNoInternalDocsList.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _valueW in _valueWrapper.Values) {
                        // Each format value becomes one entry with an empty Format, and a missing
                        // value becomes an empty string.
                        _sentenceValues.Add(new {
                                    Format = string.Empty,
                                    Value = (_valueW.HasValue ? _valueW.Value : string.Empty)
                                });
                    }
                    this._spnNoInternalDocsList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_sentenceValues);
                }
                // The span is registered under the key NoInternalDocsList.
                this.AddViewElementInstance("NoInternalDocsList", this._spnNoInternalDocsList);
            }
        }
    }
}
