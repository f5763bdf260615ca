using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Common.Marketplace; //Note: this is needed for ValueWrappers to mean same thing for BLTemplate and its plugins

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using DM = AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base class for a MVC controller for the <c>ReplyAnalysisManagement</c> process
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// This function generates an initial view element structure, when an instance of <see cref="MvcViewCurrencyBox"/> object is being initialized.
        /// </summary>
        /// <remarks>
        /// This function will not be called, if the structure was manually initialized for the respective view elements.
        /// </remarks>
        /// <param name="totalValueColColumn">A reference to the parent element.</param>
        /// <param name="item">The respective element from the collection provider.</param>
        /// <param name="rowIdxResultList">The current row index from the collection provider.</param>
        /// <returns>The initialized view element.</returns>
        public virtual MvcViewCurrencyBox InitializeTotalValueElement(MVCViewElement totalValueColColumn, DM.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single empty wrapper is shared as both help text and title, so the read-only total
            // shows no tooltip.
            var stringValueWrapper = new StringValueWrapper("");
            // Id and Name carry the row index, so every result row gets its own box, for example
            // "cbxTotalValue_0" and "cbxTotalValue_1".
            var ppb = new MvcViewCurrencyBox("BusinessLine.Tendering.ReplyAnalysisManagement.cbxTotalValue@")
            {
                Controller = this,
                Id = string.Format("cbxTotalValue_{0}",  rowIdxResultList),
                Name = string.Format("cbxTotalValue_{0}",  rowIdxResultList),
                ValueNode = new Func<INode>(() => item.Value.TotalValue),
                IsEnabled = false,
                ParentElement = totalValueColColumn,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
            };
            // Unlike the MinValue and MaxValue checks below, this line and the ValueNode delegate
            // read item.Value.TotalValue with no null check on it.
            ppb.Value = item.Value.TotalValue;
            // Copy the bounds only when TotalValue exists and its MinValue wrapper holds a value,
            // so an empty bound never overwrites the currency box default.
            if (item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue) ppb.MinValue = item.Value.TotalValue.MinValue;
            if (item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue) ppb.MaxValue = item.Value.TotalValue.MaxValue;
            // The total is always shown with two decimal places, whatever bounds the node carries.
            ppb.DecimalDigits = new ShortValueWrapper(2);
            // Only an enabled value node that belongs to a present row gets a node identifier, and
            // its name matches the box Id, so posted values and messages for that node resolve to
            // "cbxTotalValue_{row}".
            if (item.HasValue && item.Value.TotalValue != null && item.Value.TotalValue.IsEnabled)
            {
                // Assigning NodeId changes the shared model node, so running this again for the
                // same item replaces any identifier set earlier.
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                valueNodeIdentifier.Name = string.Format("cbxTotalValue_{0}",  rowIdxResultList);
                item.Value.TotalValue.NodeId = valueNodeIdentifier;
            }
            return ppb;
        }

        /// <summary>
        /// This function generates an initial view element structure, when an instance of <see cref="MVCViewLink"/> object is being initialized.
        /// </summary>
        /// <remarks>
        /// This function will not be called, if the structure was manually initialized for the respective view elements.
        /// </remarks>
        /// <param name="editColColumn">A reference to the parent element.</param>
        /// <param name="item">The respective element from the collection provider.</param>
        /// <param name="rowIdxResultList">The current row index from the collection provider.</param>
        /// <returns>The initialized view element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, DM.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "Edit" serves as the link text, title and help text, so changing it changes all
            // three.
            var stringValueWrapper = new StringValueWrapper("Edit");
            MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}",  rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool> (() =>
                {
					// Edit always opens in the same window, so the previous page arguments keep
					// leading back to this tab.
					return false;
                }),
            };

			#region Set the text parameter values
			// This branch runs only when Text is a format wrapper; the plain "Edit" wrapper set
			// above skips it, and the attribute is added only if the text is made parameterised.
			if (link.Text is StringFormatValueWrapper)
			{
				var textParameters = new List<object>();
				var stringFormatValueWrapper = link.Text as StringFormatValueWrapper;
				// Each format value goes in as an unnamed entry, in order, and a value with
				// nothing set becomes an empty string, so the client keeps the placeholder
				// positions.
				foreach (var valueWrapper in stringFormatValueWrapper.Values)
					textParameters.Add(new { name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
			}
			#endregion Set the text parameter values
            // The previous page name and URL travel with the link so the editor can lead back
            // here; the unique identifier and PPI pick out the reply analysis row.
            var mvcViewArgumentCollection = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },
                new MVCViewArgument { Name = "pPI", Value = item.Value.PPI }

                });
            // The Edit link targets the Update action, while the Detail link below targets View on
            // the same ReplyAnalysisEdit controller with the same arguments.
            link.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ReplyAnalysisEdit", "Update", mvcViewArgumentCollection));

            //Set the previous page when redirecting to the target action
            var actionsThatIncludePreviousPage = new List<string>(new[]
            {
                "ReplyAnalysisEdit.Update"
            });
            GetServiceActionConfiguration(actionsThatIncludePreviousPage, link);

            return link;
        }

        /// <summary>
        /// This function generates an initial view element structure, when an instance of <see cref="MVCViewLink"/> object is being initialized.
        /// </summary>
        /// <remarks>
        /// This function will not be called, if the structure was manually initialized for the respective view elements.
        /// </remarks>
        /// <param name="viewColColumn">A reference to the parent element.</param>
        /// <param name="item">The respective element from the collection provider.</param>
        /// <param name="rowIdxResultList">The current row index from the collection provider.</param>
        /// <returns>The initialized view element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, DM.ReplyAnalysisIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // "Detail" serves as the link text, title and help text of the read-only link.
            var stringValueWrapper = new StringValueWrapper("Detail");
            MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}",  rowIdxResultList),
                ParentElement = viewColColumn,
                HelpText = stringValueWrapper,
                Title = stringValueWrapper,
                Text = stringValueWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool> (() =>
                {
					return false;
                }),
            };

			#region Set the text parameter values
			// Only a format wrapper produces the sentence values attribute; the plain "Detail"
			// wrapper set above skips this block.
			if (link.Text is StringFormatValueWrapper)
			{
				var textParameters = new List<object>();
				var stringFormatValueWrapper = link.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in stringFormatValueWrapper.Values)
					textParameters.Add(new { name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
			}
			#endregion Set the text parameter values
            // These arguments are the same as for the Edit link, so both links open the same reply
            // analysis and return to the same page.
            var mvcViewArgumentCollection = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },
                new MVCViewArgument { Name = "pPI", Value = item.Value.PPI }

                });
            // The View action opens the reply analysis editor in detail mode rather than for
            // update.
            link.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ReplyAnalysisEdit", "View", mvcViewArgumentCollection));

            //Set the previous page when redirecting to the target action
            var actionsThatIncludePreviousPage = new List<string>(new[]
            {
                "ReplyAnalysisEdit.View"
            });
            GetServiceActionConfiguration(actionsThatIncludePreviousPage, link);

            return link;
        }
    }
}
