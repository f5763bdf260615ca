/*
 * Builds the per-row view elements for the issue-date, end-date and fine-value cells of a
 * non-compliances grid on the contract detail view. Each method receives the parent column
 * element, the row's value node and the row index. The index is appended to every Id and Name, so
 * rows never share identifiers. The issue-date and fine-value cells each get a pair of elements
 * with opposite IsVisible delegates: a "-" span when the value is missing, and a disabled date box
 * or a div of child elements when it is present.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.CommonBusiness;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Generated base class for controller <see cref="ContractDetailViewController"/>.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {
        /// <summary>
        /// Builds the placeholder span for a row whose IssueDate has no value; for row 3 the Id
        /// becomes "spnNonCompliancesGridActDateEmptySpan_3". The IsVisible delegate runs later,
        /// when it is read, so it reads item.Value at that time rather than now.
        /// </summary>
        public virtual MVCViewSpan InitializeNonCompliancesGridActDateEmptySpanElement(MVCViewElement nonCompliancesGridActDateColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            // One wrapper is shared by HelpText, Title and Text, so the tooltip, help text and
            // visible text all show the same dash.
            var proc_ContractDetailView_txtK_9 = new StringValueWrapper("-");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.ContractDetailView.spnNonCompliancesGridActDateEmptySpan@") {
                    Controller = this,
                    Id = string.Format("spnNonCompliancesGridActDateEmptySpan_{0}", rowIdxNonCompliancesGrid),
                    IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.IssueDate.HasValue),
                    ParentElement = nonCompliancesGridActDateColumnColumn,
                    HelpText = proc_ContractDetailView_txtK_9,
                    Title = proc_ContractDetailView_txtK_9,
                    Text = proc_ContractDetailView_txtK_9};
            // This runs only when Text is a StringFormatValueWrapper. In that case each format
            // value becomes an object with an empty key, and a missing value becomes an empty
            // string. The list is then serialized into the data-sentencevalues HTML attribute.
            if (result.Text is StringFormatValueWrapper) {
                var values = new List<object>();
                var wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringValueWrapper in wrapper.Values) {
                    values.Add(new {
                            key = string.Empty,
                            value = (stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the read-only issue-date box. Its IsVisible is the exact negation of the
        /// placeholder span's, so each row shows only one of the two. For row 3 both Id and Name
        /// are "dtmbNonCompliancesGridActDateBox_3".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeNonCompliancesGridActDateBoxElement(MVCViewElement nonCompliancesGridActDateColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            var proc_ContractDetailView_txtK_10 = new StringValueWrapper("");
            MVCViewDateTimeBox result = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbNonCompliancesGridActDateBox@") {
                    Controller = this,
                    Id = string.Format("dtmbNonCompliancesGridActDateBox_{0}", rowIdxNonCompliancesGrid),
                    Name = string.Format("dtmbNonCompliancesGridActDateBox_{0}", rowIdxNonCompliancesGrid),
                    ValueNode = () => item.Value.IssueDate,
                    IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IssueDate.HasValue),
                    IsEnabled = false,
                    ParentElement = nonCompliancesGridActDateColumnColumn,
                    HelpText = proc_ContractDetailView_txtK_10,
                    Title = proc_ContractDetailView_txtK_10,
                    Value = item.Value.IssueDate,
                    Pattern = MVCViewDateBox.DatePattern.DateWithBullets};
            // ValidateWorkingHours is called once here with the key "item_IssueDate", and its
            // result is stored as a fixed boolean. A later change to the date does not recompute
            // it.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_IssueDate"));
            // The node identifier is attached only when the row has a value, IssueDate is non-null
            // and the node is enabled. The identifier's Name uses the "_txt_" form, for example
            // "dtmbNonCompliancesGridActDateBox_txt_3", which ties the model node to the box's
            // text input.
            if (item.HasValue && (item.Value.IssueDate != null) && (item.Value.IssueDate).IsEnabled) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IssueDate);
                nodeIdentifier.Name = string.Format("dtmbNonCompliancesGridActDateBox_txt_{0}", rowIdxNonCompliancesGrid);
                (item.Value.IssueDate).NodeId = nodeIdentifier;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the read-only end-date box in the same way as the issue-date box. This method
        /// sets no IsVisible, and no placeholder span for EndDate is built in this code.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeNonCompliancesGridEndDateBoxElement(MVCViewElement nonCompliancesGridEndDateColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            var proc_ContractDetailView_txtK_11 = new StringValueWrapper("");
            MVCViewDateTimeBox result = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbNonCompliancesGridEndDateBox@") {
                    Controller = this,
                    Id = string.Format("dtmbNonCompliancesGridEndDateBox_{0}", rowIdxNonCompliancesGrid),
                    Name = string.Format("dtmbNonCompliancesGridEndDateBox_{0}", rowIdxNonCompliancesGrid),
                    ValueNode = () => item.Value.EndDate,
                    IsEnabled = false,
                    ParentElement = nonCompliancesGridEndDateColumnColumn,
                    HelpText = proc_ContractDetailView_txtK_11,
                    Title = proc_ContractDetailView_txtK_11,
                    Value = item.Value.EndDate,
                    Pattern = MVCViewDateBox.DatePattern.DateWithBullets};
            // As with the issue date, the working-hours check is evaluated now under the key
            // "item_EndDate" and frozen into a BooleanValueWrapper.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "item_EndDate"));
            // The same guard as for the issue date applies. Without it, a null or disabled EndDate
            // node would get no identifier, and the first two checks prevent dereferencing a
            // missing row or node.
            if (item.HasValue && (item.Value.EndDate != null) && (item.Value.EndDate).IsEnabled) {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EndDate);
                nodeIdentifier.Name = string.Format("dtmbNonCompliancesGridEndDateBox_txt_{0}", rowIdxNonCompliancesGrid);
                (item.Value.EndDate).NodeId = nodeIdentifier;
            }
            return result;
        }
        
        /// <summary>
        /// Builds the dash placeholder for the fine-value cell. It is visible when FineValue has no
        /// value, the opposite of the div built by the next method.
        /// </summary>
        public virtual MVCViewSpan InitializeNonCompliancesGridFineValueEmptySpanElement(MVCViewElement nonCompliancesGridValueColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            var proc_ContractDetailView_txtK_12 = new StringValueWrapper("-");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.ContractDetailView.spnNonCompliancesGridFineValueEmptySpan@") {
                    Controller = this,
                    Id = string.Format("spnNonCompliancesGridFineValueEmptySpan_{0}", rowIdxNonCompliancesGrid),
                    IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.FineValue.HasValue),
                    ParentElement = nonCompliancesGridValueColumnColumn,
                    HelpText = proc_ContractDetailView_txtK_12,
                    Title = proc_ContractDetailView_txtK_12,
                    Text = proc_ContractDetailView_txtK_12};
            // The same sentence-values handling as in the issue-date span; it is skipped for the
            // plain dash text set above.
            if (result.Text is StringFormatValueWrapper) {
                var values = new List<object>();
                var wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringValueWrapper in wrapper.Values) {
                    values.Add(new {
                            key = string.Empty,
                            value = (stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            return result;
        }
        
        /// <summary>
        /// The div is created with a null key and an empty ChildElements collection. The collection
        /// must exist before the Add calls below. It floats left through "pull-left" and is shown
        /// only when FineValue has a value.
        /// </summary>
        public virtual MVCViewDiv InitializeNonCompliancesGridFineValueDivElement(MVCViewElement nonCompliancesGridValueColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid) {
            MVCViewDiv result = new MVCViewDiv(null) {
                    Controller = this,
                    Id = string.Format("divNonCompliancesGridFineValueDiv_{0}", rowIdxNonCompliancesGrid),
                    CssClass = "pull-left",
                    IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.FineValue.HasValue),
                    ParentElement = nonCompliancesGridValueColumnColumn,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
            // The children are built with the div, not the column, as their parent. The currency
            // box is added before the currency span, and that order sets their order in the
            // collection.
            MvcViewCurrencyBox nonCompliancesGridValueCurBoxElement1 = this.InitializeNonCompliancesGridValueCurBoxElement(result, item, rowIdxNonCompliancesGrid);
            result.ChildElements.Add(nonCompliancesGridValueCurBoxElement1);
            MVCViewSpan nonCompliancesGridCurrencySpanElement1 = this.InitializeNonCompliancesGridCurrencySpanElement(result, item, rowIdxNonCompliancesGrid);
            result.ChildElements.Add(nonCompliancesGridCurrencySpanElement1);
            return result;
        }
    }
}
