/*
 * Supplies generated pieces of the buyer dossier workspace detail controller: filling the
 * init-model request from values captured for the Index action, resolving two date fields of the
 * model from a path string, and a set of parameterless predicates. The predicates fall into three
 * kinds: fixed constants, checks on whether a request is selected or whether its base state
 * differs from one excluded state, and widget availability flags read straight from the model.
 * Apart from the constant ones, they all read the controller's Model, so it must be populated
 * before they are called.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using System;
    using System.Web.Mvc;
    using System.ServiceModel;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System.Web;
    using Dictionary = System.Collections.Generic.Dictionary<string, object>;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
    using System.Linq;

    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Fixed request state used by IsRequestStateNotExcluded; it is built by casting the number
        /// 205 to the enum, so it matches whichever state has that underlying value.
        /// </summary>
        private const ProcedureRequestStateDataContract ExcludedRequestState = (ProcedureRequestStateDataContract)205;

#region Application_InitModelMethod
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceDetailModelRequestMessage req)
        {
            // Only the Index init action fills the request; for any other action the message is
            // left exactly as the caller passed it.
            if(Model.InitAction == BuyerDossierWorkspaceDetailInitActionEnum.Index)
            {
                // Copies the identifiers held in the _index fields, so those must be set before
                // this method runs; the action name is the enum member's text, "Index".
                req.BuyerDossierUniqueIdentifier = _indexBuyerDossierUniqueIdentifier;
                req.RequestUniqueIdentifier = _indexRequestUniqueIdentifier;
                req.ControllerInitActionName = BuyerDossierWorkspaceDetailInitActionEnum.Index.ToString();
            }
        }
#endregion

        /// <summary>
        /// Returns the INode referenced by the supplied attribute path.
        /// If INode is not found for the supplied attributePath returns NULL.
        /// </summary>
        /// <param name="modelAttributePath">The attribute path.</param>
        /// <param name="searchInsideIncludes">Whether the search should be initiated also inside the too-include Nodes.</param>
        /// <returns>Returns the INode referenced by the supplied attribute path. If INode is not found for the supplied attributePath returns NULL.</returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, 
			bool searchInsideIncludes = true)
        {
            // Starts as null so that a path matched by no case falls through to the null return.
            var attribute = (object)null;
            switch(modelAttributePath)
            {
                case "Model_RequestDueDateForReceivingReplies":
                    attribute = Model.RequestDueDateForReceivingReplies;
                break;
                case "Model_RequestOnlinePublishingDate":
                    attribute = Model.RequestOnlinePublishingDate;
                break;
            }

            // A matched value that is not an INode, including a null property, is reported the
            // same way as an unknown path.
            if (attribute is INode)
            {
                return attribute as INode;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Constant predicate; each numbered Always* method returns a fixed value whatever the
        /// model holds.
        /// </summary>
        private static bool AlwaysFalseCondition1()
        {
            return false;
        }

        private bool? IsRequestStateNotExcluded()
        {
            // Both the state node and its inner value must be present for a real comparison;
            // otherwise the answer is false, the same as for the excluded state, and null is never
            // returned despite the nullable return type.
            if (Model.RequestBaseState != null && Model.RequestBaseState.Value.HasValue)
            {
                return Model.RequestBaseState.Value.Value != ExcludedRequestState;
            }
            return false;
        }

        private static bool AlwaysTrueCondition1()
        {
            return true;
        }

        private bool? IsRequestNotSelected1()
        {
            // True when SelectedRequestUniqueIdentifier holds no value; the numbered copies
            // further down repeat this exact check.
            return !Model.SelectedRequestUniqueIdentifier.HasValue;
        }

        private static bool AlwaysTrueCondition2()
        {
            return true;
        }

        private static bool AlwaysFalseCondition2()
        {
            return false;
        }

        private bool? IsRequestNotSelected2()
        {
            return !Model.SelectedRequestUniqueIdentifier.HasValue;
        }

        private static bool AlwaysFalseCondition3()
        {
            return false;
        }

        private static bool AlwaysTrueCondition3()
        {
            return true;
        }

        private static bool AlwaysFalseCondition4()
        {
            return false;
        }

        private static bool AlwaysFalseCondition5()
        {
            return false;
        }

        private bool? IsRequestNotSelected3()
        {
            return !Model.SelectedRequestUniqueIdentifier.HasValue;
        }

        private static bool AlwaysFalseCondition6()
        {
            return false;
        }

        private bool? IsOpeningPhasesWidgetVisible()
        {
            // Unwraps the model flag twice with no null check, so the flag and its value must be
            // present before this is called; each widget predicate below follows the same pattern.
            return Model.IsOpeningPhasesWidgetAvailable.Value.Value;
        }

        private bool? IsRepliesWidgetVisible()
        {
            return Model.IsRepliesWidgetAvailable.Value.Value;
        }

        private bool? IsComparativeAnalysisWidgetVisible()
        {
            return Model.IsComparativeAnalysisWidgetAvailable.Value.Value;
        }

        private bool? IsEvaluationsWidgetVisible()
        {
            return Model.IsEvaluationsWidgetAvailable.Value.Value;
        }

        private bool? IsEAuctionRequestsWidgetVisible()
        {
            return Model.IsEAuctionRequestsWidgetAvailable.Value.Value;
        }

        private bool? IsAwardsWidgetVisible()
        {
            return Model.IsAwardsWidgetAvailable.Value.Value;
        }

        private bool? IsProcurementContractsWidgetVisible()
        {
            return Model.IsProcurementContractsWidgetAvailable.Value.Value;
        }

        private bool? IsCreateRequestVisible()
        {
            // Compares the unwrapped flag with true, which gives the same result as returning it
            // directly; the flag must likewise hold a value.
            return Model.IsCreateRequestAvailable.Value.Value == true;
        }
    }
}
