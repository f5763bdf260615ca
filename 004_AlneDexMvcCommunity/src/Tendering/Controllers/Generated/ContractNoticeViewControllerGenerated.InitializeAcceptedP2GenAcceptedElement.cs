/*
 * Builds the view elements for a contract notice screen, in two groups. The first group takes a
 * parent column, a bidders-replies list item and a row index, and returns a fresh element for that
 * row: an accepted yes/no span, a read-only arrival date box, a supplier business card zone and a
 * reply download link. Each row element's Id ends with the row index, so rows stay distinct. The
 * second group builds, once, a chain stored in controller fields: a table row, then its cell, then
 * a summary widget. Each level assigns its own field before it builds the child that uses that
 * field as its parent.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Returns a span showing whether the bidder's reply was accepted, and links the model's
        /// Accepted node back to the span when that node is enabled.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAcceptedP2GenAcceptedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement acceptedColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // ValueNode is a lambda, so item.Value.Accepted is read when the element asks for its
            // value, not here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdAcceptedP2Gen_spnAccepted_{0}", rowIdxBiddersList),
                ValueNode = () => item.Value.Accepted,
                ParentElement = acceptedColumn
            };
            // The text is set only when the item and its Accepted value both exist.
            // Accepted.Value.Value true gives the "Global.Actions.Yes" translation with fallback
            // "Yes", and false gives "No". Otherwise Text stays null and the span shows nothing.
            result.Text = item.HasValue && item.Value.Accepted.HasValue ? (item.Value.Accepted.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.Yes",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TRANSLATION,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
            } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.No",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TRANSLATION,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
            }) : null;
            // When the text is a format wrapper, its placeholder values are written into a data
            // attribute as a JSON list, so the page gets the values that go with the sentence.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> paramsValues = new List<object>();
                var formatValueWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in formatValueWrapper.Values)
                {
                    // Each entry has an empty key, and a value with nothing in it becomes an empty
                    // string, so the list has exactly one entry per format value.
                    paramsValues.Add(new { key = string.Empty, @value = val.HasValue ? val.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsValues);
            }
            // The node identifier is attached only when the Accepted node exists and is enabled. A
            // disabled or missing node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.Accepted != null && item.Value.Accepted.IsEnabled == true)
            {
                var mvcViewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Accepted);
                // The identifier name is the same string as the span Id, e.g. row 4 gives
                // "tdAcceptedP2Gen_spnAccepted_4".
                mvcViewNodeId.Name = string.Format("tdAcceptedP2Gen_spnAccepted_{0}", rowIdxBiddersList);
                item.Value.Accepted.NodeId = mvcViewNodeId;
            }
            return result;
        }
        /// <summary>
        /// Returns a disabled date-time box for the reply's arrival time in the current notice's
        /// time zone.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeArrivalDateTimeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement arrivalDateTimeColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // Value is set directly and also exposed through ValueNode. Reading TimeZone needs
            // Model.CurrentNotice to have a value when this method runs.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(null)
            {
                Controller = this,
                Id = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
                Name = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
                ValueNode = () => item.Value.ArrivalDateTime,
                IsEnabled = false,
                ParentElement = arrivalDateTimeColumn,
                Value = item.Value.ArrivalDateTime,
                TimeZoneCode = Model.CurrentNotice.Value.TimeZone,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
            };
            // The working-hours check runs once, at build time, and its result is stored as a
            // fixed boolean wrapper, not re-evaluated later.
            result.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(result, "item_ArrivalDateTime"));
            // As with the accepted span, the node identifier is attached only for an existing,
            // enabled ArrivalDateTime node.
            if (item.HasValue && item.Value.ArrivalDateTime != null && item.Value.ArrivalDateTime.IsEnabled == true)
            {
                var mvcViewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
                // This name has an extra "_txt_" segment and so differs from the box Id. Row 2
                // gives "dtmbArrivalDateTime_txt_2" here but "dtmbArrivalDateTime_2" as the Id.
                mvcViewNodeId.Name = string.Format("dtmbArrivalDateTime_txt_{0}", rowIdxBiddersList);
                item.Value.ArrivalDateTime.NodeId = mvcViewNodeId;
            }
            return result;
        }
        /// <summary>
        /// Returns an opened content zone that loads the company business card action for the
        /// bidder's company.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement supplierBusinessCardColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // The zone receives four named arguments: the company code, the card type from the
            // current notice, and the user's language and culture, both taken when this method
            // runs.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}", rowIdxBiddersList),
                ParentElement = supplierBusinessCardColumn,
                Mode = ContentZoneModeEnum.OPENED,
                MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // The company code is passed through as the item's value wrapper,
                                // not copied into a string.
                                Name = "code",
                                Value = item.Value.CompanyCode
                            },
                            new MVCViewArgument()
                            {
                                Name = "type",
                                Value = Model.CurrentNotice.Value.SupplierBusinessCardName
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentLanguage",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentCulture",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                            }
                        })
            };
            // The action key passed here pairs the last segment of the zone's MVCInstance with its
            // ActionName.
            this.GetServiceActionConfiguration(new List<string>() {
                        "CompanyBusinessCard.BusinessCard"
                    }, result);
            return result;
        }
        /// <summary>
        /// Returns a download link whose click calls the reply-document download action for this
        /// row's reply.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeReplyDocumentDownloadP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement downloadReplyColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            // One wrapper serves as help text, title and link text, so all three show "Download".
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.ContractNoticeView.lnkReplyDocumentDownloadP2Gen@")
            {
                Controller = this,
                Id = string.Format("lnkReplyDocumentDownloadP2Gen_{0}", rowIdxBiddersList),
                ParentElement = downloadReplyColumn,
                HelpText = title,
                Title = title,
                Text = title,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // Same format-value serialization as in the accepted span. It applies only if Text is
            // a format wrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> paramsValues = new List<object>();
                var formatValueWrapper = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in formatValueWrapper.Values)
                {
                    paramsValues.Add(new { key = string.Empty, @value = val.HasValue ? val.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramsValues);
            }
            // The click sends an Ajax GET to ContractNoticeView.DownloadReplyDocument in this
            // controller's area and blocks the form while the request runs.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ContractNoticeView",
                ActionName = "DownloadReplyDocument",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // The reply's Id is the only argument, so the server locates the
                                // document from this value alone.
                                Name = "replyListId",
                                Value = item.Value.Id
                            }
                        })
            });
            // The key given matches the controller and action that the click trigger targets.
            this.GetServiceActionConfiguration(new List<string>() {
                        "ContractNoticeView.DownloadReplyDocument"
                    }, result);
            return result;
        }
        /// <summary>
        /// Builds the table row holding the published-interested list summary. The null check means
        /// later calls leave the existing row untouched.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListElement()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList == null))
            {
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempMVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                    tempMVCViewTableRow.Controller = this;
                    tempMVCViewTableRow.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList";
                    // Visibility is a delegate, so it is evaluated against the model each time.
                    // The row shows only when a published interested list exists and that list has
                    // a ListVersion.
                    tempMVCViewTableRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        return (Model.CurrentPublishedInterestedList.HasValue && Model.CurrentPublishedInterestedList.Value.ListVersion.HasValue);
                    });
                    // The parent is the form table field, which must already be built, or this row
                    // gets a null parent.
                    tempMVCViewTableRow.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm;
                    // The field is assigned before the cell is built, because the cell reads it as
                    // its ParentElement.
                    this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList = tempMVCViewTableRow;
                }
                // The row gets a new cell collection. The cell method must run before the Add,
                // because the cell field is null until then.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1);
            }
        }
        /// <summary>
        /// Builds the single cell of that row once and fills it with the summary widget.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1Element()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1 == null))
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1";
                // The parent is set correctly only when this method is reached through the row
                // method. Called first on its own, it would take a null parent.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget is built before the Add below, for the same reason: its field is null
                // until the init method runs.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo);
            }
        }
        /// <summary>
        /// Builds the summary widget once, with a fixed title, and then its detail table child.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoElement()
        {
            if ((this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo == null))
            {
                // One wrapper holds the English title for both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Published interested to reply list");
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo");
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.Controller = this;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.HelpText = title;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.Title = title;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // WidgetTitle gets its own wrapper with the same text, separate from HelpText and
                // Title.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Published interested to reply list");
                // The widget shows its title, does not use the elevator, and opens its content on
                // the left.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.LEFT;
                // The detail element is built before being added, so the widget's child list
                // receives the finished detail table field.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail);
            }
        }
    }
}
