/*
 * Builds the view elements for two grid areas: per-row cells of an envelopes grid, and a
 * comparative analysis container that is built once. The row methods take the parent column, the
 * row's value node and the row index. Each call returns a new element whose id ends with that
 * index. The container-level methods build an element only when its backing field is null and
 * store it there, so repeated calls reuse it. The comparative analysis container is assigned to
 * its field before its children are built, because each child sets its ParentElement from that
 * field; it then adds the children in call order and is published through ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// The base class for the user friendly extensible counterpart class: <see cref="BuyerDossierWorkspaceSpecificAreaGridsController"/>.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel> {
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetDetailEnvelopes".
        /// </summary>
        /// <returns>The created element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeSupplierCommercialNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement envelopeSupplierCommercialNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes) {
            // A single "-" wrapper is shared by help text, title and text, so the cell shows a
            // dash placeholder and reads nothing from the row's supplier data.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hspText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnEnvelopeSupplierCommercialName;
            System.Collections.Generic.List<object> values;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnEnvelopeSupplierCommercialName@");
            spn.Controller = this;
            // The row index makes the id unique per row, for example row 3 gives
            // "spnEnvelopeSupplierCommercialName_3"; two rows passed the same index would produce
            // duplicate ids.
            spn.Id = string.Format("spnEnvelopeSupplierCommercialName_{0}", rowIdxEnvelopes);
            // Visibility is a delegate, so the row value is read each time the wrapper is
            // evaluated, not when the element is built.
            spn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                        () => {
                            System.Nullable<bool> tmpValue;
                            tmpValue = item.Value.DisplayPartiesIdentification.Value;
                            // The flag is inverted: DisplayPartiesIdentification true hides the
                            // span, false shows it, and null passes through as a null visibility.
                            if ( !tmpValue.HasValue ) {
                                return default(System.Nullable<bool>);
                            }
                            return new System.Nullable<bool>(!tmpValue.GetValueOrDefault());
                        });
            spn.ParentElement = envelopeSupplierCommercialNameColumn;
            spn.HelpText = hspText;
            spn.Title = hspText;
            spn.Text = hspText;
            spnEnvelopeSupplierCommercialName = spn;
            // Only a format wrapper gets sentence values; a plain wrapper like the one assigned
            // above leaves the attribute unset.
            if (spnEnvelopeSupplierCommercialName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                values = new System.Collections.Generic.List<object>();
                formatValueWrapper = (spnEnvelopeSupplierCommercialName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format argument becomes an entry with an empty name; an argument whose
                // wrapper has no value contributes an empty string instead of its Value.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatValueWrapper.Values) {
                    values.Add(new {
                                name = string.Empty,
                                value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty});
                }
                // The entries are serialized in argument order into the data-sentencevalues HTML
                // attribute.
                spnEnvelopeSupplierCommercialName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return spnEnvelopeSupplierCommercialName;
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetDetailEnvelopes".
        /// </summary>
        /// <returns>The created element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEnvelopeDeliveryDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement envelopeDeliveryDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes) {
            // An empty string is used for help text and title, so the date box has no tooltip
            // text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hspText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbEnvelopeDeliveryDate;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbEnvelopeDeliveryDate@");
            dtm.Controller = this;
            // Id and Name are the same row-suffixed string, for example
            // "dtmbEnvelopeDeliveryDate_2" for row 2.
            dtm.Id = string.Format("dtmbEnvelopeDeliveryDate_{0}", rowIdxEnvelopes);
            dtm.Name = string.Format("dtmbEnvelopeDeliveryDate_{0}", rowIdxEnvelopes);
            // ValueNode is a delegate that re-reads the row's ArrivalDateTime on each call, while
            // Value below is captured once at build time.
            dtm.ValueNode = () => item.Value.ArrivalDateTime;
            // The box is disabled, so the delivery date is shown read-only.
            dtm.IsEnabled = false;
            dtm.ParentElement = envelopeDeliveryDateColumn;
            dtm.HelpText = hspText;
            dtm.Title = hspText;
            dtm.Value = item.Value.ArrivalDateTime;
            // The time zone comes from the controller's model, so every row's date uses the same
            // zone.
            dtm.TimeZoneCode = Model.TimeZoneCode;
            dtm.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.FullDate;
            dtmbEnvelopeDeliveryDate = dtm;
            // The working-hours check runs once here, using the element and the key
            // "item_ArrivalDateTime", and its result is stored as a fixed boolean wrapper.
            dtmbEnvelopeDeliveryDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(dtmbEnvelopeDeliveryDate, "item_ArrivalDateTime"));
            // The node identifier is set only when the row has a value and its ArrivalDateTime is
            // non-null and enabled; otherwise the value node keeps whatever NodeId it already had.
            if ((item.HasValue && ((item.Value.ArrivalDateTime != null) && item.Value.ArrivalDateTime.IsEnabled))) {
                identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
                // The identifier name uses a "_txt_" form, so row 2 yields
                // "dtmbEnvelopeDeliveryDate_txt_2", which differs from the element's own name.
                identifier.Name = string.Format("dtmbEnvelopeDeliveryDate_txt_{0}", rowIdxEnvelopes);
                item.Value.ArrivalDateTime.NodeId = identifier;
            }
            return dtmbEnvelopeDeliveryDate;
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetDetailEnvelopes".
        /// </summary>
        /// <returns>The created element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeEnvelopeGlobalValueColDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement envelopeGlobalValueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv envelopeGlobalValueColDiv;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnEnvelopeGlobalValue;
            // The div is created with a null key, unlike the spans that pass a resource-style key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(default(string));
            div.Controller = this;
            div.Id = string.Format("divEnvelopeGlobalValueColDiv_{0}", rowIdxEnvelopes);
            // The "AlignRight" class right-aligns the value cell's content.
            div.CssClass = "AlignRight";
            div.ParentElement = envelopeGlobalValueColumn;
            envelopeGlobalValueColDiv = div;
            // The child collection must exist before the span is added below; the span receives
            // this div as its parent.
            envelopeGlobalValueColDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Building the inner span goes through the virtual initializer, so an override there
            // changes the cell's content.
            spnEnvelopeGlobalValue = this.InitializeEnvelopeGlobalValueElement(envelopeGlobalValueColDiv, item, rowIdxEnvelopes);
            envelopeGlobalValueColDiv.ChildElements.Add(spnEnvelopeGlobalValue);
            return envelopeGlobalValueColDiv;
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetDetailEnvelopes".
        /// </summary>
        /// <returns>The created element.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeGlobalValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEnvelopes) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan envelopeGlobalValue;
            System.Collections.Generic.List<object> values;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(default(string));
            spn.Controller = this;
            spn.Id = string.Format("spnEnvelopeGlobalValue_{0}", rowIdxEnvelopes);
            spn.ParentElement = parent;
            envelopeGlobalValue = spn;
            // The text is a fixed "-" placeholder, so the global value is not taken from the row.
            envelopeGlobalValue.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // As with the supplier span, sentence values are written only when Text is a format
            // wrapper; with the plain wrapper above, no attribute is written.
            if (envelopeGlobalValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                values = new System.Collections.Generic.List<object>();
                formatValueWrapper = (envelopeGlobalValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in formatValueWrapper.Values) {
                    values.Add(new {
                                name = string.Empty,
                                value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(wrapper)).HasValue ? wrapper.Value : string.Empty});
                }
                envelopeGlobalValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            return envelopeGlobalValue;
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetDetailEnvelopes".
        /// </summary>
        public virtual void InitializeScrollBarDetailEnvelopesElement() {
            // The script is built once; later calls do nothing while the field holds an element.
            if ((this._scrScrollBarDetailEnvelopes == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript scrScrollBarDetailEnvelopes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript(default(string));
                scrScrollBarDetailEnvelopes.Controller = this;
                scrScrollBarDetailEnvelopes.Id = "scrScrollBarDetailEnvelopes";
                // The parent is whatever _divRepliesContent holds at this moment; a null field
                // leaves the script with no parent link.
                scrScrollBarDetailEnvelopes.ParentElement = this._divRepliesContent;
                // jQuery's ready callback runs once the document is ready, whatever the selector
                // matches, and then calls refreshScripts.
                scrScrollBarDetailEnvelopes.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("jQuery(\'.grdEnvelopes\').ready(function () { refreshScripts(); }); ");
                this._scrScrollBarDetailEnvelopes = scrScrollBarDetailEnvelopes;
            }
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetComparativeAnalysis".
        /// </summary>
        public virtual void InitializeComparativeAnalysisContentElement() {
            // The guard makes the whole container and its children a one-time build per controller
            // instance.
            if ((this._divComparativeAnalysisContent == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divComparativeAnalysis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(default(string));
                divComparativeAnalysis.Controller = this;
                divComparativeAnalysis.Id = "divComparativeAnalysis";
                // The field is assigned before the children are built, because each child
                // initializer reads it to set its ParentElement.
                this._divComparativeAnalysisContent = divComparativeAnalysis;
                this._divComparativeAnalysisContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer fills its own field and the field is added right after;
                // if a field was already set, its existing element is reused. Children end up
                // ordered as title, no-results div, grid, then script.
                this.InitializeTitleComparativeAnalysisElement();
                this._divComparativeAnalysisContent.ChildElements.Add(this._spnTitleComparativeAnalysis);
                this.InitializeComparativeAnalysisNoResultsDivElement();
                this._divComparativeAnalysisContent.ChildElements.Add(this._divComparativeAnalysisNoResultsDiv);
                this.InitializeComparativeAnalysisElement();
                this._divComparativeAnalysisContent.ChildElements.Add(this._grdComparativeAnalysis);
                this.InitializeScrollBarDetailComparativeAnalysisElement();
                this._divComparativeAnalysisContent.ChildElements.Add(this._scrScrollBarDetailComparativeAnalysis);
                // The container is exposed to the view through ViewData under the key
                // "divComparativeAnalysis".
                this.ViewData["divComparativeAnalysis"] = this._divComparativeAnalysisContent;
            }
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetComparativeAnalysis".
        /// </summary>
        public virtual void InitializeTitleComparativeAnalysisElement() {
            if ((this._spnTitleComparativeAnalysis == null)) {
                // The help text and title share one format wrapper whose single argument is
                // Model.ComparativeAnalysisTotal; under composite formatting a total of 5 fills
                // {0} to give "Comparative Analysis (5)".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper hspText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Analysis ({0})"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                this.Model.ComparativeAnalysisTotal})};
                System.Collections.Generic.List<object> values;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan newWorkingVariable0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleComparativeAnalysis");
                newWorkingVariable0.Controller = this;
                newWorkingVariable0.Id = "spnTitleComparativeAnalysis";
                // Two space-separated classes are applied: bold and upper-case.
                newWorkingVariable0.CssClass = "Bold UpperCase";
                newWorkingVariable0.ParentElement = this._divComparativeAnalysisContent;
                newWorkingVariable0.HelpText = hspText;
                newWorkingVariable0.Title = hspText;
                // Text gets its own format wrapper with the same format string and argument,
                // separate from the one shared by help text and title.
                newWorkingVariable0.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Comparative Analysis ({0})"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                this.Model.ComparativeAnalysisTotal})};
                this._spnTitleComparativeAnalysis = newWorkingVariable0;
                // Text was just set to a format wrapper, so this branch runs. Its single value
                // entry is built from the model total, not by walking the wrapper's Values.
                if (this._spnTitleComparativeAnalysis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    values = new System.Collections.Generic.List<object>(new [] {
                                new {
                                        // A total without a value yields an empty string;
                                        // otherwise it is the total's ToString().
                                        name = string.Empty,
                                        value = this.Model.ComparativeAnalysisTotal.HasValue ? this.Model.ComparativeAnalysisTotal.Value.ToString() : string.Empty}});
                    this._spnTitleComparativeAnalysis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Creates the view element definitions for the view associated with the the action method "GetComparativeAnalysis".
        /// </summary>
        public virtual void InitializeComparativeAnalysisNoResultsDivElement() {
            if ((this._divComparativeAnalysisNoResultsDiv == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divComparativeAnalysisNoResultsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(default(string));
                divComparativeAnalysisNoResultsDiv.Controller = this;
                divComparativeAnalysisNoResultsDiv.Id = "divComparativeAnalysisNoResultsDiv";
                divComparativeAnalysisNoResultsDiv.CssClass = "WorkspaceDetailGridNoResults";
                // The no-results div is shown only while Model.ComparativeAnalysis has no value,
                // and the check runs each time the visibility is evaluated.
                divComparativeAnalysisNoResultsDiv.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(
                            () => {
                                return !this.Model.ComparativeAnalysis.HasValue;
                            });
                divComparativeAnalysisNoResultsDiv.ParentElement = this._divComparativeAnalysisContent;
                this._divComparativeAnalysisNoResultsDiv = divComparativeAnalysisNoResultsDiv;
                // The child collection is created before the no-results span initializer runs, and
                // the span it stores in its field is added as the only child.
                this._divComparativeAnalysisNoResultsDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComparativeAnalysisNoResultsElement();
                this._divComparativeAnalysisNoResultsDiv.ChildElements.Add(this._spnComparativeAnalysisNoResults);
            }
        }
    }
}
