/*
 * Builds the per-row view elements of a replies grid: two status images, a span showing the
 * negotiation round and a link to the reply's analysis page. Each method takes the parent column,
 * the row's proposal node and the row index, and returns one element with this controller attached
 * and an id ending in the row index. Visibility is held in delegates that read the row node and
 * the model when the value is asked for, not when the element is built. The span and the link each
 * copy the values of a format wrapper into a JSON attribute.
 */
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Common.Registry;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common.Localization;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Initializes img_RepliesEdit Image element.
        /// </summary>
        /// <param name="repliesImgColColumn">The parent column to which img_RepliesEdit image will be added.</param>
        /// <param name="item">The root node of replies model.</param>
        /// <param name="rowIdxRepliesListGrid">The index of the row where image will be added.</param>
        /// <returns>Created img_RepliesEdit image element</returns>
        public virtual MVCViewImage InitializeRepliesEditElement(MVCViewElement repliesImgColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            // The same wrapper instance serves as both HelpText and Title, so the tooltip and the
            // help text always match.
            StringValueWrapper title1 = new StringValueWrapper("This external proposal is under edition");
            MVCViewImage result;
            MVCViewImage result1 = new MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgRepliesEdit@Alt");
            result1.Controller = this;
            // The row index makes the id unique per row; row 3 gives "imgRepliesEdit_3".
            result1.Id = String.Format("imgRepliesEdit_{0}", rowIdxRepliesListGrid);
            // The lambda captures the row node, so the condition is checked each time visibility
            // is read.
            result1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { 
                // Visible only for an external proposal whose InEdition is true; together with the
                // next method, an external proposal row shows exactly one of the two folder
                // images, and other proposal types show neither.
                return (((item.Value.ProposalListType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.EXTERNALPROPOSAL) && (item.Value.InEdition.Value == true)));} );
            result1.Alt = new StringValueWrapper("This external proposal is under edition");
            result1.ParentElement = repliesImgColColumn;
            result1.HelpText = title1;
            result1.Title = title1;
            result1.Source = new StringValueWrapper(GenerateContentUrl("images/Questionnaire/blue-folder-ext_Edit.png"));
            result = result1;
            return result;
        }

        /// <summary>
        /// Initializes img_RepliesExternalPr Image element.
        /// </summary>
        /// <param name="repliesImgColColumn">The parent column to which img_RepliesExternalPr image will be added.</param>
        /// <param name="item">The root node of replies model.</param>
        /// <param name="rowIdxRepliesListGrid">The index of the row where image will be added.</param>
        /// <returns>Created img_RepliesExternalPr image element</returns>
        public virtual MVCViewImage InitializeRepliesExternalPrElement(MVCViewElement repliesImgColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            // Used as both Title and HelpText, matching the Alt text set below.
            StringValueWrapper title1 = new StringValueWrapper("External proposal");
            MVCViewImage result;
            MVCViewImage result1 = new MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgRepliesExternalPr@Alt");
            result1.Controller = this;
            result1.Id = String.Format("imgRepliesExternalPr_{0}", rowIdxRepliesListGrid);
            result1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { 
                // Mirror of the edit-image condition: same proposal type, but InEdition must be
                // false.
                return (((item.Value.ProposalListType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.EXTERNALPROPOSAL) && (item.Value.InEdition.Value == false)));} );
            result1.Alt = new StringValueWrapper("External proposal");
            result1.ParentElement = repliesImgColColumn;
            result1.HelpText = title1;
            result1.Title = title1;
            result1.Source = new StringValueWrapper(GenerateContentUrl("images/Questionnaire/blue-folder-share.png"));
            result = result1;
            return result;
        }

        /// <summary>
        /// Initializes repliesRoundSpan Span element.
        /// </summary>
        /// <param name="negotiationRoundColColumn">The parent column to which repliesRoundSpan span will be added.</param>
        /// <param name="item">The root node of replies model.</param>
        /// <param name="rowIdxRepliesListGrid">The index of the row where span will be added.</param>
        /// <returns>Created repliesRoundSpan span element</returns>
        public virtual MVCViewSpan InitializeNegotiationRoundColRepliesRoundSpanElement(MVCViewElement negotiationRoundColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            MVCViewSpan result;
            // Built with no text; the text is assigned from the row below once the element's id
            // and parent are set.
            MVCViewSpan result1 = new MVCViewSpan((String) null);
            result1.Controller = this;
            result1.Id = String.Format("tdNegotiationRoundCol_spnRepliesRoundSpan_{0}", rowIdxRepliesListGrid);
            result1.ParentElement = negotiationRoundColColumn;
            result = result1;
            // Falls back to null when either the row node or its RoundNumber has no value, so a
            // missing round leaves the span empty and avoids reading an absent value.
            result.Text = (item.HasValue && item.Value.RoundNumber.HasValue) ? item.Value.RoundNumber : null;
            // Only a format wrapper has a list of values to expose; plain text skips the
            // attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> elements = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    // Each format value becomes an entry with an empty Key, and a missing value is
                    // written as an empty string so every slot in the list is kept.
                    elements.Add(new { Key = string.Empty, Value  = value.HasValue ? value.Value : string.Empty });
                }
                // Serialized into the data-sentencevalues attribute so the values of the format
                // text travel with the rendered element.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elements);
            }
            return result;
        }

        /// <summary>
        /// Initializes repliesUniqueIdentifier_ViewLink ViewLink element.
        /// </summary>
        /// <param name="repliesUniqueIdentifierColColumn">The parent column to which repliesUniqueIdentifier_ViewLink viewLink will be added.</param>
        /// <param name="item">The root node of replies model.</param>
        /// <param name="rowIdxRepliesListGrid">The index of the row where viewLink will be added.</param>
        /// <returns>Created repliesUniqueIdentifier_ViewLink viewLink element</returns>
        public virtual MVCViewLink InitializeRepliesUniqueIdentifierColRepliesUniqueIdentifierViewLinkElement(MVCViewElement repliesUniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid)
        {
            MVCViewLink result;
            // Created without text; the reply reference is assigned further down.
            MVCViewLink result1 = new MVCViewLink((String) null);
            result1.Controller = this;
            result1.Id = String.Format("tdRepliesUniqueIdentifierCol_lnkRepliesUniqueIdentifierViewLink_{0}", rowIdxRepliesListGrid);
            result1.CssClass = "DossierMainInfoDetailBoxTitleLabel";
            result1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { 
                // Nested conditions, traced from the outside in. If the model is neither opened
                // nor a canceled request, the result is false. Otherwise, PROPOSAL and
                // DRAFTEXTERNALPROPOSAL rows give true. An EXTERNALPROPOSAL row gives true only
                // when InEdition is false and UniqueIdentifier has a value. Any other type gives
                // false. For example, an opened model with an external proposal under edition
                // hides the link.
                return base.Model.IsOpened.Value.Value == true || base.Model.IsCanceledRequest.Value.Value == true ? item.Value.ProposalListType.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.PROPOSAL && item.Value.ProposalListType.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.DRAFTEXTERNALPROPOSAL ? item.Value.ProposalListType.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProposalListTypeDataContract.EXTERNALPROPOSAL && item.Value.InEdition.Value == false ? item.Value.UniqueIdentifier.HasValue : false : true : false;} );
            result1.ParentElement = repliesUniqueIdentifierColColumn;
            // The link text is the row's reply reference.
            result1.Text = item.Value.ReplyReference;
            // Always false, so the link opens in the current window.
            result1.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
            { 
                return false;} );
            result = result1;
            // Same format-value export as the round span, run after the text is set so it sees the
            // reply reference.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> elements = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    elements.Add(new { Key = string.Empty, Value  = value.HasValue ? value.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(elements);
            }
            { MVCViewArgumentCollection actionArguments = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument()
                {
                    // The row's UniqueIdentifier is sent as the docUniqueIdentifier argument of
                    // the target action.
                    Name = "docUniqueIdentifier",
                    Value = item.Value.UniqueIdentifier,
                }
            })
            ; result.Href = new StringValueWrapper(MVCHelper.CreateUrl(area: AREA_NAME, controller: "ReplyAnalysisEdit", actionName: "Update", action: actionArguments, isAjaxRequest: false));
            // Passes the link together with the same "ReplyAnalysisEdit.Update" controller and
            // action name its href targets. This runs after Href is assigned, so the element it
            // receives is fully built.
            GetServiceActionConfiguration(new[]{"ReplyAnalysisEdit.Update"}, result);
            return result; }
        }
    }
}
