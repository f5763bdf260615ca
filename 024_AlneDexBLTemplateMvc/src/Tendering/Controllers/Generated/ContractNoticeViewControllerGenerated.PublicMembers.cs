/*
 * Builds the per-row view elements for a grid of sales contracts on a contract notice view: a
 * container holding a read-only currency box and a dash placeholder, plus a document download
 * link. Each method takes its parent element, the row's result node and the row index, and appends
 * the index to element ids so that elements in different rows stay distinct. The container method
 * calls the two value methods itself and attaches their results as its children, while the link
 * method is called on its own with the documents column as parent. Visibility is held in delegates
 * over the row node, so it is worked out when read rather than fixed at build time. Every method
 * is virtual, so a derived controller can replace any one element's setup.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents a ControllerGenerated for ContractNoticeView business line controller.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

#region Public Constants
#endregion
#region Public Members

        /// <summary>
        /// Initializes and configures \"divSalesContractValueColDiv\" element.
        /// </summary>
        /// <returns>A reference to the fully initialized \"divSalesContractValueColDiv\" element.</returns>
        public virtual MVCViewDiv InitializeSalesContractValueColDivElement(MVCViewElement contractValueColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            // The id carries the row index, so row 2 yields "divSalesContractValueColDiv_2" and
            // repeated rows never share an id.
            MVCViewDiv result = new MVCViewDiv()
            {
                Controller  = this,
                Id          = string.Format("divSalesContractValueColDiv_{0}", rowIdxContractsGrid),
                ParentElement = contractValueColColumn,
            };
            // The currency box is added before the dash span, and their visibility delegates test
            // ContractValue.HasValue in opposite ways, so at most one of the two shows for a given
            // row.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>() {
                InitializeSalesContractValueElement((MVCViewElement)result, item, rowIdxContractsGrid)
                , InitializeNoSalesContractValueElement((MVCViewElement)result, item, rowIdxContractsGrid) };
            return result;
        }

        /// <summary>
        /// Initializes and configures \"cbxSalesContractValue\" element.
        /// </summary>
        /// <returns>A reference to the fully initialized \"cbxSalesContractValue\" element.</returns>
        public virtual MvcViewCurrencyBox InitializeSalesContractValueElement(MVCViewElement parent, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            // HelpText and Title both point at this one wrapper, which holds an empty string.
            StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("");
            MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.ContractNoticeView.cbxSalesContractValue@")
            {
                Controller  = this,
                Id          = string.Format("cbxSalesContractValue_{0}", rowIdxContractsGrid),
                Name        = string.Format("cbxSalesContractValue_{0}", rowIdxContractsGrid),
                ValueNode   = () => { return item.Value.ContractValue; },
                CssClass    = "AlignRight",
                IsVisible   = new DelegateValueWrapper<bool?>(() => { return item.Value.ContractValue.HasValue; }),
                IsEnabled   = false,
                ParentElement = parent,
                HelpText    = _emptyStringValueWrapper,
                Title       = _emptyStringValueWrapper,
            };
            // Value is set from the same node that ValueNode returns, so the box starts with the
            // row's stored contract value.
            result.Value = item.Value.ContractValue;
            // The minimum is copied only when the node exists, its MinValue wrapper exists and
            // that wrapper actually holds a value; otherwise the box keeps its own default.
            if (item.Value.ContractValue != null &&
                item.Value.ContractValue.MinValue != null &&
                item.Value.ContractValue.MinValue.HasValue) {
                result.MinValue = item.Value.ContractValue.MinValue;
            }
            // The maximum follows the same three checks as the minimum.
            if (item.Value.ContractValue != null &&
                item.Value.ContractValue.MaxValue != null &&
                item.Value.ContractValue.MaxValue.HasValue) {
                result.MaxValue = item.Value.ContractValue.MaxValue;
            }
            // The number of decimal digits and the currency code come from the row, and fixed
            // decimal digits is forced on, so the value is always shown with that row's full count
            // of decimals.
            result.DecimalDigits = item.Value.TotalDecimalPlaces;
			result.CurrencyCode = item.Value.SalesContractCurrency;
            result.FixedDecimalDigits = new BooleanValueWrapper(true);
            // Only when the row has a value and its contract value node is enabled does the node
            // get an identifier. The identifier's name equals the box's Name, so row 3 links the
            // node to "cbxSalesContractValue_3".
            if (item.HasValue &&
                item.Value.ContractValue != null &&
                item.Value.ContractValue.IsEnabled)
            {
                MVCViewElementNodeIdentifier _textBoxId = new MVCViewElementNodeIdentifier(item.Value.ContractValue);
                _textBoxId.Name = string.Format("cbxSalesContractValue_{0}", rowIdxContractsGrid);
                item.Value.ContractValue.NodeId = _textBoxId;
            }
            return result;
        }

        /// <summary>
        /// Initializes and configures \"spnNoSalesContractValue\" element (whose type is: &quot;Text&quot;).
        /// </summary>
        /// <returns>A reference to the fully initialized \"spnNoSalesContractValue\" element.</returns>
        public virtual MVCViewSpan InitializeNoSalesContractValueElement(MVCViewElement parent, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller  = this,
                Id          = string.Format("spnNoSalesContractValue_{0}", rowIdxContractsGrid),
                IsVisible   = new DelegateValueWrapper<bool?>(() => { return !item.Value.ContractValue.HasValue; }),
                ParentElement = parent,
            };
            // The span's text is a single dash, shown in place of the currency box when the row
            // has no contract value.
            result.Text = new StringValueWrapper("-");
            // This block runs only when Text is a format wrapper. It turns each placeholder into a
            // pair with an empty key K and the placeholder's value V, or an empty string when the
            // placeholder holds nothing.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> _placeholderValues = new List<object>();
                StringFormatValueWrapper _stringFormatTextValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> placeholderValue in _stringFormatTextValue.Values)
                {
                    _placeholderValues.Add(new
                    {
                        K = String.Empty,
                        V = placeholderValue.HasValue ? placeholderValue.Value : String.Empty
                    });
                }
                // The pairs are serialized as JSON into the data-sentencevalues HTML attribute,
                // which keeps the placeholder values with the rendered span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_placeholderValues);
            }
            return result;
        }

        /// <summary>
        /// Initializes and configures \"lnkDocumentDownloadLink\" element.
        /// </summary>
        /// <returns>A reference to the fully initialized \"lnkDocumentDownloadLink\" element.</returns>
        public virtual MVCViewLink InitializeDocumentDownloadLinkElement(MVCViewElement documentsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            // Despite its name, this wrapper holds "Download", and the same instance serves as
            // HelpText, Title and Text, so all three show that word.
            StringValueWrapper _emptyStringValueWrapper = new StringValueWrapper("Download");
            // The link is visible only when the row has a DocumentId greater than zero. A missing,
            // zero or negative id hides it.
            MVCViewLink result = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDocumentDownloadLink@")
            {
                Controller  = this,
                Id          = string.Format("lnkDocumentDownloadLink_{0}", rowIdxContractsGrid),
                CssClass    = "VortalBlueButton FontSize12 AlignLeft",
                IsVisible   = new DelegateValueWrapper<bool?>(() => { return item.Value.DocumentId.HasValue && item.Value.DocumentId.Value > 0; }),
                ParentElement = documentsColColumn,
                HelpText    = _emptyStringValueWrapper,
                Title       = _emptyStringValueWrapper,
                Text        = _emptyStringValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    // The delegate returns false in every case, so the link never opens in a new
                    // window.
                    return false;
                }),
            };
            // Builds the same K/V placeholder list as the span above, but only if the link's Text
            // is a format wrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> _placeholderValues = new List<object>();
                StringFormatValueWrapper _stringFormatTextValue = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> placeholderValue in _stringFormatTextValue.Values)
                {
                    _placeholderValues.Add(new
                    {
                        K = String.Empty,
                        V = placeholderValue.HasValue ? placeholderValue.Value : String.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_placeholderValues);
            }
            // A click makes an AJAX GET to the DownloadContractDocument action of
            // ContractNoticeView in this area and blocks the form while the call runs. The row's
            // DocumentId is passed as the docId argument.
            result.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ContractNoticeView", ActionName = "DownloadContractDocument", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {Name = "docId", Value = item.Value.DocumentId} }) } );
            // The finished link is passed to the base controller's service action configuration
            // with the key "ContractNoticeView.DownloadContractDocument", which names the same
            // action as the click trigger.
            GetServiceActionConfiguration(new string[] {"ContractNoticeView.DownloadContractDocument"}, result );
            return result;
        }
#endregion
    }
}
