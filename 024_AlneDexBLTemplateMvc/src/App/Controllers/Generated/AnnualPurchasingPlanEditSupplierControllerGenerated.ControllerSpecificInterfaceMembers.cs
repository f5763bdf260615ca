namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.ExtensionMethods;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;

    /// <summary>
    /// [GENERATED CLASS - DO NOT CHANGE - WILL BE OVERRIDEN]  This class contains all controller-specific declarations which were auto-generated
    /// It should be inherited instead of the MVCControllerBase class by the designers
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Controller-Specific Interface Members

        /// <summary>
        /// Builds a 'Span' structural UI element (span displaying boolean text), used within a column item template
        /// </summary>
        /// <param name="gridAcqComplyWithMinimalPurchaseColumnColumn">the column this element belongs to</param>
        /// <param name="item">the collection item the element is bound to</param>
        /// <param name="rowIdxTempAcqGrid">the row index of the collection item within the grid</param>
        /// <returns>the 'Span' structural UI element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqComplyWithMinimalPurchaseColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            elem.Controller = this;
            elem.Id = "spnGridAcqComplyWithMinimalPurchaseSpan1" + "_" + rowIdxTempAcqGrid;
            elem.ValueNode = () => item.Value.ComplyWithMinimalPurchaseFromSmallProducers;
            // Visibility is checked lazily on each render, while Text below is fixed once at build
            // time. So if the row value later becomes set, the span turns visible, but it keeps
            // whatever text was chosen when it was built. The comparison with "" is kept as
            // generated; the null test is the part that hides the span.
            elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null && !Object.Equals(item.Value.ComplyWithMinimalPurchaseFromSmallProducers, "")));
            elem.ParentElement = gridAcqComplyWithMinimalPurchaseColumnColumn;
            // The double Value unwraps the node first and then the nullable bool. HasValue on the
            // node is tested before either is read. When no answer is given, Text stays null and
            // the dash span of the same column shows instead. If the translation is missing, the
            // wrapper falls back to the English "Yes" or "No".
            elem.Text = ((item.HasValue && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue) ? (item.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value ? (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SendAsPlainText, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")}) : (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SendAsPlainText, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")})) : null);
            // Initializing Format Arguments if it is an string formatting structure
            if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // A translator wrapper never matches this type test, so this block only runs if
                // Text is changed to a format wrapper. Each argument becomes a pair of an empty
                // key and its value, with an empty string standing in for an argument that has no
                // value.
                List<object> strValuesA = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strValA = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strVal in strValA.Values)
                    strValuesA.Add(new Tuple<string, string>(string.Empty, strVal.HasValue ? strVal.Value : string.Empty));
                elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValuesA);
            }

            // The node gets an identifier only when it exists and is enabled. The name carries the
            // row index, so it matches the span id and stays unique from row to row. A disabled
            // node is left without this identifier.
            if (item.HasValue && (item.Value.ComplyWithMinimalPurchaseFromSmallProducers != null) && item.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsEnabled)
                item.Value.ComplyWithMinimalPurchaseFromSmallProducers.NodeId = new MVCViewElementNodeIdentifier(item.Value.ComplyWithMinimalPurchaseFromSmallProducers) { Name = "spnGridAcqComplyWithMinimalPurchaseSpan1" + "_" + rowIdxTempAcqGrid };
            return elem;
        }
        /// <summary>
        /// Builds a 'Span' structural UI element (span displaying a dash when no boolean value is set), used within a column item template
        /// </summary>
        /// <param name="gridAcqComplyWithMinimalPurchaseColumnColumn">the column this element belongs to</param>
        /// <param name="item">the collection item the element is bound to</param>
        /// <param name="rowIdxTempAcqGrid">the row index of the collection item within the grid</param>
        /// <returns>the 'Span' structural UI element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqComplyWithMinimalPurchaseSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqComplyWithMinimalPurchaseColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One wrapper instance is shared by the help text, title and text, so all three always
            // show the same dash.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // The constructor key is the screen code plus the span name and a trailing "@". Keep
            // it in step with ScreenCode.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqComplyWithMinimalPurchaseSpan2@");
            elem.Controller = this;
            elem.Id = "spnGridAcqComplyWithMinimalPurchaseSpan2" + "_" + rowIdxTempAcqGrid;
            // This condition is exactly the reverse of the one that sets the Yes/No text. For any
            // row, exactly one of the two spans in the column shows either a word or a dash. If
            // this test is changed without changing the other span, a cell can end up showing both
            // or neither.
            elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (item.Value.ComplyWithMinimalPurchaseFromSmallProducers == null || !(item.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)));
            elem.ParentElement = gridAcqComplyWithMinimalPurchaseColumnColumn;
            elem.HelpText = hlpVal;
            elem.Title = hlpVal;
            elem.Text = hlpVal;
            // Initializing Format Arguments if it is an string formatting structure
            if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> strValuesA = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strValA = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strVal in strValA.Values)
                    strValuesA.Add(new Tuple<string, string>(string.Empty, strVal.HasValue ? strVal.Value : string.Empty));
                elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValuesA);
            }

            return elem;
        }
        /// <summary>
        /// Builds a 'Span' structural UI element (span displaying boolean text), used within a column item template
        /// </summary>
        /// <param name="gridAcqHasItemsNotRelatedColumnColumn">the column this element belongs to</param>
        /// <param name="item">the collection item the element is bound to</param>
        /// <param name="rowIdxTempAcqGrid">the row index of the collection item within the grid</param>
        /// <returns>the 'Span' structural UI element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqHasItemsNotRelatedColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // This builds the same Yes/No span as the minimal-purchase column, but bound to
            // HasItemsNotRelatedToTheArticle. Any change made to one of these should be mirrored
            // in the other.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            elem.Controller = this;
            elem.Id = "spnGridAcqHasItemsNotRelatedSpan1" + "_" + rowIdxTempAcqGrid;
            elem.ValueNode = () => item.Value.HasItemsNotRelatedToTheArticle;
            elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (item.Value.HasItemsNotRelatedToTheArticle != null && !Object.Equals(item.Value.HasItemsNotRelatedToTheArticle, "")));
            elem.ParentElement = gridAcqHasItemsNotRelatedColumnColumn;
            // The text is fixed when the element is built. A row with no answer leaves it null,
            // and the dash span of this column covers that case.
            elem.Text = ((item.HasValue && item.Value.HasItemsNotRelatedToTheArticle.HasValue) ? (item.Value.HasItemsNotRelatedToTheArticle.Value.Value ? (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SendAsPlainText, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")}) : (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SendAsPlainText, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")})) : null);
            // Initializing Format Arguments if it is an string formatting structure
            if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> strValuesA = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strValA = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strVal in strValA.Values)
                    strValuesA.Add(new Tuple<string, string>(string.Empty, strVal.HasValue ? strVal.Value : string.Empty));
                elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValuesA);
            }

            // Only an enabled node gets the identifier tied to this row, named to match the span
            // id, which includes rowIdxTempAcqGrid.
            if (item.HasValue && (item.Value.HasItemsNotRelatedToTheArticle != null) && item.Value.HasItemsNotRelatedToTheArticle.IsEnabled)
                item.Value.HasItemsNotRelatedToTheArticle.NodeId = new MVCViewElementNodeIdentifier(item.Value.HasItemsNotRelatedToTheArticle) { Name = "spnGridAcqHasItemsNotRelatedSpan1" + "_" + rowIdxTempAcqGrid };
            return elem;
        }
        /// <summary>
        /// Builds a 'Span' structural UI element (span displaying a dash when no boolean value is set), used within a column item template
        /// </summary>
        /// <param name="gridAcqHasItemsNotRelatedColumnColumn">the column this element belongs to</param>
        /// <param name="item">the collection item the element is bound to</param>
        /// <param name="rowIdxTempAcqGrid">the row index of the collection item within the grid</param>
        /// <returns>the 'Span' structural UI element</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqHasItemsNotRelatedSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqHasItemsNotRelatedColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hlpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // The translation key is the screen code followed by this span name and "@".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqHasItemsNotRelatedSpan2@");
            elem.Controller = this;
            elem.Id = "spnGridAcqHasItemsNotRelatedSpan2" + "_" + rowIdxTempAcqGrid;
            // This must stay the exact reverse of the condition that picks the Yes/No text for
            // HasItemsNotRelatedToTheArticle, so that the cell always shows either the answer or
            // the dash.
            elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (item.Value.HasItemsNotRelatedToTheArticle == null || !(item.Value.HasItemsNotRelatedToTheArticle.HasValue)));
            elem.ParentElement = gridAcqHasItemsNotRelatedColumnColumn;
            elem.HelpText = hlpVal;
            elem.Title = hlpVal;
            elem.Text = hlpVal;
            // Initializing Format Arguments if it is an string formatting structure
            if (elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> strValuesA = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strValA = elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strVal in strValA.Values)
                    strValuesA.Add(new Tuple<string, string>(string.Empty, strVal.HasValue ? strVal.Value : string.Empty));
                elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strValuesA);
            }

            return elem;
        }
        /// <summary>
        /// Builds a 'Div' structural UI element (div with no designated use), usable as a general purpose layout
        /// </summary>
        public virtual void InitializeDivExportAcqElement()
        {
            // The guard makes the method idempotent: repeated calls keep the first div and do not
            // rebuild its children.
            if (_divDivExportAcq != null)
                return;

            AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            elem.Controller = this;
            elem.Id = "divDivExportAcq";
            elem.CssClass = "VortalButtonLine";
            // The parent is read from _fdsfdsPlannedAcquisitions as it stands at this moment. If
            // that field set has not been built yet, the div gets a null parent. So the
            // planned-acquisitions field set should be initialized first.
            elem.ParentElement = _fdsfdsPlannedAcquisitions;
            // The field is assigned before the child button is built. If the button initializer
            // calls back into this method, the guard above then returns early instead of
            // recursing.
            controller._divDivExportAcq = elem;
            _divDivExportAcq.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The button is built after its parent div exists and after the child collection has
            // been created, since the button is added to that collection just below.
            InitializeExportAcquisitionsElement();
            _divDivExportAcq.ChildElements.Add(_btnExportAcquisitions);
        }

        // Element backing generated fields declarations
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsfdsPlannedAcquisitions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDivExportAcq;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnExportAcquisitions;
        #endregion
    }
}
