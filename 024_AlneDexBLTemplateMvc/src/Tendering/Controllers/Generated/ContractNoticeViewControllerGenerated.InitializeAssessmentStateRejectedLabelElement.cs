/*
 * Builds the per-row view elements of a bidders' replies list: a label that shows the assessment
 * state when it is Rejected, a link that opens a non-compliance modal, a read-only arrival
 * date/time box, and a zone that embeds the bidder's company business card. Each method receives
 * the parent column element, the row's value node and the row index. Each appends the row index to
 * element ids so that rows stay distinct. The label and date methods also write a node identifier
 * back onto the model field when that field is enabled, which links the field to the name of the
 * rendered element.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeViewController"/>
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Builds the label span for one row and records the assessment-state screen code, adding
        /// it only if it is not already present. Visibility is a delegate, so it is evaluated when
        /// read rather than here, and it is true only when the state equals Rejected.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateRejectedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            //ViewElement: @Community.Tendering.AssessmentState
            this.IncludedScreenCodes.AddIfNew("Community.Tendering.AssessmentState");

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            // The resource key is the state value appended to the screen code, and the id carries
            // the row index, so row 3 gets "spnAssessmentStateRejectedLabel_3".
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.AssessmentState." + item.Value.AssessmentState)
            {
                Controller = this,
                Id = string.Format("spnAssessmentStateRejectedLabel_{0}", rowIdxBiddersList),
                ValueNode = () => item.Value.AssessmentState,
                CssClass = "Bold pull-right",
                FontColor = "#525252",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => object.Equals(item.Value.AssessmentState.Value, AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract.Rejected)),
                ParentElement = assessmentStateColumn,
            };

            // Text is the state node only when both the row and its state have values; otherwise
            // it is null.
            result.Text
                = item.HasValue && item.Value.AssessmentState.HasValue
                    ? item.Value.AssessmentState
                    : null;

            // When Text is a format wrapper, each of its values becomes a pair with an empty key,
            // a missing value becomes an empty string, and the list is serialized into the
            // data-sentencevalues attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var formatString = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }

            // The null check must come before IsEnabled is read. The node id name repeats the
            // element id, so the model field maps to this span.
            if (item.HasValue && item.Value.AssessmentState != null && item.Value.AssessmentState.IsEnabled)
            {
                var result_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AssessmentState);
                result_NodeId.Name = string.Format("spnAssessmentStateRejectedLabel_{0}", rowIdxBiddersList);
                item.Value.AssessmentState.NodeId = result_NodeId;
            }

            return result;
        }

        /// <summary>
        /// Builds the non-conformity link for one row. One "Non-Conformity " wrapper serves as help
        /// text, title and text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeAddNonComplianceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nonConformityColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            //ViewElement: BusinessLine.Tendering.ContractNoticeView.lnkAddNonCompliance@
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper statusText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Non-Conformity ");

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.ContractNoticeView.lnkAddNonCompliance@")
            {
                Controller = this,
                Id = string.Format("lnkAddNonCompliance_{0}", rowIdxBiddersList),
                CssClass = "FenlalioBlueButton SmallerText",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => item.Value.HasNonConformity.Value.Value && !object.Equals(item.Value.AssessmentState.Value, default(AlneDex.Services.Community.Contracts.Tendering.AssessmentStateDataContract))),
                ParentElement = nonConformityColumn,
                HelpText = statusText,
                Title = statusText,
                Text = statusText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => false),
            };

            // Uses the same sentence-values conversion as the label, and it applies only if Text
            // is a format wrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var formatString = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in formatString.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
            }

            #region OnClick Triggers

            // Clicking opens a 600 by 500 modal that runs the View action of
            // ViewNonComplianceSupport in this controller's area, passing the row's Id as itemId.
            // The modal can be closed by clicking the modal, not by Esc.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ViewNonComplianceModal",
                DialogHeight = 500,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ViewNonComplianceSupport",
                ActionName = "View",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "itemId",
                    Value = item.Value.Id
                })
            });
            #endregion

            return result;
        }

        /// <summary>
        /// Builds a disabled date/time box that shows the row's arrival time, interpreted in the
        /// current notice's time zone. Name and Id are the same, so row 2 uses
        /// "dtmbArrivalDateTime_2" for both.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeArrivalDateTimeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement arrivalDateTimeColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(null)
            {
                Controller = this,
                Id = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
                Name = string.Format("dtmbArrivalDateTime_{0}", rowIdxBiddersList),
                ValueNode = () => item.Value.ArrivalDateTime,
                IsEnabled = false,
                ParentElement = arrivalDateTimeColumn,
                Value = item.Value.ArrivalDateTime,
                TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Normal,
            };

            // The working-hours check runs once, at this point, using the key
            // "item_ArrivalDateTime". Its result is stored as a fixed boolean, so later changes to
            // the value do not re-run it.
            result.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(result, "item_ArrivalDateTime"));

            if (item.HasValue && item.Value.ArrivalDateTime != null && item.Value.ArrivalDateTime.IsEnabled)
            {
                var result_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ArrivalDateTime);
                // Unlike the element id, the node id name inserts "_txt_", so row 2 gets
                // "dtmbArrivalDateTime_txt_2".
                result_NodeId.Name = string.Format("dtmbArrivalDateTime_txt_{0}", rowIdxBiddersList);
                item.Value.ArrivalDateTime.NodeId = result_NodeId;
            }

            return result;
        }

        /// <summary>
        /// Builds a content zone that loads the BusinessCard action of the company business-card
        /// instance in MvcF2 mode. It passes the row's company code, the card type named by the
        /// current notice, and the current user's language and culture.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement supplierBusinessCardColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, int rowIdxBiddersList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone result;
            result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}", rowIdxBiddersList),
                ParentElement = supplierBusinessCardColumn,
                Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.MvcF2,
                MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "code",
                    Value = item.Value.CompanyCode
                }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "type",
                    Value = this.Model.CurrentNotice.Value.SupplierBusinessCardName
                }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "currentLanguage",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
                }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "currentCulture",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
                }),
            };

            // Applies the service action configuration for "CompanyBusinessCard.BusinessCard" to
            // the zone before it is returned.
            this.GetServiceActionConfiguration(new string[] { "CompanyBusinessCard.BusinessCard" }, result);

            return result;
        }
    }
}

#pragma warning restore 1591
