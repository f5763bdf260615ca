/*
 * Builds, once per controller instance, the view-element tree for the evaluation system edit page,
 * shown here for the dialog that confirms removing market associations, and supplies title, help
 * text and tooltip values that depend on the model's current perspective. InitializeElements runs
 * the base setup, then the step manager, main form and confirm dialog initializers, then a hook,
 * and finally applies the selected language culture to the model. Each element initializer creates
 * its element only while its backing field is still null, links it to a parent element held in
 * another field, and then builds and attaches its children, so calling an initializer again adds
 * nothing twice. A parent's field must therefore be assigned before a child initializer runs, or
 * the child's ParentElement ends up null.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Services;
using AlneDex.EvaluationManagement.Services.Contracts.DataModel;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.BI.MvcLib.Filtering;
using Fenlalio.BI.MvcLib.Filtering.Data_Sources;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        public override void InitializeElements()
        {
            // Base elements are set up first so the page-specific trees below can be built on top
            // of them.
            base.InitializeElements();
            this.InitializeStepManagerElement();
            this.InitializeMainFormElement();
            this.InitializeRemoveMarketAssociationConfirmDialogElement();
            // The hook runs only after all three element trees exist, so an override can adjust
            // any of them.
            OnAfterInitializeElements();
            // Applying the culture comes last, after every element and the hook have run.
            this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Reads _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable as its parent, so
        /// that table field needs to be assigned before this runs.
        /// </summary>
        public virtual void InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1Element()
        {
            if (_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1 == null)
            {
                // Rows, cells and divs pass null to the constructor, while the span and buttons
                // pass a dotted code that matches their own Id.
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1 = new MVCViewTableRow(null) { Controller = this, Id = "mdboxRemoveMarketAssociationConfirmDialog_tblmodalContentTable_trrow1", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTable };
                // The Cells collection is created only inside the null guard, so a repeat call
                // neither resets nor duplicates the row's cells.
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before the Add below, because Add reads the cell
                // field and would otherwise add null.
                InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1cell1Element();
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }

        public virtual void InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                // The cell takes the bWarning class and is parented to the row field assigned just
                // above.
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null) { Controller = this, Id = "mdboxRemoveMarketAssociationConfirmDialog_tblmodalContentTable_trrow1_tdcell1", CssClass = "bWarning", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1 };
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Same order as the row: build the div child first, then add the field that now
                // holds it.
                InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1cell1Warning1Element();
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1);
            }
        }

        public virtual void InitializeRemoveMarketAssociationConfirmDialogmodalContentTablerow1cell1Warning1Element()
        {
            if (_mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = new MVCViewDiv(null) { Controller = this, Id = "mdboxRemoveMarketAssociationConfirmDialog_tblmodalContentTable_trrow1_tdcell1_divWarning1", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1 };
                // The inline style gives the message area a fixed 75px height with overflow: auto,
                // so a long message scrolls inside the dialog.
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative"));
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer sets its ParentElement from the div field, which is already
                // assigned at this point.
                InitializeRemoveMarketAssociationConfirmSpanElement();
                _mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1.ChildElements.Add(_spnRemoveMarketAssociationConfirmSpan);
            }
        }

        public virtual void InitializeRemoveMarketAssociationConfirmSpanElement()
        {
            if (_spnRemoveMarketAssociationConfirmSpan == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same confirmation message.
                var spnRemoveMarketAssociationConfirmSpanHelpTextAndTitleAndTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You are about to remove the associated markets. Are you sure you want to proceed?");
                this._spnRemoveMarketAssociationConfirmSpan = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnRemoveMarketAssociationConfirmSpan") { Controller = this, Id = "spnRemoveMarketAssociationConfirmSpan", CssClass = "bMessage", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialogTblmodalContentTableTrrow1Tdcell1DivWarning1, HelpText = spnRemoveMarketAssociationConfirmSpanHelpTextAndTitleAndTextWrapper, Title = spnRemoveMarketAssociationConfirmSpanHelpTextAndTitleAndTextWrapper, Text = spnRemoveMarketAssociationConfirmSpanHelpTextAndTitleAndTextWrapper };
                // The JSON attribute is written only when Text is a format wrapper; otherwise the
                // span gets no data-sentencevalues attribute.
                if (this._spnRemoveMarketAssociationConfirmSpan.Text is StringFormatValueWrapper)
                {
                    var key = "data-sentencevalues";
                    var valueForAttribute = new List<object>();
                    var stringFormatValueWrapper = this._spnRemoveMarketAssociationConfirmSpan.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an object with value and content; unset values
                        // become empty strings. For example, values "3" and one unset give
                        // [{value:"3",content:""},{value:"",content:""}].
                        valueForAttribute.Add(new { value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty, content = string.Empty });
                    }

                    // The list is serialized through JsonHelper for use as an HTML attribute and
                    // stored under the data-sentencevalues key.
                    this._spnRemoveMarketAssociationConfirmSpan.Attributes[key] = JsonHelper.SerializeToHtmlAttribute(valueForAttribute);
                }
            }
        }

        /// <summary>
        /// The button's parent is the dialog element itself, not the message table, so
        /// _mdboxRemoveMarketAssociationConfirmDialog has to be assigned before this runs.
        /// </summary>
        public virtual void InitializeRemoveMarketAssociationConfirmCancelButtonElement()
        {
            if (_btnRemoveMarketAssociationConfirmCancelButton == null)
            {
                var btnRemoveMarketAssociationConfirmCancelButtonHelpTextAndTitleAndTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                this._btnRemoveMarketAssociationConfirmCancelButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveMarketAssociationConfirmCancelButton") { Controller = this, Id = "btnRemoveMarketAssociationConfirmCancelButton", CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialog, HelpText = btnRemoveMarketAssociationConfirmCancelButtonHelpTextAndTitleAndTextWrapper, Title = btnRemoveMarketAssociationConfirmCancelButtonHelpTextAndTitleAndTextWrapper, Text = btnRemoveMarketAssociationConfirmCancelButtonHelpTextAndTitleAndTextWrapper };
                // Same format-value handling as the span: only a format wrapper produces the
                // data-sentencevalues attribute.
                if (this._btnRemoveMarketAssociationConfirmCancelButton.Text is StringFormatValueWrapper)
                {
                    var key = "data-sentencevalues";
                    var valueForAttribute = new List<object>();
                    var stringFormatValueWrapper = this._btnRemoveMarketAssociationConfirmCancelButton.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        valueForAttribute.Add(new { value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty, content = string.Empty });
                    }

                    this._btnRemoveMarketAssociationConfirmCancelButton.Attributes[key] = JsonHelper.SerializeToHtmlAttribute(valueForAttribute);
                }

                // Clicking Cancel only calls the client-side CloseModalDialog function, with the
                // clicked element passed as its first argument; no server action is attached.
                _btnRemoveMarketAssociationConfirmCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
            }
        }

        public virtual void InitializeRemoveMarketAssociationConfirmConfirmButtonElement()
        {
            if (_btnRemoveMarketAssociationConfirmConfirmButton == null)
            {
                var btnRemoveMarketAssociationConfirmConfirmButtonHelpTextAndTitleAndTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                // The confirm button is also parented to the dialog and uses a different CSS class
                // from the Cancel button.
                this._btnRemoveMarketAssociationConfirmConfirmButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnRemoveMarketAssociationConfirmConfirmButton") { Controller = this, Id = "btnRemoveMarketAssociationConfirmConfirmButton", CssClass = "ModalDialogBlueButton TextAlignCenter", ParentElement = this._mdboxRemoveMarketAssociationConfirmDialog, HelpText = btnRemoveMarketAssociationConfirmConfirmButtonHelpTextAndTitleAndTextWrapper, Title = btnRemoveMarketAssociationConfirmConfirmButtonHelpTextAndTitleAndTextWrapper, Text = btnRemoveMarketAssociationConfirmConfirmButtonHelpTextAndTitleAndTextWrapper };
                if (this._btnRemoveMarketAssociationConfirmConfirmButton.Text is StringFormatValueWrapper)
                {
                    var key = "data-sentencevalues";
                    var valueForAttribute = new List<object>();
                    var stringFormatValueWrapper = this._btnRemoveMarketAssociationConfirmConfirmButton.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        valueForAttribute.Add(new { value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty, content = string.Empty });
                    }

                    this._btnRemoveMarketAssociationConfirmConfirmButton.Attributes[key] = JsonHelper.SerializeToHtmlAttribute(valueForAttribute);
                }
                // The close-dialog trigger goes into OnClick before the server-action trigger
                // below, so it comes first in the click trigger list.
                _btnRemoveMarketAssociationConfirmConfirmButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });

                var onClickTrigger0 = this._btnRemoveMarketAssociationConfirmConfirmButton.OnClick;
                {
                    #region Service - EvaluationSystemEdit.RemoveAssociatedMarketAction

                    // The trigger posts by AJAX to the RemoveAssociatedMarketAction action of the
                    // EvaluationSystemEdit controller in this area, and blocks the form while the
                    // request runs.
                    var mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                    mvcViewElementCallActionTrigger.AreaName = AREA_NAME;
                    mvcViewElementCallActionTrigger.ControllerName = "EvaluationSystemEdit";
                    mvcViewElementCallActionTrigger.ActionName = "RemoveAssociatedMarketAction";
                    mvcViewElementCallActionTrigger.UseAjax = true;
                    mvcViewElementCallActionTrigger.BlockForm = true;
                    mvcViewElementCallActionTrigger.Method = HttpVerbs.Post;
                    // Aggregate passes the trigger through GetServiceActionConfiguration once per
                    // listed service action name, giving it the name, the current trigger and the
                    // button. With one name that is exactly one call, and the returned trigger,
                    // which may be a different object, is the one added. Adding names to the array
                    // chains further configuration steps.
                    onClickTrigger0.Add((new[] { "EvaluationSystemEdit.RemoveAssociatedMarketAction" }).Aggregate(mvcViewElementCallActionTrigger, (action, enabledServiceAction) => GetServiceActionConfiguration(enabledServiceAction, action, _btnRemoveMarketAssociationConfirmConfirmButton)));

                    #endregion Service - EvaluationSystemEdit.RemoveAssociatedMarketAction
                }
            }
        }

        /// <summary>
        /// Empty virtual hook that derived controllers can override to adjust the evaluation
        /// criteria flat tree after it has been built.
        /// </summary>
        protected virtual void OnAfterEvalCriteriaElementHasInitialized(MVCViewFlatTree element)
        {
        }

        /// <summary>
        /// Gives a value only for the "Title" key in the three edit perspectives: each returns the
        /// same default text but sets its own sentence code on the element. Any other key, the
        /// Default perspective, or any enum value not listed returns null. A null element skips
        /// only the sentence-code call; the text is still returned.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case EvaluationSystemEditPerspectiveEnum.CreateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Evaluation System");
                        // The null check lets callers get the text without an element to tag.
                        if (element != null)
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemEdit.CreateEvalSystem_Title");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Evaluation System");
                        if (element != null)
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemEdit.UpdateEvalSystem_Title");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.ViewEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Evaluation System");
                        if (element != null)
                            element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemEdit.ViewEvalSystem_Title");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.Default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// For "Title" in the three edit perspectives this returns a wrapper around an empty
        /// string, so callers get a blank value instead of null. Other keys and the Default
        /// perspective return null. No element is taken, so no sentence code is set.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case EvaluationSystemEditPerspectiveEnum.CreateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.ViewEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.Default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors the help-text method: an empty-string wrapper for "Title" in the three edit
        /// perspectives, and null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case EvaluationSystemEditPerspectiveEnum.CreateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.ViewEvalSystem:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSystemEditPerspectiveEnum.Default:
                    break;
            }

            return result;
        }
    }
}
