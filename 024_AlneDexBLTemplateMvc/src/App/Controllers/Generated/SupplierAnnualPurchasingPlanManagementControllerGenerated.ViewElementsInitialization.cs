/*
 * Builds per-row view elements for the Version and Modified columns of the APP grid, where each
 * column gets one element that shows the row's value and one that shows a placeholder. Every
 * method takes the parent column element, the row's value node and the row index, and returns a
 * new element with its controller, parent, id and visibility set. The two visibility conditions of
 * each column are exact logical complements, so for any row only one element of the pair is
 * visible. Visibility is wrapped in a DelegateValueWrapper, so the condition is computed from the
 * row node when the wrapper is read, not when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.EnvironmentInformation;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Tasks;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewState;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.DSL.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;

    /// <summary>
    /// Partial Controller for SupplierAnnualPurchasingPlanManagement<br/>
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
    {
        #region ViewElements Initialization

        /// <summary>
        /// Initializes gridAppVersionSpan1 element
        /// </summary>
        public virtual MVCViewSpan InitializeGridAppVersionSpan1Element(
			MVCViewElement gridAppColumnVersionColumn,
			global::AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item,
			Int32 rowIdxGridAPP
			)
        {
			// Builds the span that shows the row's Version when one is present.
			var spnGridAppVersionSpan1 = new MVCViewSpan(null);

			spnGridAppVersionSpan1.Controller = this;
			// The row index suffix keeps ids unique across grid rows; for example, row 3 gives
			// "spnGridAppVersionSpan1_3".
			spnGridAppVersionSpan1.Id = String.Format("spnGridAppVersionSpan1_{0}",rowIdxGridAPP);
			// ValueNode holds a lambda, so it re-reads item.Value.Version each time instead of
			// keeping the node it saw at build time.
			spnGridAppVersionSpan1.ValueNode = () => item.Value.Version;
			spnGridAppVersionSpan1.CssClass = "FloatRightImportant";
			// This is the complement of the condition in InitializeGridAppVersionSpan2Element, so
			// this span shows exactly when that one hides.
			spnGridAppVersionSpan1.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => ((item.Value.Version != null) && item.Value.Version.HasValue));
			spnGridAppVersionSpan1.ParentElement = gridAppColumnVersionColumn;

			// Text is the Version node only when both the row and its Version have values;
			// otherwise it is null.
			spnGridAppVersionSpan1.Text = ((item.HasValue && item.Value.Version.HasValue) ? item.Value.Version : null);
			// When the text is a format wrapper, each format parameter becomes an object with an
			// empty Id and its value, or an empty string when the parameter has no value. The list
			// is serialized as JSON into the data-sentencevalues HTML attribute.
			if (spnGridAppVersionSpan1.Text is StringFormatValueWrapper) {
				var textattrs = new System.Collections.Generic.List<dynamic>();
				var textobj = spnGridAppVersionSpan1.Text as StringFormatValueWrapper;
				foreach (var param in textobj.Values) {
					dynamic textattrsobj = new { Id = "", Value = (param.HasValue ? param.Value : string.Empty) };
					textattrs.Add(textattrsobj);
				}
				spnGridAppVersionSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textattrs);
			}

			// The node gets an identifier only when the row has a value and its Version node
			// exists and is enabled. The identifier's name matches the span's Id for the same row.
			if (item.HasValue && item.Value.Version != null && item.Value.Version.IsEnabled) {
				var gridAppVersionSpan1NodeId = new MVCViewElementNodeIdentifier(item.Value.Version);
				gridAppVersionSpan1NodeId.Name = String.Format("spnGridAppVersionSpan1_{0}",rowIdxGridAPP);
				item.Value.Version.NodeId = gridAppVersionSpan1NodeId;
			}

			return spnGridAppVersionSpan1;
        }

        /// <summary>
        /// Initializes gridAppVersionSpan2 element
        /// </summary>
        public virtual MVCViewSpan InitializeGridAppVersionSpan2Element(
			MVCViewElement gridAppColumnVersionColumn,
			global::AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item,
			Int32 rowIdxGridAPP
			)
        {
			// A single "-" wrapper is shared as the help text, title and text of the placeholder
			// span.
			var versionNullStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

			// Unlike Span1, this span is built with a resource-style key instead of null.
			var spnGridAppVersionSpan2 = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppVersionSpan2@");

			spnGridAppVersionSpan2.Controller = this;
			spnGridAppVersionSpan2.Id = String.Format("spnGridAppVersionSpan2_{0}",rowIdxGridAPP);
			spnGridAppVersionSpan2.CssClass = "FloatRightImportant";
			// This is the complement of the Span1 condition, so the dash shows only when the row
			// has no Version node or the node has no value.
			spnGridAppVersionSpan2.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => ((item.Value.Version == null) || !item.Value.Version.HasValue));
			spnGridAppVersionSpan2.ParentElement = gridAppColumnVersionColumn;
			spnGridAppVersionSpan2.HelpText = versionNullStringWrapper;
			spnGridAppVersionSpan2.Title = versionNullStringWrapper;
			spnGridAppVersionSpan2.Text = versionNullStringWrapper;

			// The same format-parameter serialization as in Span1 runs on the placeholder text.
			if (spnGridAppVersionSpan2.Text is StringFormatValueWrapper) {
				var textattrs = new System.Collections.Generic.List<dynamic>();
				var textobj = spnGridAppVersionSpan2.Text as StringFormatValueWrapper;
				foreach (var param in textobj.Values) {
					dynamic textattrsobj = new { Id = "", Value = (param.HasValue ? param.Value : string.Empty) };
					textattrs.Add(textattrsobj);
				}
				spnGridAppVersionSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textattrs);
			}

			return spnGridAppVersionSpan2;
        }

        /// <summary>
        /// Initializes gridAppModifiedDateBox1 element
        /// </summary>
        public virtual MVCViewDateBox InitializeGridAppModifiedDateBox1Element(
			MVCViewElement gridAppColumnModifiedColumn,
			global::AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item,
			Int32 rowIdxGridAPP
			)
        {
			// The date box's help text and title use an empty string, while the placeholder spans
			// use "-".
			var modifiedNullStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

			var dtbGridAppModifiedDateBox1 = new MVCViewDateBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.dtbGridAppModifiedDateBox1@");

			dtbGridAppModifiedDateBox1.Controller = this;
			dtbGridAppModifiedDateBox1.Id = String.Format("dtbGridAppModifiedDateBox1_{0}",rowIdxGridAPP);
			// Name and Id share the same per-row value, for example "dtbGridAppModifiedDateBox1_0"
			// for row 0.
			dtbGridAppModifiedDateBox1.Name = String.Format("dtbGridAppModifiedDateBox1_{0}",rowIdxGridAPP);
			dtbGridAppModifiedDateBox1.ValueNode = () => item.Value.Modified;
			dtbGridAppModifiedDateBox1.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => ((item.Value.Modified != null) && item.Value.Modified.HasValue));
			// The date box is disabled, so the grid only displays the Modified date and cannot
			// edit it.
			dtbGridAppModifiedDateBox1.IsEnabled = false;
			dtbGridAppModifiedDateBox1.ParentElement = gridAppColumnModifiedColumn;
			dtbGridAppModifiedDateBox1.HelpText = modifiedNullStringWrapper;
			dtbGridAppModifiedDateBox1.Title = modifiedNullStringWrapper;

			// Value is assigned from the Modified node when the box is built, while ValueNode
			// above keeps a lambda that re-reads it.
			dtbGridAppModifiedDateBox1.Value = item.Value.Modified;
			// The date renders in day-month-year order.
			dtbGridAppModifiedDateBox1.Pattern = MVCViewDateBox.DatePattern.DDMMYYYY;
			if (item.HasValue && item.Value.Modified != null && item.Value.Modified.IsEnabled) {
				var gridAppModifiedDateBox1NodeId = new MVCViewElementNodeIdentifier(item.Value.Modified);
				// This node name adds a "_txt_" infix, so it differs from the box's Id. For
				// example, row 2 gives "dtbGridAppModifiedDateBox1_txt_2" next to the Id
				// "dtbGridAppModifiedDateBox1_2".
				gridAppModifiedDateBox1NodeId.Name = String.Format("dtbGridAppModifiedDateBox1_txt_{0}",rowIdxGridAPP);
				item.Value.Modified.NodeId = gridAppModifiedDateBox1NodeId;
			}

			return dtbGridAppModifiedDateBox1;
        }

        /// <summary>
        /// Initializes gridAppModifiedDateSpan2 element
        /// </summary>
        public virtual MVCViewSpan InitializeGridAppModifiedDateSpan2Element(
			MVCViewElement gridAppColumnModifiedColumn,
			global::AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item,
			Int32 rowIdxGridAPP
			)
        {
			// Builds the dash placeholder for the Modified column, which pairs with the date box
			// above.
			var modifiedNullStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

			var spnGridAppModifiedDateSpan2 = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAppModifiedDateSpan2@");

			spnGridAppModifiedDateSpan2.Controller = this;
			spnGridAppModifiedDateSpan2.Id = String.Format("spnGridAppModifiedDateSpan2_{0}",rowIdxGridAPP);
			// This is the complement of the date box's visibility, so the dash appears only when
			// Modified is missing or has no value.
			spnGridAppModifiedDateSpan2.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => ((item.Value.Modified == null) || !item.Value.Modified.HasValue));
			spnGridAppModifiedDateSpan2.ParentElement = gridAppColumnModifiedColumn;
			spnGridAppModifiedDateSpan2.HelpText = modifiedNullStringWrapper;
			spnGridAppModifiedDateSpan2.Title = modifiedNullStringWrapper;
			// No ValueNode is set and no NodeId is stamped, because this span shows only the fixed
			// placeholder and is never bound to the row's data.
			spnGridAppModifiedDateSpan2.Text = modifiedNullStringWrapper;

			if (spnGridAppModifiedDateSpan2.Text is StringFormatValueWrapper) {
				var textattrs = new System.Collections.Generic.List<dynamic>();
				var textobj = spnGridAppModifiedDateSpan2.Text as StringFormatValueWrapper;
				foreach (var param in textobj.Values) {
					dynamic textattrsobj = new { Id = "", Value = (param.HasValue ? param.Value : string.Empty) };
					textattrs.Add(textattrsobj);
				}
				spnGridAppModifiedDateSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textattrs);
			}

			return spnGridAppModifiedDateSpan2;
        }

        #endregion
    }
}
