/*
 * Builds the per-row view elements of a contracts grid on an opportunity detail page: a read-only
 * currency box or a dash for the contract value, a download link or a dash for the contract
 * document, and links for viewing detail and buyer evaluations. Each method takes the parent
 * column element, the row's value node and the row index, and appends the index to element ids so
 * they stay distinct across rows. The value and document elements come in pairs whose visibility
 * delegates are exact negations of each other, so for a given row one element of each pair is
 * shown. Visibility is read through delegates over item, so it reflects the node when the delegate
 * is invoked, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Creates a disabled currency box bound to the row's ContractValue node. Decimal places
        /// and currency code come from the model's current notice rather than from the row. When
        /// the row has a value and its ContractValue node is enabled, the node is given an
        /// identifier named like the box, so the node can be matched back to this element.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MvcViewCurrencyBox InitializeSalesContractValueElement ( MVCViewElement parent, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            StringValueWrapper stringValueWrapper0;
            var currencyBox = new MvcViewCurrencyBox ("Community.Tendering.OpportunityDetail.cbxSalesContractValue@");
            currencyBox.Controller = this;
            // Id and Name get the same row-specific string, e.g. row 3 gives
            // "cbxSalesContractValue_3".
            currencyBox.Id = String.Format ("cbxSalesContractValue_{0}", rowIdxContractsGrid);
            currencyBox.Name = String.Format ("cbxSalesContractValue_{0}", rowIdxContractsGrid);
            currencyBox.ValueNode = () => item.Value.ContractValue;
            currencyBox.CssClass = "AlignRight";
            // Shown only while ContractValue has a value; the span from
            // InitializeNoSalesContractValueElement uses the negated condition.
            currencyBox.IsVisible = new DelegateValueWrapper<bool?> ( () => item.Value.ContractValue.HasValue );
            currencyBox.IsEnabled = false;
            currencyBox.ParentElement = parent;
            // HelpText and Title share one wrapper instance, both holding an empty string.
            currencyBox.HelpText = (stringValueWrapper0 = new StringValueWrapper (""));
            currencyBox.Title = stringValueWrapper0;
            currencyBox.Value = item.Value.ContractValue;
            // The checks short-circuit left to right, so MinValue is read only on a non-null node;
            // when no bound is present the box keeps whatever bound it already had, and the same
            // holds for MaxValue below.
            if ( item.Value.ContractValue != null && item.Value.ContractValue.MinValue != null && item.Value.ContractValue.MinValue.HasValue ) currencyBox.MinValue = item.Value.ContractValue.MinValue;
            if ( item.Value.ContractValue != null && item.Value.ContractValue.MaxValue != null && item.Value.ContractValue.MaxValue.HasValue ) currencyBox.MaxValue = item.Value.ContractValue.MaxValue;
            // Because precision and currency come from Model.CurrentNotice, every row in the grid
            // shows the same number of decimals and the same currency.
            currencyBox.DecimalDigits = Model.CurrentNotice.Value.TotalDecimalPlaces;
            currencyBox.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode;
            currencyBox.FixedDecimalDigits = new BooleanValueWrapper ( true );
            // Object.ReferenceEquals tests for null without going through any equality operator
            // the node type may define.
            if ( item.HasValue && !Object.ReferenceEquals ( null, item.Value.ContractValue ) && item.Value.ContractValue.IsEnabled )
            {
                var id = new MVCViewElementNodeIdentifier ( item.Value.ContractValue );
                // The identifier name matches the box id, e.g. "cbxSalesContractValue_3" for row
                // 3.
                id.Name = String.Format ("cbxSalesContractValue_{0}", rowIdxContractsGrid);
                item.Value.ContractValue.NodeId = id;
            }
            return currencyBox;
        }

        /// <summary>
        /// Creates the dash placeholder shown in place of the currency box when ContractValue has
        /// no value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MVCViewSpan InitializeNoSalesContractValueElement ( MVCViewElement parent, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            var span1 = new MVCViewSpan(null) {
            	Controller = this,
	            Id = String.Format("spnNoSalesContractValue_{0}", rowIdxContractsGrid),
	            IsVisible = new DelegateValueWrapper<bool?> ( () => !item.Value.ContractValue.HasValue ),
	            ParentElement = parent,
            };
            span1.Text = new StringValueWrapper("-");
            // The text here is a plain StringValueWrapper, so this branch does not run; it applies
            // only to a StringFormatValueWrapper, serializing each format value, or an empty
            // string where absent, into a data-sentencevalues attribute.
            if (span1.Text is StringFormatValueWrapper) { var values = new List<object> (); var wrapper = span1.Text as StringFormatValueWrapper; foreach (var f in wrapper.Values) values.Add(new { ResName = String.Empty, Value = f.HasValue ? f.Value : String.Empty }); span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
            return span1;
        }

        /// <summary>
        /// Creates the download link for the row's contract document. A click sends an Ajax GET to
        /// DownloadContractDocument with the document id as docId and blocks the form while the
        /// request runs.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MVCViewLink InitializeDocumentDownloadLinkElement ( MVCViewElement documentsColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            var link2 = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkDocumentDownloadLink@") {
            	Controller = this,
	            Id = String.Format("lnkDocumentDownloadLink_{0}", rowIdxContractsGrid),
	            CssClass = "FenlalioBlueButton FontSize12 AlignLeft",
	            IsVisible = new DelegateValueWrapper<bool?> ( () => ( item.Value.DocumentId.HasValue && item.Value.DocumentId.Value.Value > 0 ) ),
	            ParentElement = documentsColColumn,
	            HelpText = new StringValueWrapper("Download"),
	            Title = new StringValueWrapper("Download"),
	            Text = new StringValueWrapper("Download"),
	            OpenInNewWindow = new DelegateValueWrapper<bool> ( () => false ),
            };
            if (link2.Text is StringFormatValueWrapper) { var values = new List<object> (); var wrapper = link2.Text as StringFormatValueWrapper; foreach (var f in wrapper.Values) values.Add(new { ResName = String.Empty, Value = f.HasValue ? f.Value : String.Empty }); link2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
            link2.OnClick.Add(new MVCViewElementCallActionTrigger {
            	AreaName = AREA_NAME,
	            ControllerName = "OpportunityDetail",
	            ActionName = "DownloadContractDocument",
	            UseAjax = true,
	            BlockForm = true,
	            Method = HttpVerbs.Get,
	            Arguments = new MVCViewArgumentCollection ( new MVCViewArgument[] {
            		new MVCViewArgument {
            			// Unlike the visibility delegate, this argument value is read once, when
            			// the trigger is built.
            			Name = "docId",
	            		Value = item.Value.DocumentId,
            		},
            	} ),
            });
            // Hands the link to the base class together with the service action key, which names
            // the same controller and action as the click trigger above.
            base.GetServiceActionConfiguration ( new String[] { "OpportunityDetail.DownloadContractDocument" }, link2 );
            return link2;
        }

        /// <summary>
        /// Creates the dash placeholder for a row without a usable document. Its visibility
        /// condition is the negation of the download link's condition, so a missing id or one that
        /// is not positive shows the dash.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MVCViewSpan InitializeNoSalesContractDocElement ( MVCViewElement documentsColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            var span3 = new MVCViewSpan(null) {
            	Controller = this,
	            Id = String.Format("spnNoSalesContractDoc_{0}", rowIdxContractsGrid),
	            IsVisible = new DelegateValueWrapper<bool?> ( () => !item.Value.DocumentId.HasValue || !(item.Value.DocumentId.Value.Value > 0) ),
	            ParentElement = documentsColColumn,
            };
            span3.Text = new StringValueWrapper("-");
            if (span3.Text is StringFormatValueWrapper) { var values = new List<object> (); var wrapper = span3.Text as StringFormatValueWrapper; foreach (var f in wrapper.Values) values.Add(new { ResName = String.Empty, Value = f.HasValue ? f.Value : String.Empty }); span3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
            return span3;
        }

        /// <summary>
        /// Creates the "View detail" link for the row, using one wrapper instance for its help
        /// text, title and text. Unlike the download link, this method sets no visibility delegate
        /// and no click trigger.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MVCViewLink InitializeSalesContractViewLinkElement ( MVCViewElement detailsColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            var stringValueWrapper0 = new StringValueWrapper("View detail");
            var link5 = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkSalesContractViewLink@") {
            	Controller = this,
	            Id = String.Format("lnkSalesContractViewLink_{0}", rowIdxContractsGrid),
	            CssClass = "FenlalioBlueButton FontSize12 AlignLeft",
	            ParentElement = detailsColColumn,
	            HelpText = stringValueWrapper0,
	            Title = stringValueWrapper0,
	            Text = stringValueWrapper0,
	            OpenInNewWindow = new DelegateValueWrapper<bool> ( () => false ),
            };
            // The text is a plain StringValueWrapper, so no data-sentencevalues attribute is added
            // here.
            if (link5.Text is StringFormatValueWrapper) { var values = new List<object> (); var wrapper = link5.Text as StringFormatValueWrapper; foreach (var f in wrapper.Values) values.Add(new { ResName = String.Empty, Value = f.HasValue ? f.Value : String.Empty }); link5.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
            return link5;
        }

        /// <summary>
        /// Creates the "Buyer Evaluation" link for the row in the same way as the view-detail link,
        /// with one shared wrapper for help text, title and text, plus an extra PaddingRight5
        /// class. No visibility delegate or click trigger is set in this method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "Flaggy", "2.0" )]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute ( )]
        public virtual MVCViewLink InitializeViewBuyerEvaluationsLinkElement ( MVCViewElement viewBuyerEvaluationsColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid )
        {
            var stringValueWrapper0 = new StringValueWrapper("Buyer Evaluation");
            var link6 = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkViewBuyerEvaluationsLink@") {
            	Controller = this,
	            Id = String.Format("lnkViewBuyerEvaluationsLink_{0}", rowIdxContractsGrid),
	            CssClass = "FenlalioBlueButton FontSize12 AlignLeft PaddingRight5",
	            ParentElement = viewBuyerEvaluationsColColumn,
	            HelpText = stringValueWrapper0,
	            Title = stringValueWrapper0,
	            Text = stringValueWrapper0,
	            OpenInNewWindow = new DelegateValueWrapper<bool> ( () => false ),
            };
            // As with the other links, plain text means this branch is skipped and no
            // data-sentencevalues attribute is written.
            if (link6.Text is StringFormatValueWrapper) { var values = new List<object> (); var wrapper = link6.Text as StringFormatValueWrapper; foreach (var f in wrapper.Values) values.Add(new { ResName = String.Empty, Value = f.HasValue ? f.Value : String.Empty }); link6.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); }
            return link6;
        }
    }
}
