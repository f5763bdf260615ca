/*
 * Builds the per-row span elements of two grid columns on the edit screen: one pair for the
 * expected due date for receiving replies and one pair for the expected duration of each
 * acquisition row. Every method creates an MVCViewSpan, ties it to this controller and to the
 * column element passed in, and gives it a row-suffixed Id. It also gives each span a visibility
 * delegate that reads the row's model value when it is evaluated. The first span of each pair
 * carries the value and the second a placeholder. When a span's text is a
 * StringFormatValueWrapper, its values are serialised into a data-sentencevalues attribute, and
 * the value spans also stamp a node identifier back onto the model node.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mvc;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.CommonBusiness.Services.Contracts.CommonData;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Mvc.Community.App.Models.Generated;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Processors;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitor;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;
    using Fenlalio.ReferenceData.Mvc.App.Models;
    
    
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Builds the due-date value span for one grid row. Item is the row's value node, and
        /// rowIdxTempAcqGrid is its index, which keeps the Id unique across rows. The span is
        /// visible only when the due-date node exists and has a value. That is the exact complement
        /// of InitializeGridAcqDueDateSpan2Element, so one of the two shows per row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDueDateSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // Registers the month list-of-values screen code with the controller; AddIfNew keeps
            // it to one entry however many rows call this method.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
            // The resource key is the month list-of-values prefix followed by the row's due-date
            // node as turned into a string by string.Concat, so the key depends on the row's data
            // rather than being fixed.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(string.Concat("CommonLibrary.Common.MonthLOV.", ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies));
            c.Controller = this;
            // For row 3 this gives "spnGridAcqDueDateSpan1_3". The same format is used for the
            // node identifier name below, so the two strings must stay identical.
            c.Id = string.Format("spnGridAcqDueDateSpan1_{0}", rowIdxTempAcqGrid);
            // Deferred: item.Value is read each time the delegate runs, not when the span is
            // built.
            c.ValueNode = delegate() {
                return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies;
            };
            // Evaluated later through DelegateValueWrapper; it is true only when the node is
            // non-null and its HasValue is set.
            c.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies == null) 
                            && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies.HasValue));
            c.ParentElement = gridAcqDueDateColumnColumn;
            // When the row has a value and the due date is set, the node itself serves as the
            // text; otherwise the text is null.
            c.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies.HasValue) 
                        ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies
                        : null);
            // Only a text of type StringFormatValueWrapper gets the data-sentencevalues attribute;
            // any other text, including null, skips the block.
            if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text is StringFormatValueWrapper)) {
                List<object> valueWrappers = new List<object>();
                StringFormatValueWrapper sentenceTextValueWrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> values__ in sentenceTextValueWrapper.Values) {
                    // Each format value becomes an object with an empty LOVText and the value as
                    // LangId, or an empty LangId when the value is missing. The list keeps the
                    // order of Values.
                    valueWrappers.Add(new {
                        LOVText = string.Empty, 
                        LangId = (values__.HasValue ? values__.Value : string.Empty)});
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
            }
            // The identifier is stamped only on an enabled, non-null node of a row that has a
            // value; otherwise the node's NodeId is left untouched here.
            if (((item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies != null)) 
                        && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies.IsEnabled)) {
                MVCViewElementNodeIdentifier currentId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies);
                // Gives the identifier the same name as this row's span Id, so the node's
                // identifier and the span share one name.
                currentId.Name = string.Format("spnGridAcqDueDateSpan1_{0}", rowIdxTempAcqGrid);
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies.NodeId = currentId;
            }
            return c;
        }
        
        /// <summary>
        /// Builds the due-date placeholder span for rows without a due date. Its visibility is the
        /// negation of the value span's condition, and its text, title and help text are one "-"
        /// wrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDueDateSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            StringValueWrapper dataTitleWrapper = new StringValueWrapper("-");
            // A fixed resource key, unlike the data-derived key of the value span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqDueDateSpan2@");
            c.Controller = this;
            c.Id = string.Format("spnGridAcqDueDateSpan2_{0}", rowIdxTempAcqGrid);
            // True when the node is null or has no value. Both delegates read item.Value at
            // evaluation time, so exactly one span of the pair is visible for a given state of the
            // row.
            c.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies == null 
                            || !((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDueDateReceivingReplies.HasValue));
            c.ParentElement = gridAcqDueDateColumnColumn;
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "-".
            c.HelpText = dataTitleWrapper;
            c.Title = dataTitleWrapper;
            c.Text = dataTitleWrapper;
            // The same sentence-values step as in the value span, applied here to the "-" wrapper.
            if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text is StringFormatValueWrapper)) {
                List<object> valueWrappers = new List<object>();
                StringFormatValueWrapper sentenceTextValueWrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> values__ in sentenceTextValueWrapper.Values) {
                    valueWrappers.Add(new {
                        LOVText = string.Empty, 
                        LangId = (values__.HasValue ? values__.Value : string.Empty)});
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
            }
            return c;
        }
        
        /// <summary>
        /// Builds the duration value span for one row, in the same way as the due-date value span.
        /// It differs in having a null resource key and a visibility check against null and the
        /// empty string instead of against HasValue.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDurationSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(((string)(null)));
            c.Controller = this;
            c.Id = string.Format("spnGridAcqDurationSpan1_{0}", rowIdxTempAcqGrid);
            c.ValueNode = delegate() {
                return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration;
            };
            // object.Equals compares the node with string.Empty, so the span hides when the node
            // is null or compares equal to an empty string.
            c.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration != null 
                            && !object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration, string.Empty)));
            c.ParentElement = gridAcqDurationColumnColumn;
            // The same choice as for the due date: the duration node becomes the text when both
            // the row and the duration have values, and otherwise the text is null.
            c.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration.HasValue) 
                        ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration
                        : null);
            if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text is StringFormatValueWrapper)) {
                List<object> valueWrappers = new List<object>();
                StringFormatValueWrapper sentenceTextValueWrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> values__ in sentenceTextValueWrapper.Values) {
                    valueWrappers.Add(new {
                        LOVText = string.Empty, 
                        LangId = (values__.HasValue ? values__.Value : string.Empty)});
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
            }
            // On an enabled duration node, stamps an identifier named like this span's Id:
            // "spnGridAcqDurationSpan1_" plus the row index.
            if (((item.HasValue && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration != null)) 
                        && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration.IsEnabled)) {
                MVCViewElementNodeIdentifier currentId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration);
                currentId.Name = string.Format("spnGridAcqDurationSpan1_{0}", rowIdxTempAcqGrid);
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration.NodeId = currentId;
            }
            return c;
        }
        
        /// <summary>
        /// Builds a second duration span that holds only "&amp;nbsp;" as text; it has no ValueNode
        /// and stamps no node identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDurationSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(((string)(null)));
            c.Controller = this;
            c.Id = string.Format("spnGridAcqDurationSpan2_{0}", rowIdxTempAcqGrid);
            // Requires a non-null duration with HasValue set and a Value that itself HasValue, not
            // equal to the empty string, plus a unit that is non-null and not equal to the empty
            // string. These conditions include all of the value span's, so this span only ever
            // shows alongside it. With a set duration and a unit, both spans show; with a set
            // duration but a null unit, only the value span does.
            c.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration != null 
                            && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration.HasValue 
                            && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration.Value.HasValue) 
                            && (!object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDuration, string.Empty) 
                            && (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDurationUnit != null) 
                            && !object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)(item.Value)).ExpectedDurationUnit, string.Empty))));
            c.ParentElement = gridAcqDurationColumnColumn;
            // The text is the literal "&nbsp;" string held in a StringValueWrapper.
            c.Text = new StringValueWrapper("&nbsp;");
            // The same sentence-values step; it runs only if this wrapper is a
            // StringFormatValueWrapper.
            if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text is StringFormatValueWrapper)) {
                List<object> valueWrappers = new List<object>();
                StringFormatValueWrapper sentenceTextValueWrapper = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> values__ in sentenceTextValueWrapper.Values) {
                    valueWrappers.Add(new {
                        LOVText = string.Empty, 
                        LangId = (values__.HasValue ? values__.Value : string.Empty)});
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(c)).Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueWrappers);
            }
            return c;
        }
    }
}
