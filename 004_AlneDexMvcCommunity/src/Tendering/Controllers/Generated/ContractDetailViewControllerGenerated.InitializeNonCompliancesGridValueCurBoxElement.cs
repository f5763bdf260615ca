/*
 * Builds the per-row view elements of a contract's non-compliances grid from one company-feedback
 * result item, plus a single breakline element for a row cell. The four grid methods each take the
 * parent column element, the row item and the row index, and return a new element whose Id carries
 * that index so ids stay unique across rows: a read-only currency box for the fine, a span with
 * the fine's currency code, a state span and a detail link that opens a review dialog. The box and
 * state methods also write a node identifier back onto the model value when that value is enabled,
 * tying the model node to the element's name. The breakline method instead fills a field once and
 * reuses it on later calls.
 */
using AlneDex.Mvc.Community.Tendering.Models;

#region Mvc view usings
using AlneDex.Mvc.Community.Directory.Models;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
        // MvcViewCurrencyBox cbxNonCompliancesGridValueCurBox
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeNonCompliancesGridValueCurBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid)
        {
            // One empty wrapper is shared as both HelpText and Title, so the box gets empty help
            // and title text.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxNonCompliancesGridValueCurBox =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxNonCompliancesGridValueCurBox@");

            cbxNonCompliancesGridValueCurBox.Controller = this;
            // Id and Name get the same row-suffixed string; row 3, for example, gives
            // "cbxNonCompliancesGridValueCurBox_3", and the node identifier set below reuses that
            // exact string.
            cbxNonCompliancesGridValueCurBox.Id = string.Format("cbxNonCompliancesGridValueCurBox_{0}", rowIdxNonCompliancesGrid);
            cbxNonCompliancesGridValueCurBox.Name = string.Format("cbxNonCompliancesGridValueCurBox_{0}", rowIdxNonCompliancesGrid);
            // ValueNode is a delegate that re-reads item.Value.FineValue each time it is called,
            // while Value below is assigned the wrapper as it is now.
            cbxNonCompliancesGridValueCurBox.ValueNode = () => item.Value.FineValue;
            // The box is always disabled, so the fine is shown read-only in the grid.
            cbxNonCompliancesGridValueCurBox.IsEnabled = false;
            cbxNonCompliancesGridValueCurBox.ParentElement = parent;
            cbxNonCompliancesGridValueCurBox.HelpText = helpText;
            cbxNonCompliancesGridValueCurBox.Title = helpText;
            // set attributes:
            cbxNonCompliancesGridValueCurBox.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 0px;");
            cbxNonCompliancesGridValueCurBox.Value = item.Value.FineValue;
            // A minimum is copied only when the fine exists and carries one; otherwise MinValue is
            // not assigned here, and the same rule applies to the maximum below.
            if (item.Value.FineValue != null && item.Value.FineValue.MinValue != null && item.Value.FineValue.MinValue.HasValue)
            {
                cbxNonCompliancesGridValueCurBox.MinValue = item.Value.FineValue.MinValue;
            }
            if (item.Value.FineValue != null && item.Value.FineValue.MaxValue != null && item.Value.FineValue.MaxValue.HasValue)
            {
                cbxNonCompliancesGridValueCurBox.MaxValue = item.Value.FineValue.MaxValue;
            }
            // The decimal count comes from the contract, not the row, so every row shows the
            // contract's TotalDecimalPlaces; this needs Model.ContractDetail to be loaded before
            // any row is built.
            cbxNonCompliancesGridValueCurBox.DecimalDigits = Model.ContractDetail.Value.TotalDecimalPlaces;
            cbxNonCompliancesGridValueCurBox.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // The node identifier is bound only when the row item has a value and the fine is
            // enabled; in every other case NodeId on the model value is left untouched.
            if (item.HasValue && item.Value.FineValue != null && item.Value.FineValue.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId =
                  new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FineValue);
                nodeId.Name = string.Format("cbxNonCompliancesGridValueCurBox_{0}", rowIdxNonCompliancesGrid);
                item.Value.FineValue.NodeId = nodeId;
            }
            return cbxNonCompliancesGridValueCurBox;
        }

        // MvcViewCurrency currecy span
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNonCompliancesGridCurrencySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid)
        {
            // The " {0}" format puts a leading space before the currency code, and the
            // "white-space: pre" style set below stops HTML from collapsing that space; help text
            // and Text are separate wrapper instances built from the same format and value.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new[] { item.Value.FineCurrencyCode })
            };
            // The element key ends in "@" with no row suffix; only Id carries the row index.
            var nonCompliancesCurrecySpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnNonCompliancesGridCurrencySpan@")
            {
                Controller = this,
                Id = string.Format("spnNonCompliancesGridCurrencySpan_{0}", rowIdxNonCompliancesGrid),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.FineCurrencyCode.HasValue),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper { 
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" {0}"), 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new [] { item.Value.FineCurrencyCode })
                }
            };
            if (nonCompliancesCurrecySpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Unlike the state span and link, the single sentence value is built directly from
                // FineCurrencyCode instead of looping over format.Values, with an empty key and an
                // empty string when no code is present.
                var sentenceValues = new System.Collections.Generic.List<object>()
                {
                   new { Key = string.Empty, Value = item.Value.FineCurrencyCode.HasValue ? item.Value.FineCurrencyCode.Value.ToString() : string.Empty}
                };
                nonCompliancesCurrecySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            nonCompliancesCurrecySpan.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("white-space: pre;");

            return nonCompliancesCurrecySpan;
        }

        // MvcViewText status span
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNonCompliancesGridStateSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nonCompliancesGridStateColumnColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid)
        {
            // AddIfNew registers the state screen code once, so building many rows does not add
            // duplicates.
            base.IncludedScreenCodes.AddIfNew("Community.Directory.CompanyFeedbackState");
            // The element key is the screen-code prefix joined with the row's state value, so the
            // key differs from row to row with the state.
            var nonCompliancesGridStateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Directory.CompanyFeedbackState." + item.Value.State)
            {
                Controller = this,
                Id = string.Format("spnNonCompliancesGridStateSpan_{0}", rowIdxNonCompliancesGrid),
                ValueNode = () => item.Value.State,
                ParentElement = nonCompliancesGridStateColumnColumn
            };
            // Text is the State wrapper only when both the item and its state have values;
            // otherwise Text is null and the check below cannot match.
            nonCompliancesGridStateSpan.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            // This branch runs only if the State wrapper is itself a StringFormatValueWrapper;
            // each of its values becomes an entry with an empty key, and a value without content
            // becomes an empty string.
            if (nonCompliancesGridStateSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var format = nonCompliancesGridStateSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in format.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                nonCompliancesGridStateSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This is the same binding as for the fine box, with the identifier named after the
            // span's row-suffixed Id.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId =
                  new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                nodeId.Name = string.Format("spnNonCompliancesGridStateSpan_{0}", rowIdxNonCompliancesGrid);
                item.Value.State.NodeId = nodeId;
            }

            return nonCompliancesGridStateSpan;
        }

        // MvcViewLink lnkNonCompliancesGridDetailLink
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeNonCompliancesGridDetailLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nonCompliancesGridActionsColColumn, AlneDex.Mvc.Community.Directory.Models.GetCompanyFeedbacksByContractQueryResultSetModelValueNode item, int rowIdxNonCompliancesGrid)
        {
            // One "Detail" wrapper serves as the link's help text, title and visible text.
            var detail = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            var @lnkNonCompliancesGridDetailLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.ContractDetailView.lnkNonCompliancesGridDetailLink@")
            {
                Controller = this,
                Id = string.Format("lnkNonCompliancesGridDetailLink_{0}", rowIdxNonCompliancesGrid),
                ParentElement = nonCompliancesGridActionsColColumn,
                HelpText = detail,
                Title = detail,
                Text = detail,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // This uses the same sentence-value serialization as the state span, applied to the
            // link's text.
            if (lnkNonCompliancesGridDetailLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var format = lnkNonCompliancesGridDetailLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in format.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                lnkNonCompliancesGridDetailLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // onClick is the link's own trigger collection, so the trigger added to it below runs
            // when the link is clicked.
            var onClick = lnkNonCompliancesGridDetailLink.OnClick;
            {
                // Action tree
                // OpenPageInModalDialogBox openActionTreeNode
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger openActionTreeNode =
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                  {
                      ModalDialogId = "CompanyFeedbackReview",
                      DialogHeight = 600,
                      DialogWidth = 800,
                      ScrollBar = false,
                      EscClose = false,
                      ModalClose = true,
                      ShowTitle = true,
                      IframeScrollBar = true,
                      AreaName = "Directory",
                      ControllerName = "CompanyFeedbackReview",
                      ActionName = "View",
                      Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                      {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "id", Value = item.Value.Id },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "isSupportView", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true) }
                      })
                  };
                // On click an 800 by 600 modal opens the View action of the CompanyFeedbackReview
                // controller in the Directory area, passing the row's feedback Id and
                // isSupportView set to true; EscClose is false, so the Escape key is not set to
                // close it.
                onClick.Add(openActionTreeNode);
            }
            // set attributes and call external evntns:
            GetServiceActionConfiguration(new string[] {
                "CompanyFeedbackReview.View" }, lnkNonCompliancesGridDetailLink);

            // The link is returned only after the service action configuration for
            // "CompanyFeedbackReview.View" has been applied to it.
            return lnkNonCompliancesGridDetailLink;
        }

        // Row 1: 

        // MvcViewBreakline brkNonCompliancesBreak

        public virtual void InitializeNonCompliancesRowCell1NonCompliancesBreakElement()
        {
            
            // The breakline is created on the first call only; later calls keep the existing
            // instance, and its parent is whatever _trNonCompliancesRowTdCell1 holds at that first
            // call.
            if (_trNonCompliancesRowTdCell1BrkNonCompliancesBreak is null)
            {
                // The Id is fixed and has no row index, unlike the grid elements, because this
                // method produces a single element stored in a field.
                _trNonCompliancesRowTdCell1BrkNonCompliancesBreak =
                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                  {
                      Controller = this,
                      Id = "trNonCompliancesRow_tdCell1_brkNonCompliancesBreak",
                      ParentElement = _trNonCompliancesRowTdCell1,
                  };
            }
        }
    }
}
