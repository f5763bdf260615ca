/*
 * Builds the view elements for one lot row of a reply-analysis grid, which sits inside an envelope
 * row, which sits inside an opening-phase row. The elements are a Yes/No span showing whether the
 * lot was replied, a select for the lot's assessment state, and a row and cell that hold the
 * qualify-all and disqualify-all buttons. Every element Id joins the phase, envelope and lot row
 * indices, so repeated rows get distinct ids. Building the row calls the cell builder, and the
 * cell builder calls the two button builders. All the methods are virtual, so a subclass can
 * replace any single step.
 */
using AlneDex.Common.Utils;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Common.Models.ReferenceData;
using AlneDex.Mvc.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModels.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Archive.Contracts;
using AlneDex.Services.CommonBusiness.Contracts.Metamodels;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Procurements.Contracts;
using AlneDex.Services.Procurements.Contracts.Metamodels;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.RuleEngine.Contracts;
using Fenlalio.CommonLibrary.Authorize;
using Fenlalio.CommonLibrary.Authorize.Client;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts.OCS;
using Fenlalio.CommonLibrary.Common.Contracts.OCS.Fields;
using Fenlalio.CommonLibrary.Common.Contracts.OCS.Views;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.CoreLib.Infrastructure.Services;
using Fenlalio.CommonLibrary.DatabaseServices.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Reports.Contracts;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.TestUtilities.Client;
using Fenlalio.CommonLibrary.WorkflowEngine.Services.Client;
using Fenlalio.CommonLibrary.WorkflowEngine.Services.Contracts;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Common.Contracts;
using Fenlalio.Translator.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Localizations;
using Fenlalio.Translator.Services.Contracts.Preferences;
using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ObjectSerializer;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeCreation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollectionConfigurations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewFolders;
using Fenlalio.CommonLibrary.MvcLib.ViewResources;
using Fenlalio.CommonLibrary.MvcLib.ViewResources.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        #region LotIncludedInReply
        /// <summary>
        /// Creates element with name:spnLotIncludedInReplySpan
        /// </summary>
        public virtual MVCViewSpan InitializeLotIncludedInReplySpanElement(MVCViewElement lotIncludedInReplyColumn, LotModelValueNode replyAnalysisLotsGridItem, int rowIdxReplyAnalysisLotsGrid, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The Id joins the three indices in phase, envelope, lot order, so phase 0, envelope
            // 1, lot row 2 gives "spnLotIncludedInReplySpan_0_1_2". The Text is a translated "Yes"
            // or "No" label only when both the lot node and its LotReplied value exist. Otherwise
            // the Text is null and the span is left empty.
            var spnLotIncludedInReplySpanElement = new MVCViewSpan()
            {
                 Controller = this, Id = String.Format("{0}_{1}_{2}_{3}", "spnLotIncludedInReplySpan", rowIdxOpeningPhases,rowIdxEnvelopes,rowIdxReplyAnalysisLotsGrid), ParentElement = lotIncludedInReplyColumn
                 ,Text = replyAnalysisLotsGridItem.HasValue && replyAnalysisLotsGridItem.Value.LotReplied.HasValue ? replyAnalysisLotsGridItem.Value.LotReplied.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("No")} : null
            };

            // This branch runs only when Text is a StringFormatValueWrapper. A null Text fails the
            // test, so a lot without a reply value gets no data-sentencevalues attribute.
            if (spnLotIncludedInReplySpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list collects the format arguments in their original order, so a client-side
                // formatter can fill the placeholders by position.
                var sentenceValues = new List<object>();
                var sentenceTextValueWrapper = (StringFormatValueWrapper)spnLotIncludedInReplySpanElement.Text;

                foreach (var value in sentenceTextValueWrapper.Values)
                {
                    // Each argument is wrapped as an entry with an empty Key. An argument with no
                    // value is sent as an empty string rather than dropped, which keeps the
                    // positions aligned with the placeholders.
                    sentenceValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                }

                // The values are serialized into an HTML attribute with Fenlalio's JsonHelper, not
                // written as raw text.
                spnLotIncludedInReplySpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // The span is returned unattached. The caller adds it to the lot-included column
            // passed in as its parent.
            return spnLotIncludedInReplySpanElement;

        }
        #endregion

        #region AssessmentState
        /// <summary>
        /// Creates element with name:selAssessmentState
        /// </summary>
        public virtual MVCViewSelect InitializeAssessmentStateElement(MVCViewElement lotStateColumn, LotModelValueNode replyAnalysisLotsGridItem, int rowIdxReplyAnalysisLotsGrid, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One empty wrapper is shared by HelpText and Title, so the select shows no help text
            // and no tooltip.
            StringValueWrapper emptyString = new StringValueWrapper("");
            // Id and Name both use the same index string, so the posted form field and the element
            // id match. Visibility is a delegate, so the LotReplied flag is read when the select
            // is rendered, not when it is built. Options come from Model.AssessmentLotStates. Each
            // option's text is the enum member name, and its value is the member's integer, so a
            // member whose integer is 3 posts "3". An option is selected when it equals the lot's
            // current state. AddDefaultOption is false, so there is no blank option and one of the
            // listed states is always shown.
            var selAssessmentState = new MVCViewSelect("BusinessLine.Tendering.ProcedureInboxEdit.selAssessmentState@@@")
            {
                Controller = this, Id = String.Format("{0}_{1}_{2}_{3}", "selAssessmentState", rowIdxOpeningPhases, rowIdxEnvelopes, rowIdxReplyAnalysisLotsGrid), Name = String.Format("{0}_{1}_{2}_{3}", "selAssessmentState", rowIdxOpeningPhases, rowIdxEnvelopes, rowIdxReplyAnalysisLotsGrid), ValueNode = () => replyAnalysisLotsGridItem.Value.LotAssessmentState,
                IsVisible = new DelegateValueWrapper<bool?>(() => replyAnalysisLotsGridItem.Value.LotReplied.Value.Value),
                ParentElement = lotStateColumn,
                HelpText = emptyString,
                Title = emptyString,
                LoadMSDropdownScript = false,
                DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic,
                AddDefaultOption = false,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<LotAssessmentStateEnumValueNode, LotAssessmentStateEnumDataContract?>(base.Model.AssessmentLotStates, new MVCViewOptionCreator<LotAssessmentStateEnumValueNode>(itemAssessmentState => new MVCViewOption("Marketplace.Tendering.LotAssessmentStateEnum." + itemAssessmentState.Value.ToString())
                {
                    Text = new StringValueWrapper(itemAssessmentState.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemAssessmentState.Value).ToString()),
                    Selected = replyAnalysisLotsGridItem.Value.LotAssessmentState.HasValue && replyAnalysisLotsGridItem.Value.LotAssessmentState.Value.Equals(itemAssessmentState.Value)
                }))
            };
            //Add screenCode to included screen codes so this select doesn't break
            base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotAssessmentStateEnum");

            // Changing the select sends an Ajax POST to ChangeLotAssessmentState and blocks the
            // form while the request runs. The chosen state is read from the select at change time
            // and URI-encoded. The lot, envelope and phase identifiers are captured from the value
            // nodes when the element is built. The parameter name "choosenState" must stay exactly
            // as written, because the receiving action binds arguments by name.
            selAssessmentState.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME, ControllerName = "ProcedureInboxEdit", ActionName = "ChangeLotAssessmentState", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "choosenState", Value = new MVCViewFormElementArgumentValue() { Element = () => selAssessmentState, AddEncodeUri = true } },
                     new MVCViewArgument() { Name = "lotId", Value = replyAnalysisLotsGridItem.Value.Id },
                    new MVCViewArgument() { Name = "envelopeIndex", Value = envelopesItem.Value.EnvelopeIndex },
                     new MVCViewArgument() { Name = "phaseIndex", Value = item.Value.PhaseIndex },
                    new MVCViewArgument() { Name = "replyAnalysisIdentifier", Value = envelopesItem.Value.ReplyAnalysisIdentifier },
                    new MVCViewArgument() { Name = "envelopeItemId", Value = envelopesItem.Value.Id },
                    new MVCViewArgument() { Name = "lotIdentifier", Value = replyAnalysisLotsGridItem.Value.Identifier })
            });


            // The node identifier is set only when the lot node exists and its assessment-state
            // node is enabled. A disabled or missing state node keeps whatever NodeId it already
            // had.
            if (replyAnalysisLotsGridItem.HasValue && replyAnalysisLotsGridItem.Value.LotAssessmentState != null && replyAnalysisLotsGridItem.Value.LotAssessmentState.IsEnabled)
            {
                // The identifier's Name is the same string as the select's Name. This ties the
                // value node to the posted form field for that row.
                var assessmentStateNodeId = new MVCViewElementNodeIdentifier(replyAnalysisLotsGridItem.Value.LotAssessmentState) { Name = String.Format("{0}_{1}_{2}_{3}", "selAssessmentState", rowIdxOpeningPhases, rowIdxEnvelopes, rowIdxReplyAnalysisLotsGrid) };
                replyAnalysisLotsGridItem.Value.LotAssessmentState.NodeId = assessmentStateNodeId;
            }

            // The service-action configuration for ChangeLotAssessmentState is applied to the
            // select. This happens after the OnChange trigger has been attached, so the
            // configuration sees the finished element.
            base.GetServiceActionConfiguration(new string[] { "ProcedureInboxEdit.ChangeLotAssessmentState" }, selAssessmentState);
            // The select is returned for the caller to place in the lot-state column.
            return selAssessmentState;
        }
        #endregion

        #region RowLotActionsCell1
        /// <summary>
        /// Creates element with name:trRowLotActions_{*optionsValueNode.options.id}_tdCell1
        /// </summary>
        public virtual MVCViewTableCell InitializeRowLotActionsCell1Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The cell Id uses only the phase and envelope indices, so phase 0, envelope 1 gives
            // "trRowLotActions_0_1_tdCell1", and there is one cell per envelope rather than per
            // lot. Visibility is a delegate that is evaluated at render time. The cell shows only
            // when the phase assessment state is Finished and the phase is not a negotiation.
            var trRowLotActionsCell1TableCell = new MVCViewTableCell()
            {
                 Controller = this,
                  Id = String.Format("{0}{1}_{2}_{3}", "trRowLotActions_", rowIdxOpeningPhases,rowIdxEnvelopes,"tdCell1"),
                 IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.AssessmentState.HasValue && object.Equals(item.Value.AssessmentState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract.Finished) && item.Value.IsNegotiation.Value.Value == false), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            //LotActionQualifyAll
            MVCViewButton LotActionQualifyAllElement = InitializeLotActionQualifyAllElement(trRowLotActionsCell1TableCell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            // The buttons are added in call order, so qualify-all renders before disqualify-all.
            // Both buttons receive this cell as their parent.
            trRowLotActionsCell1TableCell.ChildElements.Add(LotActionQualifyAllElement);
            //LotActionDisqualifyAll
            MVCViewButton LotActionDisqualifyAllElement = InitializeLotActionDisqualifyAllElement(trRowLotActionsCell1TableCell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            // Disqualify-all is added second, which makes it the last child of the cell.
            trRowLotActionsCell1TableCell.ChildElements.Add(LotActionDisqualifyAllElement);

            // The cell is returned for the row builder to add to its Cells collection.
            return trRowLotActionsCell1TableCell;
        }
        #endregion

        #region RowLotActions
        /// <summary>
        /// Creates element with name:trRowLotActions_{*optionsValueNode.options.id}
        /// </summary>
        public virtual MVCViewTableRow InitializeRowLotActionsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The row Id has the same phase and envelope suffix as its cell without "_tdCell1", so
            // phase 0, envelope 1 gives "trRowLotActions_0_1".
            var trRowLotActionsTableRow = new MVCViewTableRow()
            {
                 Controller = this,
                  Id = String.Format("{0}{1}_{2}", "trRowLotActions_", rowIdxOpeningPhases,rowIdxEnvelopes), ParentElement = parent, Cells = new MVCViewTableCellCollection()
            };

            //RowLotActionsCell1
            MVCViewTableCell trRowLotActionsCell1TableCell = InitializeRowLotActionsCell1Element(trRowLotActionsTableRow, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            // The cell is built with this row as its parent before being added, which keeps each
            // child's ParentElement consistent with the collection that holds it.
            trRowLotActionsTableRow.Cells.Add(trRowLotActionsCell1TableCell);

            // The finished row, holding its single action cell, is returned to the caller that
            // passed in the parent element.
            return trRowLotActionsTableRow;
        }
        #endregion

    }
}
