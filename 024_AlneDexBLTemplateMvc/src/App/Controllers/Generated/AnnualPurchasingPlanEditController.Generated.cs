/*
 * Builds the per-row spans for the duration, type and budget-origin columns of an acquisitions
 * grid, each from the column element, the row's result node and the row index. Span ids end with
 * the row index so each row gets distinct element ids, and for the two list-of-values spans that
 * same id is written back onto the model node as its NodeId when the node is enabled. The
 * duration-unit and budget-origin spans register their list-of-values screen code and take their
 * text from the model node. A dash placeholder fills the duration cell when neither a duration nor
 * a unit is set. Each span method ends with the same step, which serializes format values into a
 * data-sentencevalues attribute when the text is a StringFormatValueWrapper.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Mvc;
using System.ServiceModel.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.App;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Mvc.Marketplace.App.Models.Generated;

using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        #region View elements definition - Actions - AnnualPurchasingPlanEdit.Screen.Admin.Actions.Actions.AddFromMarketplace.2/Add Generic
        /// <summary>
        /// Builds the duration-unit span for one grid row. Its visibility, value node and text all
        /// read the row's ExpectedDurationUnit node, so the span stays hidden while that unit is
        /// null or equal to an empty string.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDurationSpan3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Records the list-of-values screen code once, so repeated calls for many rows leave a
            // single entry.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
            // The resource key is the list-of-values prefix joined with the row's unit value by
            // string concatenation. This cast reads item.Value without first checking
            // item.HasValue.
            var result = new MVCViewSpan("CommonLibrary.Common.ExpectedDurationUnitLOV." + ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit)
            {
                // ValueNode and IsVisible are lambdas, so the unit node is read again each time
                // they are evaluated rather than once here.
                Controller = this,
                Id = string.Format("spnGridAcqDurationSpan3_{0}", rowIdxTempAcqGrid), 
                ValueNode = new Func<INode>(() => { return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit; }),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit != null) && (!Object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit, ""));}),
                ParentElement = gridAcqDurationColumnColumn
            };
            // Text is the unit node only when both the row and the unit have a value; otherwise it
            // is null, which leaves the span without text.
            result.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit.HasValue ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit : null;
            // This runs only when Text is a format wrapper. Each format value becomes an object
            // with an empty label, and a missing value becomes an empty string. For example,
            // values "3" and a missing one serialize as
            // [{label:"",value:"3"},{label:"",value:""}].
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<dynamic>();
                var formatText = result.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        label = "",
                        value = value.HasValue ? value.Value : ""
                    });
                }
                // Stores the list as an HTML-attribute-encoded JSON string on the span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Ties the unit node to this span's id only when the row exists, the node is not null
            // and the node is enabled. For row 3 the identifier name is
            // "spnGridAcqDurationSpan3_3", which matches the span Id.
            if (item.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit, null) && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit.IsEnabled)
            {
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit.NodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit) {Name = string.Format("spnGridAcqDurationSpan3_{0}", rowIdxTempAcqGrid)};
            }
            return result;
        }
        /// <summary>
        /// Builds the dash placeholder span for the duration cell of one row. It has no value node
        /// and does not touch the model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDurationSpan4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A single wrapper instance serves as help text, title and text, so all three show the
            // same dash.
            var textValue = new StringValueWrapper("-");
            // The span uses a fixed resource key rather than one built from row data.
            var result = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqDurationSpan4@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqDurationSpan4_{0}", rowIdxTempAcqGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(() => {if (((object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDuration != null && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDuration.HasValue && (!Object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDuration, ""))) || !(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit == null || Object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).ExpectedDurationUnit, "")))
                        return false;
                    else
                        return true;
                    }),
                ParentElement = gridAcqDurationColumnColumn, 
                HelpText = textValue, 
                Title = textValue, 
                Text = textValue
            };
            // Runs the same sentence-values serialization as the other spans; it has an effect
            // only if the dash wrapper is a format wrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<dynamic>();
                var formatText = result.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        label = "",
                        value = value.HasValue ? value.Value : ""
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The caller receives the placeholder whatever its visibility; IsVisible is a lambda
            // evaluated later. It returns false when ExpectedDuration is non-null, has a value and
            // is not "", or when the unit is neither null nor "". Otherwise it returns true.
            return result;
        }

        /// <summary>
        /// Builds the procedure-type span for one row. Its text comes from GetProcedureType and not
        /// from a model node, so no node id is assigned.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTypeColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A null resource key is passed because the text is supplied by the delegate below.
            var result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcqTypeSpan_{0}", rowIdxTempAcqGrid), 
                ParentElement = gridAcqTypeColumnColumn
            };
            // Wrapping the call in a lambda means GetProcedureType is not called here; it runs
            // with the whole row node when the text wrapper is evaluated.
            result.Text = new DelegateValueWrapper<string>(() => { return GetProcedureType(item); });
            // Repeats the sentence-values step used by the other spans.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<dynamic>();
                var formatText = result.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        label = "",
                        value = value.HasValue ? value.Value : ""
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        /// <summary>
        /// Overridable hook that receives the row node as an object. This base version returns
        /// null, so the type column has no text unless a derived controller overrides it.
        /// </summary>
        protected virtual String GetProcedureType(object parameter0)
        {
            return null;
        }

        /// <summary>
        /// Builds the budget-origin span for one row in the same way as the duration-unit span,
        /// reading the row's BudgetOrigin node for visibility, value node and text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Registers the budget-origin list-of-values screen code; AddIfNew keeps it to one
            // entry however many rows call this.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
            // The key is the list-of-values prefix joined with the row's BudgetOrigin value. Like
            // the unit span, it reads item.Value without a HasValue check.
            var result = new MVCViewSpan("CommonLibrary.Common.BudgetOriginLOV." + ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin)
            {
                Controller = this,
                Id = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxTempAcqGrid), 
                ValueNode = new Func<INode>(() => { return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin; }),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin != null) && (!Object.Equals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin, ""));}),
                ParentElement = gridAcqBudgetOriginColumnColumn
            };
            // Text is the BudgetOrigin node only when the row and the node have values; otherwise
            // it is null.
            result.Text = item.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin.HasValue ? ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin : null;
            // Serializes format values into data-sentencevalues, turning each missing value into
            // an empty string, as in the other spans.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<dynamic>();
                var formatText = result.Text as StringFormatValueWrapper;
                foreach (var value in formatText.Values)
                {
                    sentenceValues.Add(new
                    {
                        label = "",
                        value = value.HasValue ? value.Value : ""
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Sets the node's identifier name to this row's span id, for example
            // "spnGridAcqBudgetOriginSpan1_0" for the first row. This happens only when the row
            // exists, the node is not null and the node is enabled.
            if (item.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin, null) && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin.IsEnabled)
            {
                ((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin.NodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchQueryResultSetModelGenerated)item.Value).BudgetOrigin) {Name = string.Format("spnGridAcqBudgetOriginSpan1_{0}", rowIdxTempAcqGrid)};
            }
            // Returns the configured span to the caller that builds the budget-origin column.
            return result;
        }
        #endregion
    }
}
