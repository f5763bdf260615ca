/*
 * Builds two view elements for each row of the result grid: a span showing the row's contract
 * notice state as a localization key, and a "Detail" link that opens a popup for the row's notice.
 * Both methods take the parent column element, the row's value node and the row index, and put the
 * index into the element ids so each row's ids differ. The state span also sets its model node's
 * NodeId to the same id string, which ties the model value to the rendered span. The link opens
 * the OpportunityDetail Index action in a popup and passes the notice's UniqueIdentifier as an
 * argument.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
    {
        /// <param name="contractNoticeStateColColumn">
        /// ContractNoticeStateColColumn
        /// 
        /// </param>
        /// <param name="item">
        ///  
        /// 
        /// DataContext:
        ///  > AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueList > ContractNoticePublicSearchQueryResultSetModelValueNode 
        /// 
        /// </param>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan 
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContractNoticeStateColMatchingResultContractNoticeStateElement(
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement contractNoticeStateColColumn, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew registers the ContractNoticeState screen code for the state's localization
            // key, and it skips the duplicate when each later row calls it again.
            base.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
            // The key is the fixed prefix plus the enum value's ToString, so a state value named X
            // yields "CommonLibrary.Common.ContractNoticeState.X".
            var _contractNoticeState_ = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                            "CommonLibrary.Common.ContractNoticeState." +  item.Value.ContractNoticeState.Value.ToString()) // ContractNoticeState(Enum:ContractNoticeStateDataContract)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNoticeStateCol_spnMatchingResultContractNoticeState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ContractNoticeState,
                ParentElement = contractNoticeStateColColumn,
            };
            // The text is the state's value wrapper only when both the row and its state have a
            // value; in every other case it is null and the span shows no text.
            _contractNoticeState_.Text = item.HasValue && item.Value.ContractNoticeState.HasValue ? item.Value.ContractNoticeState : null;
            // Only a StringFormatValueWrapper text gets sentence values: each of its values
            // becomes an entry with an empty sentenceKey and the value, or an empty string when
            // that value is missing, and the list is serialized into the data-sentencevalues
            // attribute.
            if (_contractNoticeState_.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueCollection = new global::System.Collections.Generic.List<object>();
                var swV = _contractNoticeState_.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in swV.Values)
                {
                    valueCollection.Add(new { sentenceKey = string.Empty, sentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                _contractNoticeState_.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueCollection);
            }
            // The NodeId is set only when the row has a value and its state is non-null and
            // enabled; the name matches the span's Id, so the model node points at this row's
            // span.
            if (item.HasValue && item.Value.ContractNoticeState != null && item.Value.ContractNoticeState.IsEnabled)
            {
                var __node = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ContractNoticeState);
                __node.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContractNoticeStateCol_spnMatchingResultContractNoticeState_{0}", rowIdxResultList);
                item.Value.ContractNoticeState.NodeId = __node;
            }
            return _contractNoticeState_;
        }
        /// <param name="detailColumnColumn">
        /// DetailColumnColumn
        /// 
        /// </param>
        /// <param name="item">
        ///  
        /// 
        /// DataContext:
        ///  > AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueList > ContractNoticePublicSearchQueryResultSetModelValueNode 
        /// 
        /// </param>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink 
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColumnDetailLinkElement(
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColumnColumn, global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper holding "Detail" serves as the link's help text, title and visible
            // text.
            var _detailLink_text_value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            var _detailLink_ = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(
                            "Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkDetailLink@") // DetailLink(StaticLink)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailColumn_lnkDetailLink_{0}", rowIdxResultList),
                ParentElement = detailColumnColumn,
                HelpText = _detailLink_text_value,
                Title = _detailLink_text_value,
                Text = _detailLink_text_value,
                OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => null == null && false),
            };
            // This is the same sentence-values step as for the state span, applied to the link
            // text.
            if (_detailLink_.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valueCollection = new global::System.Collections.Generic.List<object>();
                var swV = _detailLink_.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in swV.Values)
                {
                    valueCollection.Add(new { sentenceKey = string.Empty, sentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                _detailLink_.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueCollection);
            }
            // Clicking the link opens an 850 by 650 popup with scroll bars that can be resized,
            // and its area name comes from AREA_NAME.
            _detailLink_.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "OpportunityDetail",
                ActionName = "Index",
                PopupWidth = 850,
                PopupHeight = 650,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The row's UniqueIdentifier is passed as the noticeUID argument, so each
                        // row's popup opens its own notice.
                        Name = "noticeUID", // uid
                        Value = item.Value.UniqueIdentifier,
                    },
                })
            });
            // The link is handed to GetServiceActionConfiguration together with the
            // "OpportunityDetail.Index" action key, the same action the popup targets.
            this.GetServiceActionConfiguration(new string[] { "OpportunityDetail.Index" }, _detailLink_);
            return _detailLink_;
        }
    }
}
