/*
 * Builds the view elements of one grid row's contact cell: a name span, a break line, a phone
 * span, a break line, an email span, and a "-" placeholder span. Each method takes the cell
 * element as parent, the row's result node and the row index, and returns one element. Each
 * element Id ends with the row index, so ids stay distinct across rows. Visibility is a delegate
 * over the row node, so it is read when it is evaluated rather than when the element is built.
 * Each break line shares the visibility test of the field above it, and each value span writes its
 * id back into its field node when that field is enabled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Mvc.Community.App.Models.Enums;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Enums;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.App.Models.RoleGroups;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel>
    {
        /// <summary>
        /// Initializes the Element (MVCViewSpan) spnGridAcquisitionsNeedsContactNameSpan.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactNameSpanElement(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Text is null unless both the row and its ContactName have a value. ValueNode and
            // IsVisible are closures over item, so they read the node as it stands when invoked,
            // not as it stood here. The span is visible when ContactName is non-null and not equal
            // to the empty string.
            MVCViewSpan gridAcquisitionsNeedsContactNameSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcquisitionsNeedsContactNameSpan_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = () => item.Value.ContactName,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactName != null && !Object.Equals(item.Value.ContactName, "")),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn,
                Text = ((item.HasValue && item.Value.ContactName.HasValue) ? item.Value.ContactName : null)
            };
            // Only a formatted text wrapper carries separate values. For a plain text wrapper or a
            // null Text, no data-sentencevalues attribute is added.
            if (gridAcquisitionsNeedsContactNameSpan.Text is StringFormatValueWrapper)
            {
                List<object> gridAcquisitionsNeedsContactNameSpanValues = new List<object>();
                StringFormatValueWrapper gridAcquisitionsNeedsContactNameSpanValueWrapper = gridAcquisitionsNeedsContactNameSpan.Text as StringFormatValueWrapper;
                // Each wrapped value becomes one entry in order, so a wrapper holding two values
                // yields a two-entry list.
                foreach (IValueWrapper<string> x in gridAcquisitionsNeedsContactNameSpanValueWrapper.Values)
                {
                    // kp_name is always empty here, and a value without HasValue is sent as an
                    // empty string rather than null, so the serialized list has no null values.
                    gridAcquisitionsNeedsContactNameSpanValues.Add(new {kp_name = string.Empty, kp_value = x.HasValue ? x.Value : string.Empty});
                }
                // The list is serialized as JSON into the data-sentencevalues attribute of the
                // span, replacing any earlier value under that key.
                gridAcquisitionsNeedsContactNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridAcquisitionsNeedsContactNameSpanValues);
            }
            // Links the ContactName node to this span by giving the node an identifier whose Name
            // equals the span Id. For example, row 3 gives
            // spnGridAcquisitionsNeedsContactNameSpan_3 for both. A missing or disabled name keeps
            // whatever NodeId it already had.
            if (item.HasValue && item.Value.ContactName != null && item.Value.ContactName.IsEnabled)
            {
                MVCViewElementNodeIdentifier gridAcquisitionsNeedsContactNameSpanId = new MVCViewElementNodeIdentifier(item.Value.ContactName);
                gridAcquisitionsNeedsContactNameSpanId.Name = string.Format("spnGridAcquisitionsNeedsContactNameSpan_{0}", rowIdxGridAcquisitionsNeeds);
                // This assignment changes the shared row node, not just the span. If the method is
                // called again for the same node with another row index, the later call's Name
                // replaces the earlier one.
                item.Value.ContactName.NodeId = gridAcquisitionsNeedsContactNameSpanId;
            }
            return gridAcquisitionsNeedsContactNameSpan;
        }

        /// <summary>
        /// Initializes the Element (MVCViewBreakline) tdGridAcquisitionsNeedsColumnContact-brkbrkgridacq1.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcquisitionsNeedsColumnContactbrkgridacq1Element(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Uses the same visibility test as the name span, so this break appears only under a
            // shown name and keeps the name apart from the phone. The Id carries the
            // brkbrkgridacq1 suffix plus the row index.
            MVCViewBreakline gridAcquisitionsNeedsColumnContactbrkgridacq1 = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcquisitionsNeedsColumnContact_brkbrkgridacq1_{0}", rowIdxGridAcquisitionsNeeds),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactName != null && !Object.Equals(item.Value.ContactName, "")),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn
            };
            // A break line has no Text or ValueNode, so it needs no attribute or node-identifier
            // step.
            return gridAcquisitionsNeedsColumnContactbrkgridacq1;
        }

        /// <summary>
        /// Initializes the Element (MVCViewSpan) spnGridAcquisitionsNeedsContactPhoneSpan.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactPhoneSpanElement(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Follows the name span pattern, but reads ContactPhone. Text stays null unless the
            // row and its phone both have a value, and the span is visible when the phone is
            // non-null and not equal to "".
            MVCViewSpan gridAcquisitionsNeedsContactPhoneSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcquisitionsNeedsContactPhoneSpan_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = () => item.Value.ContactPhone,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !Object.Equals(item.Value.ContactPhone, "")),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn,
                Text = ((item.HasValue && item.Value.ContactPhone.HasValue) ? item.Value.ContactPhone : null)
            };
            // Adds data-sentencevalues only when Text is a formatted wrapper, as for the name
            // span.
            if (gridAcquisitionsNeedsContactPhoneSpan.Text is StringFormatValueWrapper)
            {
                List<object> gridAcquisitionsNeedsContactPhoneSpanValues = new List<object>();
                StringFormatValueWrapper gridAcquisitionsNeedsContactPhoneSpanValueWrapper = gridAcquisitionsNeedsContactPhoneSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> x in gridAcquisitionsNeedsContactPhoneSpanValueWrapper.Values)
                {
                    gridAcquisitionsNeedsContactPhoneSpanValues.Add(new {kp_name = string.Empty, kp_value = x.HasValue ? x.Value : string.Empty});
                }
                gridAcquisitionsNeedsContactPhoneSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridAcquisitionsNeedsContactPhoneSpanValues);
            }
            // The phone node's identifier Name repeats this span's Id, so row 0 gives
            // spnGridAcquisitionsNeedsContactPhoneSpan_0 for both.
            if (item.HasValue && item.Value.ContactPhone != null && item.Value.ContactPhone.IsEnabled)
            {
                MVCViewElementNodeIdentifier gridAcquisitionsNeedsContactPhoneSpanId = new MVCViewElementNodeIdentifier(item.Value.ContactPhone);
                gridAcquisitionsNeedsContactPhoneSpanId.Name = string.Format("spnGridAcquisitionsNeedsContactPhoneSpan_{0}", rowIdxGridAcquisitionsNeeds);
                item.Value.ContactPhone.NodeId = gridAcquisitionsNeedsContactPhoneSpanId;
            }
            return gridAcquisitionsNeedsContactPhoneSpan;
        }

        /// <summary>
        /// Initializes the Element (MVCViewBreakline) tdGridAcquisitionsNeedsColumnContact-brkbrkgridacq2.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcquisitionsNeedsColumnContactbrkgridacq2Element(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Shares the phone span's visibility test, so this break follows a shown phone and
            // separates it from the email.
            MVCViewBreakline gridAcquisitionsNeedsColumnContactbrkgridacq2 = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcquisitionsNeedsColumnContact_brkbrkgridacq2_{0}", rowIdxGridAcquisitionsNeeds),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !Object.Equals(item.Value.ContactPhone, "")),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn
            };
            return gridAcquisitionsNeedsColumnContactbrkgridacq2;
        }

        /// <summary>
        /// Initializes the Element (MVCViewSpan) spnGridAcquisitionsNeedsContactEmailSpan.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactEmailSpanElement(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // Follows the name span pattern for ContactEmail. No break line in this file uses the
            // email test, so nothing is inserted after the email.
            MVCViewSpan gridAcquisitionsNeedsContactEmailSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcquisitionsNeedsContactEmailSpan_{0}", rowIdxGridAcquisitionsNeeds),
                ValueNode = () => item.Value.ContactEmail,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactEmail != null && !Object.Equals(item.Value.ContactEmail, "")),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn,
                Text = ((item.HasValue && item.Value.ContactEmail.HasValue) ? item.Value.ContactEmail : null)
            };
            // Adds data-sentencevalues only for a formatted Text wrapper, with empty strings in
            // place of missing values.
            if (gridAcquisitionsNeedsContactEmailSpan.Text is StringFormatValueWrapper)
            {
                List<object> gridAcquisitionsNeedsContactEmailSpanValues = new List<object>();
                StringFormatValueWrapper gridAcquisitionsNeedsContactEmailSpanValueWrapper = gridAcquisitionsNeedsContactEmailSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> x in gridAcquisitionsNeedsContactEmailSpanValueWrapper.Values)
                {
                    gridAcquisitionsNeedsContactEmailSpanValues.Add(new {kp_name = string.Empty, kp_value = x.HasValue ? x.Value : string.Empty});
                }
                gridAcquisitionsNeedsContactEmailSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridAcquisitionsNeedsContactEmailSpanValues);
            }
            // A row with no value skips this block, so the email node gets no identifier from this
            // span.
            if (item.HasValue && item.Value.ContactEmail != null && item.Value.ContactEmail.IsEnabled)
            {
                MVCViewElementNodeIdentifier gridAcquisitionsNeedsContactEmailSpanId = new MVCViewElementNodeIdentifier(item.Value.ContactEmail);
                gridAcquisitionsNeedsContactEmailSpanId.Name = string.Format("spnGridAcquisitionsNeedsContactEmailSpan_{0}", rowIdxGridAcquisitionsNeeds);
                item.Value.ContactEmail.NodeId = gridAcquisitionsNeedsContactEmailSpanId;
            }
            return gridAcquisitionsNeedsContactEmailSpan;
        }

        /// <summary>
        /// Initializes the Element (MVCViewSpan) spnGridAcquisitionsNeedsContactSpan2.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcquisitionsNeedsContactSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnContactColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
        {
            // One wrapper holding "-" is shared as HelpText, Title and Text, so all three show the
            // same placeholder.
            StringValueWrapper gridAcquisitionsNeedsContactSpan2Text1 = new StringValueWrapper("-");
            // The placeholder is visible only when name, phone and email are each null or equal to
            // "", which is the exact opposite of any value span being visible. For example, a row
            // with a null name, a set phone and a null email hides this span and shows the phone
            // instead. The constructor receives a dotted identifier string where the value spans
            // pass null.
            MVCViewSpan gridAcquisitionsNeedsContactSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsContactSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcquisitionsNeedsContactSpan2_{0}", rowIdxGridAcquisitionsNeeds),
                IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ContactName == null || Object.Equals(item.Value.ContactName, "")) && (item.Value.ContactPhone == null || Object.Equals(item.Value.ContactPhone, "")) && (item.Value.ContactEmail == null || Object.Equals(item.Value.ContactEmail, ""))),
                ParentElement = gridAcquisitionsNeedsColumnContactColumn,
                HelpText = gridAcquisitionsNeedsContactSpan2Text1,
                Title = gridAcquisitionsNeedsContactSpan2Text1,
                Text = gridAcquisitionsNeedsContactSpan2Text1
            };
            // Whether this branch runs depends on whether the StringValueWrapper holding "-" is a
            // StringFormatValueWrapper.
            if (gridAcquisitionsNeedsContactSpan2.Text is StringFormatValueWrapper)
            {
                List<object> gridAcquisitionsNeedsContactSpan2Values = new List<object>();
                StringFormatValueWrapper gridAcquisitionsNeedsContactSpan2ValueWrapper = gridAcquisitionsNeedsContactSpan2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> x in gridAcquisitionsNeedsContactSpan2ValueWrapper.Values)
                {
                    gridAcquisitionsNeedsContactSpan2Values.Add(new {kp_name = string.Empty, kp_value = x.HasValue ? x.Value : string.Empty});
                }
                gridAcquisitionsNeedsContactSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gridAcquisitionsNeedsContactSpan2Values);
            }
            // Unlike the value spans, the placeholder is bound to no field node, so no NodeId is
            // set before it is returned.
            return gridAcquisitionsNeedsContactSpan2;
        }
    }
}
