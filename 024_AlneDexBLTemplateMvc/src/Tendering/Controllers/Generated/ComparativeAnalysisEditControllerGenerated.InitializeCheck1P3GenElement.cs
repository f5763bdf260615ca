/*
 * Builds the per-row view elements of an options grid on the comparative analysis edit screen, one
 * row per supplier option. The elements are a selection checkbox that posts back over Ajax, a
 * content zone that renders a company business card, a span for the supplier evaluation, and two
 * spans labelling the reply type. Each method takes the parent column element, the row's value
 * node and the row index. It suffixes ids with that index so each row's elements stay distinct,
 * and returns the element wired to this controller. Where the bound model node exists and is
 * enabled, the method gives that node a NodeId whose name equals the element's name, which ties
 * the model value to the rendered control.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.UI;
    using GLib = System.Globalization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.MetaModels.Forms;
    using Fenlalio.CommonLibrary.MetaModels.Queries;
    using Fenlalio.CommonLibrary.MvcBase.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.ReferenceData.Mvc.Lookups;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using ComparativeAnalysisEditModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel;
    
    
    /// <summary>
    /// Generated controller. Represents a base controller for 
    /// ComparativeAnalysisEditController
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel> {
        
        /// <summary>
        /// Initializes the content of element chkCheck1P3Gen.
        /// </summary>
        /// <param name="colCheckColumn">The parent element colCheckColumn</param>
        /// <param name="item">Value item.</param>
        /// <param name="rowIdxOptions">Row index within its parent</param>
        /// <returns>An MVCViewCheckBox with the initialized content</returns>
        public virtual MVCViewCheckBox InitializeCheck1P3GenElement(MVCViewElement colCheckColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            StringValueWrapper emptyString = new StringValueWrapper("");
            MVCViewCheckBox @return = new MVCViewCheckBox("BusinessLine.Tendering.ComparativeAnalysisEdit.chkCheck1P3Gen@");
            @return.Controller = this;
            // Id and Name use the same pattern, so row 3 yields "chkCheck1P3Gen_3" for both, and
            // the NodeId name set further down matches them.
            @return.Id = string.Format("chkCheck1P3Gen_{0}", rowIdxOptions);
            ((MVCViewNamedElement)(@return)).Name = string.Format("chkCheck1P3Gen_{0}", rowIdxOptions);
            // A lambda is used so that IsSelected is read when the element asks for its value, not
            // at construction time.
            @return.ValueNode = () => item.Value.IsSelected;
            @return.ParentElement = colCheckColumn;
            @return.HelpText = emptyString;
            @return.Title = emptyString;
            // Clicking the checkbox submits the form by Ajax to the SelectSupplierChanged action
            // of this controller and area. BypassFormSubmit is false, so the form is submitted,
            // and BlockForm is true, so the form is blocked during the request.
            @return.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SelectSupplierChanged",
                        UseAjax = true,
                        BlockForm = true});
            // The node id is attached only when the row has a value, IsSelected is non-null and
            // the node is enabled. A disabled or absent node is left without a NodeId.
            if (((item.HasValue 
                        && (item.Value.IsSelected != null))
                        && item.Value.IsSelected.IsEnabled)) {
                MVCViewElementNodeIdentifier identification = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                identification.Name = string.Format("chkCheck1P3Gen_{0}", rowIdxOptions);
                item.Value.IsSelected.NodeId = identification;
            }
            // The key passed here names the same SelectSupplierChanged action that the click
            // trigger posts to.
            this.GetServiceActionConfiguration(new string[] {
                        "ComparativeAnalysisEdit.SelectSupplierChanged"}, @return);
            return @return;
        }
        
        /// <summary>
        /// Initializes the content of element colSupplier1P2GenSupplierBusinessCard.
        /// </summary>
        /// <param name="colSupplierColumn">The parent element colSupplierColumn</param>
        /// <param name="item">Value item.</param>
        /// <param name="rowIdxOptions">Row index within its parent</param>
        /// <returns>An MVCViewContentZone with the initialized content</returns>
        public virtual MVCViewContentZone InitializeColSupplier1P2GenSupplierBusinessCardElement(MVCViewElement colSupplierColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            // Unlike the spans, this element is built with a null resource key and gets no help
            // text or title.
            MVCViewContentZone @return = new MVCViewContentZone(((string)(null)));
            @return.Controller = this;
            @return.Id = string.Format("tdColSupplier1P2Gen_ctzSupplierBusinessCard_{0}", rowIdxOptions);
            @return.ParentElement = colSupplierColumn;
            // In action mode the zone is filled by the BusinessCard action of the instance named
            // in MVCInstance, called with the arguments below.
            @return.Mode = ContentZoneModeEnum.Action;
            @return.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
            @return.ActionName = "BusinessCard";
            // The arguments are the row's company code, the fixed type "Simple", and the current
            // user's language and culture code. The language and culture are read from the user
            // context once, when the element is initialised.
            @return.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                                // item.Value is read here without a HasValue check, unlike the
                                // guarded blocks in the other methods.
                                Name = "code",
                                Value = ((IMVCViewArgumentValue)(item.Value.CompanyCode))},
                        new MVCViewArgument() {
                                Name = "type",
                                Value = new StringValueWrapper("Simple")},
                        new MVCViewArgument() {
                                Name = "currentLanguage",
                                Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
                        new MVCViewArgument() {
                                Name = "currentCulture",
                                Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});
            // The configuration key pairs the business card instance with its BusinessCard action,
            // matching MVCInstance and ActionName above.
            this.GetServiceActionConfiguration(new string[] {
                        "CompanyBusinessCard.BusinessCard"}, @return);
            return @return;
        }
        
        /// <summary>
        /// Initializes the content of element spnEvaluationLabel.
        /// </summary>
        /// <param name="colEvaluationColumn">The parent element colEvaluationColumn</param>
        /// <param name="item">Value item.</param>
        /// <param name="rowIdxOptions">Row index within its parent</param>
        /// <returns>An MVCViewSpan with the initialized content</returns>
        public virtual MVCViewSpan InitializeEvaluationLabelElement(MVCViewElement colEvaluationColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            MVCViewSpan @return = new MVCViewSpan(null);
            @return.Controller = this;
            @return.Id = string.Format("spnEvaluationLabel_{0}", rowIdxOptions);
            // Value and visibility both follow SupplierEvaluation, so the span is shown only when
            // an evaluation is present.
            @return.ValueNode = () => item.Value.SupplierEvaluation;
            // Visibility is a delegate, so it is worked out each time it is read rather than fixed
            // at initialisation.
            @return.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.SupplierEvaluation.HasValue);
            @return.ParentElement = colEvaluationColumn;
            // The text becomes the evaluation wrapper only when both the row and the evaluation
            // have values. Otherwise it is null, and the sentence-values block below is skipped.
            @return.Text = ((item.HasValue 
                        && item.Value.SupplierEvaluation.HasValue) ? item.Value.SupplierEvaluation : null);
            // For formatted text, each format value is collected as a pair with an empty key, and
            // a value with no content becomes an empty string. The list is serialised to JSON in
            // the data-sentencevalues attribute. For example, values "A" and an empty wrapper give
            // the pairs ("", "A") and ("", "").
            if ((@return.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> @return_sentenceValues = new List<object>();
                StringFormatValueWrapper sFormatter = (@return.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sFormatter.Values) {
                    @return_sentenceValues.Add(new 
                            {
                                Key = string.Empty,
                                Value = ((sentenceValue.HasValue ? sentenceValue.Value : string.Empty))});
                }
                @return.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(@return_sentenceValues);
            }
            // This is the same guarded NodeId assignment as for the checkbox: it needs a row
            // value, a non-null evaluation node and an enabled node.
            if (((item.HasValue 
                        && (item.Value.SupplierEvaluation != null))
                        && item.Value.SupplierEvaluation.IsEnabled)) {
                MVCViewElementNodeIdentifier identification = new MVCViewElementNodeIdentifier(item.Value.SupplierEvaluation);
                identification.Name = string.Format("spnEvaluationLabel_{0}", rowIdxOptions);
                item.Value.SupplierEvaluation.NodeId = identification;
            }
            return @return;
        }
        
        /// <summary>
        /// Initializes the content of element spnReply1Gen.
        /// </summary>
        /// <param name="colTypeColumn">The parent element colTypeColumn</param>
        /// <param name="item">Value item.</param>
        /// <param name="rowIdxOptions">Row index within its parent</param>
        /// <returns>An MVCViewSpan with the initialized content</returns>
        public virtual MVCViewSpan InitializeReply1GenElement(MVCViewElement colTypeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            // The wrapper holding "Standard" is shared by the help text, title and text of this
            // span.
            StringValueWrapper emptyString = new StringValueWrapper("Standard");
            MVCViewSpan @return = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReply1Gen@");
            @return.Controller = this;
            @return.Id = string.Format("spnReply1Gen_{0}", rowIdxOptions);
            // The span is visible only for a reply analysis that is neither a counter proposal nor
            // an external proposal. For example, with reply true, counter false and external
            // false, it is shown. Setting counter or external to true hides it.
            @return.IsVisible = new DelegateValueWrapper<bool?>(() => ((item.Value.IsReplyAnalysis.Value.Value 
                                && !(item.Value.IsCounterProposal.Value.Value))
                                && !(item.Value.IsExternalProposal.Value.Value)));
            @return.ParentElement = colTypeColumn;
            @return.HelpText = emptyString;
            @return.Title = emptyString;
            @return.Text = emptyString;
            // The same sentence-values block as in the evaluation span runs here, against the
            // fixed "Standard" wrapper.
            if ((@return.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> @return_sentenceValues = new List<object>();
                StringFormatValueWrapper sFormatter = (@return.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sFormatter.Values) {
                    @return_sentenceValues.Add(new 
                            {
                                Key = string.Empty,
                                Value = ((sentenceValue.HasValue ? sentenceValue.Value : string.Empty))});
                }
                @return.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(@return_sentenceValues);
            }
            return @return;
        }
        
        /// <summary>
        /// Initializes the content of element spnModifiedReply1Gen.
        /// </summary>
        /// <param name="colTypeColumn">The parent element colTypeColumn</param>
        /// <param name="item">Value item.</param>
        /// <param name="rowIdxOptions">Row index within its parent</param>
        /// <returns>An MVCViewSpan with the initialized content</returns>
        public virtual MVCViewSpan InitializeModifiedReply1GenElement(MVCViewElement colTypeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions) {
            // The literal "Modified Reply" is shared as the help text, title and text of this
            // span.
            StringValueWrapper emptyString = new StringValueWrapper("Modified Reply");
            MVCViewSpan @return = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnModifiedReply1Gen@");
            @return.Controller = this;
            @return.Id = string.Format("spnModifiedReply1Gen_{0}", rowIdxOptions);
            // Visibility returns IsComparativeAnalysis's nullable value directly, so the span
            // shows when that flag is true.
            @return.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsComparativeAnalysis.Value);
            @return.ParentElement = colTypeColumn;
            @return.HelpText = emptyString;
            @return.Title = emptyString;
            @return.Text = emptyString;
            // This sentence-values handling repeats the other spans, applied to the fixed
            // "Modified Reply" wrapper.
            if ((@return.Text is StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> @return_sentenceValues = new List<object>();
                StringFormatValueWrapper sFormatter = (@return.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in sFormatter.Values) {
                    @return_sentenceValues.Add(new 
                            {
                                Key = string.Empty,
                                Value = ((sentenceValue.HasValue ? sentenceValue.Value : string.Empty))});
                }
                @return.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(@return_sentenceValues);
            }
            // Unlike the checkbox and evaluation span, this span binds no value node, assigns no
            // NodeId and requests no service action configuration.
            return @return;
        }
    }
}
