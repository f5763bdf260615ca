/*
 * Builds the per-row view elements for a contract invoice grid: a span with the authorization
 * code, a fallback span showing a dash, two read-only date-time boxes and a read-only currency
 * box. Each factory takes the column element as parent, the row's value node and the row index.
 * The row index is appended to every element id, so rows do not share ids. When a bound model node
 * is enabled, it is given a named identifier that ties the node back to the element built for that
 * row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using CL = Fenlalio.CommonLibrary.Common;
using UT = Fenlalio.CommonLibrary.Common.Utils;
using MVC = AlneDex.Mvc.Community;
using MC = Fenlalio.CommonLibrary.MvcLib;
using Controls = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AM = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Attr = Fenlalio.CommonLibrary.MvcLib.Attributes;
using Helpers = Fenlalio.CommonLibrary.Helpers;
using C = AlneDex.Mvc.Community.Tendering.Controllers;
using D = AlneDex.Mvc.Community.Tendering.Models;
using Interfaces = Fenlalio.CommonLibrary.Services.Contracts;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using ViewModels = AlneDex.CommonBusiness.Mvc.ViewModels;
using Views = Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<D.ContractDetailViewModel>
    {
        // Initalize the AuthorizationCodeSpanElement.ViewElement
        /// <summary>
        /// Initalize and return AuthorizationCodeSpanElement an instance of @MVCViewSpan
        /// </summary>
        /// <returns>An instance of the @MVCViewSpan class</returns>
        /// <param name="authorizationCodeColColumn">Fixed parameter for the column where component will be rendered</param>
        /// <param name="item">Per-row iterator, model</param>
        /// <param name="rowIdxContractInvoiceGrid">Per-row iterator counter, model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAuthorizationCodeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement authorizationCodeColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNode item, Int32 rowIdxContractInvoiceGrid)
        {
            // The id gets the row index, so row 3 yields "spnAuthorizationCodeSpan_3". Visibility
            // is given as a lambda over the row's node, not as a value computed here. The lambda
            // casts the node to ValueNodeBase<string, INode> to read HasValue. The span is shown
            // only while the authorization code has a value, which is the opposite of the dash
            // span built below.
            MVCViewSpan ret = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnAuthorizationCodeSpan_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.AuthorizationCode, IsVisible = new DelegateValueWrapper<Boolean?>(()=>((ValueNodeBase<System.String, INode>)item.Value.AuthorizationCode).HasValue), ParentElement = authorizationCodeColColumn };
            // The code node becomes the text only when both the row and its authorization code
            // have values; otherwise the text is null and no branch below changes it.
            ret.Text = item.HasValue  && item.Value.AuthorizationCode.HasValue ? item.Value.AuthorizationCode : null;
            // This branch runs only when the text is a format wrapper. Each of its parts becomes
            // an entry with an empty key, and a part without a value contributes an empty string.
            // For parts "A" and one without a value, the list holds two entries with values "A"
            // and "". The list is then serialized into the data-sentencevalues attribute.
            if (ret.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var strValues = new List<Object>();
                var wrapper = ret.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in wrapper.Values) (strValues).Add(new { key = string.Empty, value = value.HasValue ? value.Value : String.Empty });
                ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(strValues);
            }

            // Object to Named Object identifier
            if (item.HasValue && item.Value.AuthorizationCode != null && item.Value.AuthorizationCode.IsEnabled)
            {
                // This runs only for an existing row with a non-null, enabled code node. The
                // identifier's name equals the span's id, e.g. "spnAuthorizationCodeSpan_3", so
                // the node and the span share one name.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.AuthorizationCode);
                nodeId.Name = string.Format("spnAuthorizationCodeSpan_{0}", rowIdxContractInvoiceGrid);
                item.Value.AuthorizationCode.NodeId = nodeId;
            }
            return ret;
        }
        // Initalize the AuthorizationCodeEmptyElement.ViewElement
        /// <summary>
        /// Initalize and return AuthorizationCodeEmptyElement an instance of @MVCViewSpan
        /// </summary>
        /// <returns>An instance of the @MVCViewSpan class</returns>
        /// <param name="authorizationCodeColColumn">Fixed parameter for the column where component will be rendered</param>
        /// <param name="item">Per-row iterator, model</param>
        /// <param name="rowIdxContractInvoiceGrid">Per-row iterator counter, model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAuthorizationCodeEmptyElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement authorizationCodeColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNode item, Int32 rowIdxContractInvoiceGrid)
        {
            // The fallback span has no ValueNode. Its visibility negates the same HasValue check
            // as the code span, so for any row it shows in exactly the cases the code span hides.
            // Its id follows the same row-index pattern, e.g. "spnAuthorizationCodeEmpty_3".
            MVCViewSpan ret = new MVCViewSpan(null) { Controller = this, Id = string.Format("spnAuthorizationCodeEmpty_{0}", rowIdxContractInvoiceGrid), IsVisible = new DelegateValueWrapper<Boolean?>(()=>!((ValueNodeBase<System.String, INode>)item.Value.AuthorizationCode).HasValue), ParentElement = authorizationCodeColColumn };
            // The text is a fixed dash, whatever the row contains.
            ret.Text = new StringValueWrapper("-");
            if (ret.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var strValues = new List<Object>();
                var wrapper = ret.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in wrapper.Values) (strValues).Add(new { key = string.Empty, value = value.HasValue ? value.Value : String.Empty });
                ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(strValues);
            }
            return ret;
        }
        // Initalize the IssueDateBoxElement.ViewElement
        /// <summary>
        /// Initalize and return IssueDateBoxElement an instance of @MVCViewDateTimeBox
        /// </summary>
        /// <returns>An instance of the @MVCViewDateTimeBox class</returns>
        /// <param name="issueDateColColumn">Fixed parameter for the column where component will be rendered</param>
        /// <param name="item">Per-row iterator, model</param>
        /// <param name="rowIdxContractInvoiceGrid">Per-row iterator counter, model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeIssueDateBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement issueDateColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNode item, Int32 rowIdxContractInvoiceGrid)
        {
            // One empty-string wrapper is shared by HelpText and Title, so both render blank.
            var nullValueHelper = new StringValueWrapper("");
            Controls.MVCViewDateTimeBox typed;
            // Id and Name both take the row index, e.g. "dtmbIssueDateBox_2" for row 2. IsEnabled
            // is false, so the box only displays the row's IssueDate. The pattern shows date,
            // month, year, hours, minutes and seconds.
            MVCViewDateTimeBox __ret = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbIssueDateBox@") { Controller = this, Id = string.Format("dtmbIssueDateBox_{0}", rowIdxContractInvoiceGrid), Name = string.Format("dtmbIssueDateBox_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.IssueDate, IsEnabled = false, ParentElement = issueDateColColumn, HelpText = nullValueHelper, Title = nullValueHelper, Value = item.Value.IssueDate, Pattern = Controls.MVCViewDateBox.DatePattern.DateMonthYearHourMinuteSeconds };
            typed = (__ret);
            // typed and __ret refer to the same box. ValidateWorkingHours is called once here with
            // the box and the key "item_IssueDate". Its result is stored as a fixed boolean
            // wrapper, so it is not recomputed when the node later changes.
            typed.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(typed, "item_IssueDate"));
            // Object to Named Object identifier
            if (item.HasValue && item.Value.IssueDate != null && item.Value.IssueDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.IssueDate);
                // The node's name adds "_txt_" before the row index, e.g.
                // "dtmbIssueDateBox_txt_2". This differs from the box's own id
                // "dtmbIssueDateBox_2", unlike the span and currency box, whose node names match
                // their ids.
                nodeId.Name = string.Format("dtmbIssueDateBox_txt_{0}", rowIdxContractInvoiceGrid);
                item.Value.IssueDate.NodeId = nodeId;
            }

            return __ret;
        }
        // Initalize the ReceptionDateBoxElement.ViewElement
        /// <summary>
        /// Initalize and return ReceptionDateBoxElement an instance of @MVCViewDateTimeBox
        /// </summary>
        /// <returns>An instance of the @MVCViewDateTimeBox class</returns>
        /// <param name="receptionDateColColumn">Fixed parameter for the column where component will be rendered</param>
        /// <param name="item">Per-row iterator, model</param>
        /// <param name="rowIdxContractInvoiceGrid">Per-row iterator counter, model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeReceptionDateBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement receptionDateColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNode item, Int32 rowIdxContractInvoiceGrid)
        {
            var nullValueHelper = new StringValueWrapper("");
            Controls.MVCViewDateTimeBox typed;
            // This mirrors the issue-date box, but it binds both ValueNode and Value to the row's
            // OriginalReceptionDate while using "ReceptionDate" in the element id and name.
            MVCViewDateTimeBox __ret = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbReceptionDateBox@") { Controller = this, Id = string.Format("dtmbReceptionDateBox_{0}", rowIdxContractInvoiceGrid), Name = string.Format("dtmbReceptionDateBox_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.OriginalReceptionDate, IsEnabled = false, ParentElement = receptionDateColColumn, HelpText = nullValueHelper, Title = nullValueHelper, Value = item.Value.OriginalReceptionDate, Pattern = Controls.MVCViewDateBox.DatePattern.DateMonthYearHourMinuteSeconds };
            typed = (__ret);
            // The key passed here is "item_OriginalReceptionDate", which names the model node, not
            // the element.
            typed.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(typed, "item_OriginalReceptionDate"));
            // Object to Named Object identifier
            if (item.HasValue && item.Value.OriginalReceptionDate != null && item.Value.OriginalReceptionDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.OriginalReceptionDate);
                // The node name again has the "_txt_" infix, e.g. "dtmbReceptionDateBox_txt_0" for
                // row 0. Changing one of the two date boxes' formats without the other would make
                // their naming inconsistent.
                nodeId.Name = string.Format("dtmbReceptionDateBox_txt_{0}", rowIdxContractInvoiceGrid);
                item.Value.OriginalReceptionDate.NodeId = nodeId;
            }

            return __ret;
        }
        // Initalize the ExpectedTotalValueBox2Element.ViewElement
        /// <summary>
        /// Initalize and return ExpectedTotalValueBox2Element an instance of @MvcViewCurrencyBox
        /// </summary>
        /// <returns>An instance of the @MvcViewCurrencyBox class</returns>
        /// <param name="expectedTotalValueColColumn">Fixed parameter for the column where component will be rendered</param>
        /// <param name="item">Per-row iterator, model</param>
        /// <param name="rowIdxContractInvoiceGrid">Per-row iterator counter, model</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeExpectedTotalValueBox2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expectedTotalValueColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceModelValueNode item, Int32 rowIdxContractInvoiceGrid)
        {
            var nullValueHelper = new StringValueWrapper("");
            Controls.MvcViewCurrencyBox typed;
            // The box is disabled and is visible only while ExpectedTotalValue has a value; its
            // test casts to ValueNodeBase<decimal?, INode>. The value is assigned without a null
            // check. MinValue and MaxValue are copied only when the node exists and that bound has
            // a value, so a missing bound leaves the box's own default in place. The currency code
            // comes from the row's ContractCurrencyCode, not from the value node.
            MvcViewCurrencyBox __ret = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxExpectedTotalValueBox2@") { Controller = this, Id = string.Format("cbxExpectedTotalValueBox2_{0}", rowIdxContractInvoiceGrid), Name = string.Format("cbxExpectedTotalValueBox2_{0}", rowIdxContractInvoiceGrid), ValueNode = () => item.Value.ExpectedTotalValue, IsVisible = new DelegateValueWrapper<Boolean?>(()=>((ValueNodeBase<System.Decimal?, INode>)item.Value.ExpectedTotalValue).HasValue), IsEnabled = false, ParentElement = expectedTotalValueColColumn, HelpText = nullValueHelper, Title = nullValueHelper }; typed = (__ret); typed.Value = item.Value.ExpectedTotalValue; if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue) typed.MinValue = item.Value.ExpectedTotalValue.MinValue; if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue) typed.MaxValue = item.Value.ExpectedTotalValue.MaxValue; typed.CurrencyCode = item.Value.ContractCurrencyCode; 
            // Object to Named Object identifier
            if (item.HasValue && item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
                // Unlike the date boxes, the node name here equals the element id, e.g.
                // "cbxExpectedTotalValueBox2_4" for row 4, with no "_txt_" infix.
                nodeId.Name = string.Format("cbxExpectedTotalValueBox2_{0}", rowIdxContractInvoiceGrid);
                item.Value.ExpectedTotalValue.NodeId = nodeId;
            }

            return __ret;
        }
    }
}
