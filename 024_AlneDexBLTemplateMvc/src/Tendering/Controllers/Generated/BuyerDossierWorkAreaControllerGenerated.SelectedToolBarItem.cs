/*
 * Supplies the helpers a buyer dossier work-area controller uses to build its view. Each helper
 * reads a tree-model node on base.Model and turns it into a nullable flag, a URL, a label wrapper
 * or a select-list option. The parameterless FalseCondition helpers return the constant false,
 * while the model-driven conditions compare a stored flag with true, count inbox items or test a
 * subject for a value. Three option builders mark an option as selected by comparing a row's
 * unique identifier with the identifier held in a model node. Nested container classes hold one
 * repeater row, or a select element, in a public field, and their EvalFunc or GetSelectElement
 * reads only that field, so the field must be assigned before the method is called.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Message;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {

        /// <summary>
        /// Passes the toolbar selection straight through from GetToolBarSelectedItem; the nullable
        /// enum lets callers tell an unselected toolbar apart from any real ToolBarEnum member.
        /// </summary>
        private ToolBarEnum? SelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// Copies the values the controller kept for its Index action into the init request, so the
        /// service that receives req is initialised for the same document and flags. Being virtual,
        /// a derived controller can override it to add fields or to handle other init actions.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkAreaModelRequestMessage req)
        {
            // Only the Index init action is handled; for any other InitAction value req is
            // returned exactly as it came in, with none of these properties assigned.
            if((base.Model.InitAction == BuyerDossierWorkAreaInitActionEnum.Index))
            {
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).DocUniqueIdentifier = _indexDocUniqueIdentifier;
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).DocUniqueName = _indexDocUniqueName;
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).IgnoreMatchingStep = _indexIgnoreMatchingStep;
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).ReplyIsExternalProposal = _indexReplyIsExternalProposal;
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).ExternalProposalSubmited = _indexExternalProposalSubmited;
                ((global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelRequestMessageGenerated)(req)).ControllerInitActionName = global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Resolves a model path string to the matching tree node and returns null when the path is
        /// unknown or the node cannot be produced. This override does not call the base
        /// implementation, and searchInsideIncludes is not read, so the string paths listed in the
        /// switch are the only ones it resolves.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Starts as null so that a path whose node has no value falls through the type test
            // below and the method returns null.
            object modelAttribute = null;
            // Matching is an exact, case-sensitive comparison of the whole string, so
            // "model_currentstep_regions" or a path with extra segments reaches the final return
            // null.
            switch(modelAttributePath)
            {
                case "Model_CurrentStep_Regions":
                    // Regions is read only when the CurrentStep node reports a value; when no step
                    // is set, the Value cast is never reached and modelAttribute stays null.
                    if(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).HasValue)
                    {
                        // Unwraps the step's metadata model through its generated base type and
                        // takes its Regions member as a plain object, so the INode test below
                        // decides whether it can be returned.
                        modelAttribute = (((global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).Value)).Regions);
                    }
                    // A null modelAttribute fails the is test, so a missing step and a Regions
                    // member that is not a node both end in the null return.
                    if((modelAttribute is INode))
                    {
                        return (modelAttribute as INode);
                    }
                    break;
            }
            // The fallback for every path not handled above, and for the case label when no node
            // could be produced.
            return null;
        }

        /// <summary>
        /// Wraps only folderLabel in a StringValueWrapper; folderName is not read, so two calls
        /// with the same label but different folder names give equal text.
        /// </summary>
        private static global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> FolderLabel1(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Returns the constant false; like the other numbered FalseCondition helpers it reads no
        /// model state, so its answer is the same on every request.
        /// </summary>
        private static bool FalseCondition1()
        {
            return false;
        }

        /// <summary>
        /// Hands back the model's PreviousContextUrl as it is; PreviousContextUrl2 below has the
        /// same body, so both always give the same URL.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper PreviousContextUrl1()
        {
            return base.Model.PreviousContextUrl;
        }

        /// <summary>
        /// Same behaviour as FolderLabel1: the result depends on folderLabel alone.
        /// </summary>
        private static global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> FolderLabel2(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static bool FalseCondition2()
        {
            return false;
        }

        private global::Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper PreviousContextUrl2()
        {
            return base.Model.PreviousContextUrl;
        }

        private static bool FalseCondition3()
        {
            return false;
        }

        private static bool FalseCondition4()
        {
            return false;
        }

        private static bool FalseCondition5()
        {
            return false;
        }

        private static bool FalseCondition6()
        {
            return false;
        }

        /// <summary>
        /// Reads ShowNewMessageButton through the nullable's Value property, which throws
        /// InvalidOperationException when the stored bool? is null, so the flag must be filled in
        /// before this condition is evaluated.
        /// </summary>
        private bool? ShowNewMessageButtonCondition()
        {
            // Unlike most conditions here, the stored bool is returned as it is, without a
            // comparison with true: a stored false gives false and a stored true gives true.
            return new System.Nullable<bool>((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowNewMessageButton)).Value.Value));
        }

        private static bool FalseCondition7()
        {
            return false;
        }

        private static bool FalseCondition8()
        {
            return false;
        }

        /// <summary>
        /// Gives true only when IsCreateAwardActionAvailable holds true and false when it holds
        /// false; the inner .Value needs the stored bool? to be non-null, or the nullable throws.
        /// </summary>
        private bool? IsCreateAwardActionAvailableCondition()
        {
            // object.Equals boxes both sides and compares the bools, so this is the stored value
            // itself written as an equality test.
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateAwardActionAvailable)).Value.Value), true));
        }

        private static bool FalseCondition9()
        {
            return false;
        }

        private static bool FalseCondition10()
        {
            return false;
        }

        private static bool FalseCondition11()
        {
            return false;
        }

        /// <summary>
        /// Same pattern as the award condition, applied to IsCreateComparativeMapActionAvailable; a
        /// null flag makes the inner .Value throw rather than return false.
        /// </summary>
        private bool? IsCreateComparativeMapActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateComparativeMapActionAvailable)).Value.Value), true));
        }

        private static bool FalseCondition12()
        {
            return false;
        }

        private static bool FalseCondition13()
        {
            return false;
        }

        /// <summary>
        /// Same pattern, applied to IsCreateRequestActionAvailable; the flag must hold a non-null
        /// bool before this runs.
        /// </summary>
        private bool? IsCreateRequestActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateRequestActionAvailable)).Value.Value), true));
        }

        /// <summary>
        /// Compares the bool? itself, not its inner value, with true, so a null flag is allowed
        /// here and yields false.
        /// </summary>
        private bool? IsFinishProcedureDraftPhaseAvailableCondition()
        {
            // Boxing a null bool? produces a null reference, and object.Equals(null, true) is
            // false; a stored true boxes to a bool and gives true. For example, null gives false,
            // false gives false and true gives true.
            return new System.Nullable<bool>(object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsFinishProcedureDraftPhaseAvailable)).Value, true));
        }

        /// <summary>
        /// Same null-tolerant comparison as the draft-phase condition: only a stored true makes the
        /// finish-request action available.
        /// </summary>
        private bool? IsFinishRequestAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsFinishRequestAvailable)).Value, true));
        }

        private static bool FalseCondition14()
        {
            return false;
        }

        /// <summary>
        /// Same pattern as the other availability checks, applied to
        /// IsCreateNegotiationRequestActionAvailable; a null flag makes the inner .Value throw.
        /// </summary>
        private bool? IsCreateNegotiationRequestActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateNegotiationRequestActionAvailable)).Value.Value), true));
        }

        /// <summary>
        /// Returns the model node that holds the selected request identifier itself, rather than
        /// its string, so the caller gets the node and not its value.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode SelectedRequestUniqueIdentifierNode()
        {
            return base.Model.SelectedRequestUniqueIdentifier;
        }

        /// <summary>
        /// Builds one option for the request select list from a query row. Name supplies the text,
        /// UniqueIdentifier supplies the value, and the option is selected when that identifier
        /// equals the model's SelectedRequestUniqueIdentifier.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateRequestOption(global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestsItem)
        {
            // The selection test uses && so that string Equals is called only when the
            // selected-identifier node reports a value. The comparison is ordinal and
            // case-sensitive: with "R2" selected, rows "R1" and "R2" give false and true, and a
            // row "r2" would not match.
            return new MVCViewOption()
            {
                Text = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(requestsItem)).Value)).Name,
                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(requestsItem)).Value)).UniqueIdentifier,
                Selected = ((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedRequestUniqueIdentifier)).HasValue && ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SelectedRequestUniqueIdentifier)).Value.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(requestsItem)).Value)).UniqueIdentifier)).Value)))
            };
        }

        private static bool FalseCondition15()
        {
            return false;
        }

        /// <summary>
        /// True only when the IsOpeningPhase node has a value that is not true. For example, a
        /// stored false gives true, a stored true gives false, and a node reporting no value gives
        /// false through the short-circuit.
        /// </summary>
        private bool? IsNotOpeningPhaseCondition()
        {
            // If the node reports a value but the inner bool? is null, the inner .Value throws, so
            // a node that has a value must hold a real bool.
            return new System.Nullable<bool>(((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsOpeningPhase)).HasValue && !object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsOpeningPhase)).Value.Value), true))));
        }

        private static bool FalseCondition16()
        {
            return false;
        }

        /// <summary>
        /// Same pattern as the other availability checks, applied to
        /// IsCreateExternalProposalActionAvailable; the stored bool? must be non-null.
        /// </summary>
        private bool? IsCreateExternalProposalActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateExternalProposalActionAvailable)).Value.Value), true));
        }

        private static bool FalseCondition17()
        {
            return false;
        }

        private static bool FalseCondition18()
        {
            return false;
        }

        /// <summary>
        /// Same pattern, applied to IsCreateAmendmentActionAvailable; only a stored true enables
        /// the action.
        /// </summary>
        private bool? IsCreateAmendmentActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateAmendmentActionAvailable)).Value.Value), true));
        }

        /// <summary>
        /// Returns the node holding the clarifications filter identifier, which
        /// CreateClarificationsFilterOption compares each row against.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode FilterClarificationsUniqueIdentifierNode()
        {
            return base.Model.FilterClarificationsUniqueIdentifier;
        }

        /// <summary>
        /// Builds one clarifications filter option from a request row in the same way as
        /// CreateRequestOption, but selection is driven by FilterClarificationsUniqueIdentifier.
        /// The clarifications filter can therefore mark a different request than the main request
        /// selector.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateClarificationsFilterOption(global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode clarificationsFilterSelectItem)
        {
            // As with the request list, the option is selected only when the filter node has a
            // value and its string matches the row's identifier exactly; an empty filter node
            // leaves every option unselected.
            return new MVCViewOption()
            {
                Text = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(clarificationsFilterSelectItem)).Value)).Name,
                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(clarificationsFilterSelectItem)).Value)).UniqueIdentifier,
                Selected = ((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.FilterClarificationsUniqueIdentifier)).HasValue && ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.FilterClarificationsUniqueIdentifier)).Value.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(clarificationsFilterSelectItem)).Value)).UniqueIdentifier)).Value)))
            };
        }

        private static bool FalseCondition19()
        {
            return false;
        }

        private static bool FalseCondition20()
        {
            return false;
        }

        /// <summary>
        /// Same pattern, applied to IsCreateClarificationAvailable; a null flag makes the inner
        /// .Value throw.
        /// </summary>
        private bool? IsCreateClarificationAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateClarificationAvailable)).Value.Value), true));
        }

        /// <summary>
        /// Returns the node holding the errors-and-omissions filter identifier, the third
        /// independent selection over the same kind of request rows.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode FilterErrorsAndOmissionsUniqueIdentifierNode()
        {
            return base.Model.FilterErrorsAndOmissionsUniqueIdentifier;
        }

        /// <summary>
        /// Same construction as the other two option builders; only
        /// FilterErrorsAndOmissionsUniqueIdentifier decides which row is marked selected.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateErrorsAndOmissionsFilterOption(global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode errorsAndOmissionsFilterSelectItem)
        {
            // When several rows share the selected identifier, each of them is marked selected,
            // because every row is compared on its own.
            return new MVCViewOption()
            {
                Text = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(errorsAndOmissionsFilterSelectItem)).Value)).Name,
                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(errorsAndOmissionsFilterSelectItem)).Value)).UniqueIdentifier,
                Selected = ((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.FilterErrorsAndOmissionsUniqueIdentifier)).HasValue && ((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.FilterErrorsAndOmissionsUniqueIdentifier)).Value.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(errorsAndOmissionsFilterSelectItem)).Value)).UniqueIdentifier)).Value)))
            };
        }

        private static bool FalseCondition21()
        {
            return false;
        }

        private static bool FalseCondition22()
        {
            return false;
        }

        private static bool FalseCondition23()
        {
            return false;
        }

        private static bool FalseCondition24()
        {
            return false;
        }

        /// <summary>
        /// The only model flag here that is coalesced before the comparison: ?? false turns a null
        /// PublishInterestedListAvailable into false, so this condition never throws on a missing
        /// value.
        /// </summary>
        private bool? PublishInterestedListAvailableCondition()
        {
            // Example: null becomes false and gives false, false gives false, and true gives true.
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.PublishInterestedListAvailable)).Value ?? false), true));
        }

        private static bool FalseCondition25()
        {
            return false;
        }

        /// <summary>
        /// Same pattern, applied to IsCreateEvaluationSheetActionAvailable; the stored bool? must
        /// be non-null.
        /// </summary>
        private bool? IsCreateEvaluationSheetActionAvailableCondition()
        {
            return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCreateEvaluationSheetActionAvailable)).Value.Value), true));
        }

        private static bool FalseCondition26()
        {
            return false;
        }

        /// <summary>
        /// True when InboxItems contains at least one opening-phase entry; an empty collection
        /// gives false.
        /// </summary>
        private bool? HasInboxItemsCondition()
        {
            // Enumerable.Count enumerates the collection unless it exposes a count; only the
            // comparison with zero is used, so two items and twenty items give the same true.
            return new System.Nullable<bool>((System.Linq.Enumerable.Count<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>>)(base.Model.InboxItems)).Value) > 0));
        }

        private static bool FalseCondition27()
        {
            return false;
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container1
        {

            /// <summary>
            /// The message row this condition inspects; it must be assigned before EvalFunc is
            /// called, because EvalFunc dereferences it without a null check.
            /// </summary>
            public global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem;

            public BuyerDossierWorkAreaControllerGenerated_Container1()
            {
            }

            /// <summary>
            /// True when the row's MessageSubject node reports a value. Container2 negates the same
            /// test, so for any one row exactly one of the two returns true.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(messageRepeaterItem)).Value)).MessageSubject)).HasValue);
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container2
        {

            public global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem;

            public BuyerDossierWorkAreaControllerGenerated_Container2()
            {
            }

            /// <summary>
            /// The complement of Container1.EvalFunc: true when the sent-document row has no
            /// MessageSubject value.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(!((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(messageRepeaterItem)).Value)).MessageSubject)).HasValue);
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container3
        {

            /// <summary>
            /// Holds a message-box row rather than a sent-document row; the Container3 and
            /// Container4 pair tests Subject instead of MessageSubject.
            /// </summary>
            public global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem;

            public BuyerDossierWorkAreaControllerGenerated_Container3()
            {
            }

            /// <summary>
            /// True when the message row's Subject node reports a value.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(messageRepeaterItem)).Value)).Subject)).HasValue);
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container4
        {

            public global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem;

            public BuyerDossierWorkAreaControllerGenerated_Container4()
            {
            }

            /// <summary>
            /// The negation of Container3.EvalFunc: true when the message row's Subject node has no
            /// value.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(!((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated.GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(messageRepeaterItem)).Value)).Subject)).HasValue);
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container9
        {

            /// <summary>
            /// The request select element handed out by GetSelectElement; it stays null until
            /// assigned, and in that case GetSelectElement returns null.
            /// </summary>
            public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selRequests;

            /// <summary>
            /// Reference back to the owning controller; GetSelectElement does not read it, so only
            /// selRequests shapes the result.
            /// </summary>
            public BuyerDossierWorkAreaControllerGenerated Controller;

            public BuyerDossierWorkAreaControllerGenerated_Container9()
            {
            }

            /// <summary>
            /// Returns the stored select as its MVCViewElement base type, so a caller receives it
            /// without needing the concrete MVCViewSelect type.
            /// </summary>
            public MVCViewElement GetSelectElement()
            {
                return selRequests;
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container14
        {

            /// <summary>
            /// The reply-analysis row tested by EvalFunc; it must be set first.
            /// </summary>
            public global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem;

            public BuyerDossierWorkAreaControllerGenerated_Container14()
            {
            }

            /// <summary>
            /// True only when the row's IsProcedureReply holds true. Because ?? false is applied
            /// first, a null flag gives false, as does a stored false.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(replyAnalysisListItem)).Value)).IsProcedureReply)).Value ?? false), true));
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed class BuyerDossierWorkAreaControllerGenerated_Container22
        {

            /// <summary>
            /// The amendment row whose BaseState EvalFunc checks; it must be assigned before the
            /// call.
            /// </summary>
            public global::AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem;

            public BuyerDossierWorkAreaControllerGenerated_Container22()
            {
            }

            /// <summary>
            /// True only when the amendment's BaseState is Opened. A null state boxes to null, so
            /// object.Equals returns false for it, and every other state value also gives false.
            /// </summary>
            public bool? EvalFunc()
            {
                return new System.Nullable<bool>(object.Equals((((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByPPIQueryResultSetModelGenerated)(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(amendmentsListItem)).Value)).BaseState)).Value), RequestAmendmentStateDataContract.Opened));
            }
        }

        /// <summary>
        /// Container class for anonymous methods used by BuyerDossierWorkAreaControllerGenerated
        /// </summary>
        private sealed partial class BuyerDossierWorkAreaControllerGenerated_Container23
        {

            /// <summary>
            /// The amendment row this partial container holds; it has no evaluation method here, so
            /// this field is its only state.
            /// </summary>
            public global::AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem;

            public BuyerDossierWorkAreaControllerGenerated_Container23()
            {
            }
        }
    }
}
