/*
 * Builds the three spans that show a duration in one row of the acquisitions-needs grid: the
 * expected duration value, a non-breaking-space separator, and the duration unit, whose span is
 * constructed with a list-of-values key. Each method takes the parent column element, the row's
 * bound value node and the row index. The row index is appended to every span Id, so the same span
 * gets a distinct id in each row. Visibility is a lambda that captures the row item, so it
 * reflects the node's state whenever the wrapper evaluates it. The value and unit spans also write
 * a node identifier back onto their bound model node when that node is enabled, and the unit span
 * registers its list-of-values screen code on the controller's IncludedScreenCodes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DialogModels;
using Fenlalio.CommonLibrary.MvcLib.DialogModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileUploadInfo;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.FilterQuerySets;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.QueryPagerInfo;
using Fenlalio.CommonLibrary.MvcLib.ViewModel.QuerySets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Menu;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated
	{
        /// <summary>
        ///  Creates and initialize the view element for 'spnGridAcquisitionsNeedsDurationSpan1'
        /// </summary>
        /// <param name="gridAcquisitionsNeedsColumnDurationColumn">  Parent element instance</param>
        /// <param name="item">  Bound item data into this dialog line</param>
        /// <param name="rowIdxGridAcquisitionsNeeds">  Index of the line in its parent element</param>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan spnGridAcquisitionsNeedsDurationSpan1;
            
            // Passes null to the span constructor, unlike the unit span, which passes a
            // list-of-values key. The Id gets the row index as a suffix, so row 3 gives
            // "spnGridAcquisitionsNeedsDurationSpan1_3". ValueNode is a lambda, so it reads the
            // row's current ExpectedDuration node when invoked rather than a copy taken here. In
            // IsVisible, the null test comes before HasValue, so HasValue is never read on a
            // missing node.
            spnGridAcquisitionsNeedsDurationSpan1                               = new MVCViewSpan(null)
                                                                        {
                                                                            Controller          = this, 
                                                                            Id                  = String.Format("spnGridAcquisitionsNeedsDurationSpan1_{0}", rowIdxGridAcquisitionsNeeds), 
                                                                            ValueNode           = () => item.Value.ExpectedDuration, 
                                                                            IsVisible           = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue), 
                                                                            ParentElement       = gridAcquisitionsNeedsColumnDurationColumn, 
                                                                        };
            
            
            
            
            // Uses the ExpectedDuration node itself as the text when both the row and the node
            // hold values, and null otherwise, so an empty row or empty duration leaves the span
            // without text.
            spnGridAcquisitionsNeedsDurationSpan1.Text = item.HasValue && item.Value.ExpectedDuration.HasValue ? item.Value.ExpectedDuration : null;
            // The sentence-values attribute is written only when the assigned text is a
            // StringFormatValueWrapper; for any other text type no data-sentencevalues attribute
            // is set.
            if (spnGridAcquisitionsNeedsDurationSpan1.Text is StringFormatValueWrapper)
            {
                var sentenceValues_spnGridAcquisitionsNeedsDurationSpan1 = new List<object>();
                var sentence_spnGridAcquisitionsNeedsDurationSpan1 = spnGridAcquisitionsNeedsDurationSpan1.Text as StringFormatValueWrapper;
                // Keeps the order of Values. Each value becomes an object with an empty controller
                // and its text, and a value without content becomes an empty string rather than
                // null. For example, values [A, none] give
                // [{controller:"",text:A},{controller:"",text:""}].
                foreach (var idx_spnGridAcquisitionsNeedsDurationSpan1 in sentence_spnGridAcquisitionsNeedsDurationSpan1.Values)
                {
                    sentenceValues_spnGridAcquisitionsNeedsDurationSpan1.Add(new { controller = String.Empty, text = idx_spnGridAcquisitionsNeedsDurationSpan1.HasValue ? idx_spnGridAcquisitionsNeedsDurationSpan1.Value : String.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // the data-sentencevalues attribute key.
                spnGridAcquisitionsNeedsDurationSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnGridAcquisitionsNeedsDurationSpan1);
            }
            
            
            
            // The identifier is assigned only when the row has a value, the duration node exists
            // and it is enabled. In every other case the node's NodeId is left untouched.
            if (item.HasValue && item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.IsEnabled)
            {
                var spnGridAcquisitionsNeedsDurationSpan1NodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedDuration);
                // The name uses the same format and row index as the span Id, so the node
                // identifier and the span share one row-specific name.
                spnGridAcquisitionsNeedsDurationSpan1NodeId.Name = String.Format("spnGridAcquisitionsNeedsDurationSpan1_{0}", rowIdxGridAcquisitionsNeeds);
                // This writes onto the bound model node, so the span's construction has a side
                // effect on the row data passed in.
                item.Value.ExpectedDuration.NodeId = spnGridAcquisitionsNeedsDurationSpan1NodeId;
            }
            
            return spnGridAcquisitionsNeedsDurationSpan1;
        }
        /// <summary>
        ///  Creates and initialize the view element for 'spnGridAcquisitionsNeedsDurationSpan2'
        /// </summary>
        /// <param name="gridAcquisitionsNeedsColumnDurationColumn">  Parent element instance</param>
        /// <param name="item">  Bound item data into this dialog line</param>
        /// <param name="rowIdxGridAcquisitionsNeeds">  Index of the line in its parent element</param>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan spnGridAcquisitionsNeedsDurationSpan2;
            
            // This span has no ValueNode and is only a separator. It is visible only when the
            // duration node exists, holds a value whose inner Value is non-null and is not equal
            // to an empty string, and the unit node is non-null and not equal to an empty string.
            // So the gap appears only when both a duration and a unit can be shown beside it.
            spnGridAcquisitionsNeedsDurationSpan2                               = new MVCViewSpan(null)
                                                                        {
                                                                            Controller          = this, 
                                                                            Id                  = String.Format("spnGridAcquisitionsNeedsDurationSpan2_{0}", rowIdxGridAcquisitionsNeeds), 
                                                                            IsVisible           = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue && item.Value.ExpectedDuration.Value.Value != null && item.Value.ExpectedDuration != "" && item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit != ""), 
                                                                            ParentElement       = gridAcquisitionsNeedsColumnDurationColumn, 
                                                                        };
            
            
            
            
            // The text is a fixed StringValueWrapper holding the HTML non-breaking-space entity,
            // so it does not depend on the row data.
            spnGridAcquisitionsNeedsDurationSpan2.Text = new StringValueWrapper("&nbsp;");
            if (spnGridAcquisitionsNeedsDurationSpan2.Text is StringFormatValueWrapper)
            {
                var sentenceValues_spnGridAcquisitionsNeedsDurationSpan2 = new List<object>();
                var sentence_spnGridAcquisitionsNeedsDurationSpan2 = spnGridAcquisitionsNeedsDurationSpan2.Text as StringFormatValueWrapper;
                foreach (var idx_spnGridAcquisitionsNeedsDurationSpan2 in sentence_spnGridAcquisitionsNeedsDurationSpan2.Values)
                {
                    sentenceValues_spnGridAcquisitionsNeedsDurationSpan2.Add(new { controller = String.Empty, text = idx_spnGridAcquisitionsNeedsDurationSpan2.HasValue ? idx_spnGridAcquisitionsNeedsDurationSpan2.Value : String.Empty });
                }
                spnGridAcquisitionsNeedsDurationSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnGridAcquisitionsNeedsDurationSpan2);
            }
            
            // No node identifier is assigned because this span is bound to no model node.
            return spnGridAcquisitionsNeedsDurationSpan2;
        }
        /// <summary>
        ///  Creates and initialize the view element for 'spnGridAcquisitionsNeedsDurationSpan3'
        /// </summary>
        /// <param name="gridAcquisitionsNeedsColumnDurationColumn">  Parent element instance</param>
        /// <param name="item">  Bound item data into this dialog line</param>
        /// <param name="rowIdxGridAcquisitionsNeeds">  Index of the line in its parent element</param>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan3Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Registers the unit list-of-values screen code before the span is built. AddIfNew
            // keeps repeated calls, one per grid row, from adding the code more than once.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
            MVCViewSpan spnGridAcquisitionsNeedsDurationSpan3;
            
            // The constructor key is the list-of-values prefix plus the unit's current value,
            // taken once at construction. For example, a unit rendering as "Month" gives
            // "CommonLibrary.Common.ExpectedDurationUnitLOV.Month". Unlike Text and IsVisible,
            // this key is read without first checking item.HasValue.
            spnGridAcquisitionsNeedsDurationSpan3                               = new MVCViewSpan("CommonLibrary.Common.ExpectedDurationUnitLOV." + item.Value.ExpectedDurationUnit)
                                                                        {
                                                                            Controller          = this, 
                                                                            Id                  = String.Format("spnGridAcquisitionsNeedsDurationSpan3_{0}", rowIdxGridAcquisitionsNeeds), 
                                                                            ValueNode           = () => item.Value.ExpectedDurationUnit, 
                                                                            IsVisible           = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit.HasValue), 
                                                                            ParentElement       = gridAcquisitionsNeedsColumnDurationColumn, 
                                                                        };
            
            
            
            
            // Uses the unit node as the text only when both the row and the unit hold values, and
            // null otherwise, matching the rule the duration span follows.
            spnGridAcquisitionsNeedsDurationSpan3.Text = item.HasValue && item.Value.ExpectedDurationUnit.HasValue ? item.Value.ExpectedDurationUnit : null;
            // Same sentence-values step as the duration span: it runs only when the text is a
            // StringFormatValueWrapper, and any value without content becomes an empty string.
            if (spnGridAcquisitionsNeedsDurationSpan3.Text is StringFormatValueWrapper)
            {
                var sentenceValues_spnGridAcquisitionsNeedsDurationSpan3 = new List<object>();
                var sentence_spnGridAcquisitionsNeedsDurationSpan3 = spnGridAcquisitionsNeedsDurationSpan3.Text as StringFormatValueWrapper;
                foreach (var idx_spnGridAcquisitionsNeedsDurationSpan3 in sentence_spnGridAcquisitionsNeedsDurationSpan3.Values)
                {
                    sentenceValues_spnGridAcquisitionsNeedsDurationSpan3.Add(new { controller = String.Empty, text = idx_spnGridAcquisitionsNeedsDurationSpan3.HasValue ? idx_spnGridAcquisitionsNeedsDurationSpan3.Value : String.Empty });
                }
                spnGridAcquisitionsNeedsDurationSpan3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnGridAcquisitionsNeedsDurationSpan3);
            }
            
            
            
            // Links the enabled unit node to this row's span. The name format matches the span Id,
            // so the node and the span carry the same row-specific name.
            if (item.HasValue && item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit.IsEnabled)
            {
                var spnGridAcquisitionsNeedsDurationSpan3NodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedDurationUnit);
                spnGridAcquisitionsNeedsDurationSpan3NodeId.Name = String.Format("spnGridAcquisitionsNeedsDurationSpan3_{0}", rowIdxGridAcquisitionsNeeds);
                // Like the duration span, this overwrites NodeId on the row's bound unit node.
                item.Value.ExpectedDurationUnit.NodeId = spnGridAcquisitionsNeedsDurationSpan3NodeId;
            }
            
            return spnGridAcquisitionsNeedsDurationSpan3;
        }
	}
}
