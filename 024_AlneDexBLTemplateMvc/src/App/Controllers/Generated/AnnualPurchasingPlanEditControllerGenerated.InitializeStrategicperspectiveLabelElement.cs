/*
 * Builds the view elements for one row of a previous-versions repeater on the annual purchasing
 * plan edit page. The row shows a truncated strategic-perspective label, read-only date boxes, and
 * a "-" placeholder span. Each method takes the parent column element, the row's value node and
 * the row index. It puts the index into element ids and names so that rows do not collide.
 * Visibility is set as deferred delegates that read item.Value when evaluated, not when the
 * element is built. The date methods also give the model's value node an identifier named after
 * the row.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.Translator.Services.Contracts.Entities;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.Translator.Services.Contracts;
    using DataSheetManager.MetaModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.Script.Serialization;
    using System.Web;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.MetaModel;
    using System.Web.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    
    
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {
        
        /// <summary>
        /// Creates the strategic-perspective cell, which is cut to 100 characters with "..."
        /// appended when the text is longer.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeStrategicperspectiveLabelElement(MVCViewElement strategicperspectiveColumnColumn, GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            MVCViewSpanEllipsis result = null;
            List<object> attributes;
            StringFormatValueWrapper stringFormatBinding;
            result = new MVCViewSpanEllipsis(null);
            result.Controller = this;
            // The id carries the row index; row 3 yields "spnStrategicperspectiveLabel_3", so
            // every row gets its own id.
            result.Id = string.Format("spnStrategicperspectiveLabel_{0}", rowIdxPreviousVersionsRepeater);
            result.ParentElement = strategicperspectiveColumnColumn;
            result.NumberOfCharactersToDisplay = 100;
            result.EllipsisSymbol = "...";
            // HasValue is checked on the row before item.Value is read, so an empty row or an
            // unset perspective gives null text instead of a failure.
            result.Text = ((item.HasValue && item.Value.StrategicPerspective.HasValue) ? item.Value.StrategicPerspective : null);
            // Runs only when the bound text is a format wrapper. Each format argument becomes an
            // entry in a list that is serialized into the data-sentencevalues HTML attribute.
            if (result.Text is StringFormatValueWrapper) {
                attributes = new List<object>();
                stringFormatBinding = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapperValue in stringFormatBinding.Values) {
                    // Each entry keeps the argument's value as Key and an empty Value. With
                    // arguments "A" and one that is unset, the list holds two entries with keys
                    // "A" and "".
                    attributes.Add(new {Value = string.Empty, Key = wrapperValue.HasValue ? wrapperValue.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            return result;
        }
        
        /// <summary>
        /// Creates the publishing-date box for a row, shown only when the row's version number is
        /// 1.
        /// </summary>
        public virtual MVCViewDateBox InitializePreviousVersionDate1Element(MVCViewElement previousVersionsDateColumnColumn, GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            // One empty wrapper serves as both HelpText and Title, so the box shows no tooltip or
            // help text.
            StringValueWrapper helpExpr = new StringValueWrapper("");
            MVCViewDateBox result = null;
            MVCViewElementNodeIdentifier nodeId;
            result = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanEdit.dtbPreviousVersionDate1@");
            result.Controller = this;
            result.Id = string.Format("dtbPreviousVersionDate1_{0}", rowIdxPreviousVersionsRepeater);
            result.Name = string.Format("dtbPreviousVersionDate1_{0}", rowIdxPreviousVersionsRepeater);
            // ValueNode is a lambda and resolves the node each time it is read. Value below is
            // assigned once, at construction.
            result.ValueNode = () => item.Value.PublishingDate;
            // Deferred visibility: the box is shown when APPVersionNumber equals 1. The second
            // date method uses the opposite test, so for a row only one of the two dates appears
            // in the same column.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return (bool?)((item.Value.APPVersionNumber.Value) == (1));
            });
            // Disabled, so the date is display-only.
            result.IsEnabled = false;
            result.ParentElement = previousVersionsDateColumnColumn;
            result.HelpText = helpExpr;
            result.Title = helpExpr;
            result.Value = item.Value.PublishingDate;
            result.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            // The node identifier is attached only when the row has a value and the date node
            // exists and is enabled. Otherwise the model node is left unchanged.
            if ((item.HasValue && (!(object.ReferenceEquals(item.Value.PublishingDate, null)) && (item.Value.PublishingDate.IsEnabled)))) {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishingDate);
                // For row 0 the node name is "dtbPreviousVersionDate1_txt_0", distinct from the
                // element name "dtbPreviousVersionDate1_0".
                nodeId.Name = string.Format("dtbPreviousVersionDate1_txt_{0}", rowIdxPreviousVersionsRepeater);
                item.Value.PublishingDate.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Same pattern as the publishing-date box, but bound to APPLastModifyDate and shown for
        /// every version number other than 1.
        /// </summary>
        public virtual MVCViewDateBox InitializePreviousVersionDate2Element(MVCViewElement previousVersionsDateColumnColumn, GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            StringValueWrapper helpExpr = new StringValueWrapper("");
            MVCViewDateBox result = null;
            MVCViewElementNodeIdentifier nodeId;
            result = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanEdit.dtbPreviousVersionDate2@");
            result.Controller = this;
            result.Id = string.Format("dtbPreviousVersionDate2_{0}", rowIdxPreviousVersionsRepeater);
            result.Name = string.Format("dtbPreviousVersionDate2_{0}", rowIdxPreviousVersionsRepeater);
            result.ValueNode = () => item.Value.APPLastModifyDate;
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                // Opposite of the test in InitializePreviousVersionDate1Element. Changing one test
                // without the other can show both dates in a row or neither.
                return (bool?)((item.Value.APPVersionNumber.Value) != (1));
            });
            result.IsEnabled = false;
            result.ParentElement = previousVersionsDateColumnColumn;
            result.HelpText = helpExpr;
            result.Title = helpExpr;
            result.Value = item.Value.APPLastModifyDate;
            result.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            // Same guard as the other date boxes: the identifier is attached only to an existing,
            // enabled node on a row that has a value.
            if ((item.HasValue && (!(object.ReferenceEquals(item.Value.APPLastModifyDate, null)) && (item.Value.APPLastModifyDate.IsEnabled)))) {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.APPLastModifyDate);
                nodeId.Name = string.Format("dtbPreviousVersionDate2_txt_{0}", rowIdxPreviousVersionsRepeater);
                item.Value.APPLastModifyDate.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Creates the modification-date box, which shares its column with the "-" span built by
        /// InitializePreviousVersioModifySpanElement.
        /// </summary>
        public virtual MVCViewDateBox InitializePreviousVersioModifyElement(MVCViewElement previousVersionsModiftColumnColumn, GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            StringValueWrapper helpExpr = new StringValueWrapper("");
            MVCViewDateBox result = null;
            MVCViewElementNodeIdentifier nodeId;
            result = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanEdit.dtbPreviousVersioModify@");
            result.Controller = this;
            result.Id = string.Format("dtbPreviousVersioModify_{0}", rowIdxPreviousVersionsRepeater);
            result.Name = string.Format("dtbPreviousVersioModify_{0}", rowIdxPreviousVersionsRepeater);
            result.ValueNode = () => item.Value.ModificationDate;
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                // Shown only when ModificationDate has a value. The span negates this same
                // expression, so exactly one of the two is visible.
                return (bool?)((item.Value.ModificationDate.HasValue));
            });
            result.IsEnabled = false;
            result.ParentElement = previousVersionsModiftColumnColumn;
            result.HelpText = helpExpr;
            result.Title = helpExpr;
            result.Value = item.Value.ModificationDate;
            result.Pattern = MVCViewDateBox.DatePattern.DateOnly;
            // The node name follows the same pattern as the other boxes; row 2 gives
            // "dtbPreviousVersioModify_txt_2".
            if ((item.HasValue && (!(object.ReferenceEquals(item.Value.ModificationDate, null)) && (item.Value.ModificationDate.IsEnabled)))) {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.ModificationDate);
                nodeId.Name = string.Format("dtbPreviousVersioModify_txt_{0}", rowIdxPreviousVersionsRepeater);
                item.Value.ModificationDate.NodeId = nodeId;
            }
            return result;
        }
        
        /// <summary>
        /// Creates the placeholder span that stands in for the modification date when a row has
        /// none.
        /// </summary>
        public virtual MVCViewSpan InitializePreviousVersioModifySpanElement(MVCViewElement previousVersionsModiftColumnColumn, GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            MVCViewSpan result = null;
            List<object> attributes;
            StringFormatValueWrapper stringFormatBinding;
            result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("spnPreviousVersioModifySpan_{0}", rowIdxPreviousVersionsRepeater);
            // Negates the date box's visibility test, so the "-" appears exactly when the
            // modification date box is hidden.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => {
                return (bool?)(!(((bool?)(item.Value.ModificationDate.HasValue))));
            });
            result.ParentElement = previousVersionsModiftColumnColumn;
            // The text is the fixed string "-", with no binding to the row's data.
            result.Text = new StringValueWrapper("-");
            // Same attribute step as in the strategic-perspective label. It adds
            // data-sentencevalues only when Text is a StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper) {
                attributes = new List<object>();
                stringFormatBinding = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapperValue in stringFormatBinding.Values) {
                    attributes.Add(new {Value = string.Empty, Key = wrapperValue.HasValue ? wrapperValue.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            return result;
        }
    }
}
