/*
 * Builds pieces of the edit page for an e-auction request. Option factories turn enum-valued nodes
 * into options that are marked selected when they match the current request. Accessors return the
 * model nodes and view elements bound to particular fields. Visibility rules for toolbar buttons
 * depend on the model's perspective, its publish flag and the step manager's position. Every
 * helper reads Model, which the generic base controller types as EAuctionRequestEditModel, so it
 * must be populated before any helper runs. The top and bottom toolbars each have their own copy
 * of the same checks.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Misc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.PageElementOptions;
    using Fenlalio.CommonLibrary.MvcLib.Models.PageElementOptions.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models.ValueNode.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Models.ValueNode.Binding.Validations.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using Fenlalio.CommonLibrary.MvcLib.Web.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.WFMetaModel;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.ValueNode.Binding.NumericCalcs;
    using Fenlalio.CommonLibrary.Locators;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.Common.Misc;
    using Fenlalio.ReferenceData.Common.Map;
    using Fenlalio.CommonLibrary.MvcLib.Attachments;
    using Fenlalio.CommonLibrary.MvcLib.Attachments.Manager;
    using Fenlalio.CommonLibrary.MvcLib.Models.ValueNode.Attachments;
    using Fenlalio.CommonLibrary.MvcLib.Models.ValueNode.Binding.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Misc.Validation.Services;
    using Fenlalio.CommonLibrary.MvcLib.Misc.Validation.Run.Models;
    using Fenlalio.CommonLibrary.MvcLib.Misc.Validation.PO.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Misc.Validation.BL.Entities;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.ValueModels.EAuctionType;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models.ValueModels.EAuctionType;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP.Procedures.PPProcedures;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP.Procedures.PPProcedures.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.ValueModels.EAuctionPPProcedureForBDP.ProcedureQualificationParameters;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP.Procedures.QualificationCriteria;
    using AlneDex.Mvc.Marketplace.Eauctions.BDP.Procedures.QualificationCriteria.Generated;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using AlneDex.BLTemplate.Services.Contracts.Services;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Services;
    using AlneDex.Mvc.Community;
    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;

    public abstract class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Read by both previous-step visibility checks through RealManager.StepsViewMode, so it
        /// must be assigned before those checks run or they throw a NullReferenceException.
        /// </summary>
        protected MVCViewStepManager _stpmStepManager;
        /// <summary>
        /// Returned unchanged by GetTestAuctionElement and null until assigned.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgTestAuction_Field;
        /// <summary>
        /// Returned unchanged by GetQuestionnaireSourceElement and null until assigned.
        /// </summary>
        protected MVCViewSelect _selQuestionnaireSource_Field;

        /// <summary>
        /// The option key is the prefix plus the enum member's name, the text is that name and the
        /// value is the member's integer. A member whose underlying value is 2 therefore posts back
        /// "2". It is selected only when the request has a version set and that version equals this
        /// item's value, so an unset version leaves every option unselected.
        /// </summary>
        private MVCViewOption CreateAuctionVersionOption(EAuctionRequestVersionValueNode itemAuctionVersion_Field)
        {
            return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestVersion."+itemAuctionVersion_Field.Value.ToString()){ Text = new StringValueWrapper(itemAuctionVersion_Field.Value.ToString()), Value = new StringValueWrapper(( (int)itemAuctionVersion_Field.Value.Value ).ToString()), Selected = Model.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(itemAuctionVersion_Field.Value) };
        }

        /// <summary>
        /// Returns the node itself rather than its value, so callers can bind to it or validate it.
        /// </summary>
        private INode GetAllowAutomaticAuctionExtraTimeNode()
        {
            return Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime;
        }

        /// <summary>
        /// Paired with GetTestAuctionElement below, which gives the view element for the same
        /// field.
        /// </summary>
        private INode GetTestAuctionNode()
        {
            return Model.CurrentEAuctionRequest.Value.TestAuction;
        }

        private MVCViewElement GetTestAuctionElement()
        {
            return _rdbgTestAuction_Field;
        }

        private INode GetMinimumBidTypeNode()
        {
            return Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType;
        }

        /// <summary>
        /// Built the same way as the version options: the key uses the member name, the posted
        /// value is the integer, and it is selected only when the request's minimum bid type has a
        /// value and matches.
        /// </summary>
        private MVCViewOption CreateMinimumBidTypeOption(EAuctionRequestMinimumBidTypeValueNode itemMinimumBidType_Field)
        {
            return new MVCViewOption("Marketplace.Eauctions.EAuctionRequestMinimumBidType."+itemMinimumBidType_Field.Value.ToString()){ Text = new StringValueWrapper(itemMinimumBidType_Field.Value.ToString()), Value = new StringValueWrapper(( (int)itemMinimumBidType_Field.Value.Value ).ToString()), Selected = Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionMinimumBidType.Value.Equals(itemMinimumBidType_Field.Value) };
        }

        private INode GetQuestionnaireSourceTypeNode()
        {
            return Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType;
        }

        /// <summary>
        /// Unlike the other option factories, the posted value is the member name rather than its
        /// integer. Code that reads the submitted value must parse a name here.
        /// </summary>
        private MVCViewOption CreateQuestionnaireSourceOption(EAuctionQuestionnairePricesSourceValueNode itemQuestionnaireSource_Field)
        {
            return new MVCViewOption("Marketplace.Eauctions.EAuctionQuestionnairePricesSource."+itemQuestionnaireSource_Field.Value.ToString()){ Text = new StringValueWrapper(itemQuestionnaireSource_Field.Value.ToString()), Value = new StringValueWrapper(itemQuestionnaireSource_Field.Value.ToString()), Selected = Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionQuestionnaireSourceType.Value.Equals(itemQuestionnaireSource_Field.Value) };
        }

        private MVCViewElement GetQuestionnaireSourceElement()
        {
            return _selQuestionnaireSource_Field;
        }

        /// <summary>
        /// Passes the base controller's selected toolbar item straight through.
        /// </summary>
        private ToolBarEnum? GetSelectedToolBarItem()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// Ignores folderName and wraps folderLabel unchanged.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Each member's number is fixed explicitly, so inserting or reordering members does not
        /// change which integer stands for which button.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            ManualCancelEAuctionRequest = 1,
            CancelEAuctionRequest = 2,
            SaveEAuctionRequest = 3,
            EditEAuctionRequest = 4,
            CopyEAuctionRequest = 5,
            SendtoApprovalEAuctionRequest = 6,
            PublishEAuctionRequest = 7,
            PreviousStepButton = 8,
            DorviFenButton = 9,
            ClosePopUp = 10,
        }

        /// <summary>
        /// True only in the Update perspective when IsPublishVisible holds true. Because
        /// object.Equals compares boxed values, a null flag yields false instead of throwing.
        /// </summary>
        private bool? IsPublishButtonVisible()
        {
            return object.Equals(Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.Update)&&object.Equals(Model.IsPublishVisible.Value, true);
        }

        private bool? IsPreviousStepButtonVisible()
        {
            // Hidden on the first visible step, since there is no earlier step to go to. It is
            // also hidden whenever the step manager view is in Vertical mode. For example, on the
            // second of three steps in a non-vertical view it shows.
            return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep())&&_stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Vertical;
        }

        private bool? IsDorviFenButtonVisible()
        {
            // Hidden only when the current step is the last visible one. On step 3 of 3 it is
            // hidden, and on steps 1 and 2 it shows.
            return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
        }

        /// <summary>
        /// Same pass-through as GetFolderLabel, used for the bottom toolbar.
        /// </summary>
        private static IValueWrapper<string> GetBottomFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Duplicates the top publish check. A change to either copy must be mirrored in the other,
        /// or the two toolbars will disagree.
        /// </summary>
        private bool? IsBottomPublishButtonVisible()
        {
            return object.Equals(Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.Update)&&object.Equals(Model.IsPublishVisible.Value, true);
        }

        /// <summary>
        /// Same rule as the top previous-step check, including the dependency on _stpmStepManager
        /// being assigned.
        /// </summary>
        private bool? IsBottomPreviousStepButtonVisible()
        {
            return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep())&&_stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Vertical;
        }

        /// <summary>
        /// Same last-visible-step rule as the top check.
        /// </summary>
        private bool? IsBottomDorviFenButtonVisible()
        {
            return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
        }

        /// <summary>
        /// Holds one participant value node so that its IsSelected node can be handed to binding
        /// code.
        /// </summary>
        private sealed class ParticipantSelection
        {
            /// <summary>
            /// Must be set before GetIsSelectedNode is called, because that method dereferences it.
            /// </summary>
            public ParticipantSelectedModelValueNode item;

            public INode GetIsSelectedNode()
            {
                return this.item.Value.IsSelected;
            }
        }
    }
}
