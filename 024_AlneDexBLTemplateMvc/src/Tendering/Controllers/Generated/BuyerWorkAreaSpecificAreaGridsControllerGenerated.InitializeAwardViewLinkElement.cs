/*
 * Builds the per-row view elements of an award grid: a link showing the award's unique identifier
 * and two read-only date-time boxes for its create and approved dates. Each method takes the
 * parent column element, the row's award node and the row index, and appends the row index to
 * element ids so that each row's elements get distinct ids. The link's Href targets the
 * RedirectToAwardInNewWindow action of this controller, passing the model key and the award's
 * unique identifier. The date boxes read their value from the award node, and when that node is
 * enabled the methods also assign it a NodeId named after the box.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Creates the award link for one grid row; for row 3 the id becomes "lnkAwardViewLink_3".
        /// OpenInNewWindow is wrapped in a delegate that returns false, so the value is produced
        /// each time it is read.
        /// </summary>
        public virtual MVCViewLink InitializeAwardViewLinkElement(MVCViewElement awardReferenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            var lnkAwardViewLink = new MVCViewLink
            {
                Controller = this,
                Id = $"lnkAwardViewLink_{rowIdxAwardGrid}",
                CssClass = "DossierMainInfoDetailBoxTitleLabel",
                ParentElement = awardReferenceColColumn,
                Text = item.Value.UniqueIdentifier,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // The branch runs only when the assigned text is a format wrapper. Each of its part
            // values becomes an entry with an empty TypeName, and parts without a value become
            // empty strings. The list is then serialized into the "data-sentencevalues" HTML
            // attribute.
            if (lnkAwardViewLink.Text is StringFormatValueWrapper)
            {
                var lnkAwardViewLinkStingFormatTextSentenceWrapper = lnkAwardViewLink.Text as StringFormatValueWrapper;
                var lnkAwardViewLinkTitleSentencePartValues = new List<dynamic>();
                foreach (StringValueWrapper item_sentencePartValue in lnkAwardViewLinkStingFormatTextSentenceWrapper.Values)
                {
                    lnkAwardViewLinkTitleSentencePartValues.Add(new { TypeName = string.Empty, Value = item_sentencePartValue.HasValue ? item_sentencePartValue.Value : string.Empty });
                }
                lnkAwardViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAwardViewLinkTitleSentencePartValues);
            }
            // The URL carries "mkey" from Model.ModelKey and "docUniqueIdentifier" from the award
            // node. These are the values the RedirectToAwardInNewWindow action receives for this
            // row.
            lnkAwardViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerWorkAreaSpecificAreaGrids", "RedirectToAwardInNewWindow", new MVCViewArgumentCollection(
                new MVCViewArgument
                {
                    Name = "mkey",
                    Value = Model.ModelKey
                },
                new MVCViewArgument
                {
                    Name = "docUniqueIdentifier",
                    Value = item.Value.UniqueIdentifier
                }),
                false));

            // The action key passed here names the same controller and action as the Href built
            // above.
            this.GetServiceActionConfiguration(new[] { "BuyerWorkAreaSpecificAreaGrids.RedirectToAwardInNewWindow" },
                lnkAwardViewLink);

            return lnkAwardViewLink;
        }

        /// <summary>
        /// Creates the read-only create-date box for one row. Id and Name share the row-indexed
        /// value, for example "dtmbAwardCreateDate_0" for row 0. HelpText and Title reuse the same
        /// empty wrapper.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeAwardCreateDateElement(MVCViewElement awardCreateDateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            MVCViewDateTimeBox dtimbAwardCreateDate;

            StringValueWrapper dtimbAwardCreateDateHelpText =
                new StringValueWrapper(@"");

            MVCViewElementNodeIdentifier dtimbAwardCreateDateValueNodeId;

            dtimbAwardCreateDate = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbAwardCreateDate@")
            {
                Controller = this,

                Id = $"dtmbAwardCreateDate_{rowIdxAwardGrid}",

                Name = $"dtmbAwardCreateDate_{rowIdxAwardGrid}",

                ValueNode = () => item.Value.CreateDate,

                IsEnabled = false,

                ParentElement = awardCreateDateColColumn,

                HelpText = dtimbAwardCreateDateHelpText,

                Title = dtimbAwardCreateDateHelpText,

                Value = item.Value.CreateDate,

                TimeZoneCode = Model.TimeZoneCode,

                Pattern = MVCViewDateBox.DatePattern.DateTime
            };
            // This is set after construction because ValidateWorkingHours takes the finished box
            // as an argument, together with the "item_CreateDate" key.
            dtimbAwardCreateDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtimbAwardCreateDate, "item_CreateDate"));

            // A NodeId is assigned only when the row has a value, the date node exists and is
            // enabled; otherwise the node is left untouched. The NodeId name adds "_txt_", giving
            // "dtmbAwardCreateDate_txt_0" for row 0.
            if (item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
            {
                dtimbAwardCreateDateValueNodeId = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
                dtimbAwardCreateDateValueNodeId.Name = $"dtmbAwardCreateDate_txt_{rowIdxAwardGrid}";
                item.Value.CreateDate.NodeId = dtimbAwardCreateDateValueNodeId;
            }


            return dtimbAwardCreateDate;
        }

        /// <summary>
        /// Creates the read-only approved-date box, built the same way as the create-date box. Its
        /// visibility is evaluated through a delegate each time it is read. The box shows only when
        /// ApprovedDate has a value and ConfirmationDate has none, so a confirmed award hides its
        /// approved date.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeAwardApprovedDateElement(MVCViewElement awardApprovalDateColColumn,AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwardGrid)
        {
            MVCViewDateTimeBox dtimbAwardApprovedDate;

            StringValueWrapper dtimbAwardApprovedDateHelpText =
                new StringValueWrapper(@"");

            MVCViewElementNodeIdentifier dtimbAwardApprovedDateValueNodeId;

            dtimbAwardApprovedDate = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbAwardApprovedDate@")
            {
                Controller = this,

                Id = $"dtmbAwardApprovedDate_{rowIdxAwardGrid}",

                Name = $"dtmbAwardApprovedDate_{rowIdxAwardGrid}",

                ValueNode = () => item.Value.ApprovedDate,

                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ApprovedDate.HasValue != false && item.Value.ConfirmationDate.HasValue == false),

                IsEnabled = false,

                ParentElement = awardApprovalDateColColumn,

                HelpText = dtimbAwardApprovedDateHelpText,

                Title = dtimbAwardApprovedDateHelpText,

                Value = item.Value.ApprovedDate,

                TimeZoneCode = Model.TimeZoneCode,

                Pattern = MVCViewDateBox.DatePattern.DateTime
            };
            // This is assigned after construction because the check needs the box itself, here
            // paired with the "item_ApprovedDate" key.
            dtimbAwardApprovedDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtimbAwardApprovedDate, "item_ApprovedDate"));

            // Same guard as for the create date: the approved-date node gets a NodeId, for example
            // "dtmbAwardApprovedDate_txt_2" for row 2, only when the row has a value and the node
            // exists and is enabled.
            if (item.HasValue && item.Value.ApprovedDate != null && item.Value.ApprovedDate.IsEnabled)
            {
                dtimbAwardApprovedDateValueNodeId = new MVCViewElementNodeIdentifier(item.Value.ApprovedDate);
                dtimbAwardApprovedDateValueNodeId.Name = $"dtmbAwardApprovedDate_txt_{rowIdxAwardGrid}";
                item.Value.ApprovedDate.NodeId = dtimbAwardApprovedDateValueNodeId;
            }


            return dtimbAwardApprovedDate;
        }
    }
}
