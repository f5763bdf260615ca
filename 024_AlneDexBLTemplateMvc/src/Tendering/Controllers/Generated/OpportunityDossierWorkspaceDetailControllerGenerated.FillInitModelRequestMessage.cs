/*
 * Holds members of the opportunity dossier workspace detail controller that read `base.Model`.
 * They fill the init request message, look up a few model date nodes by path string, and create
 * the replies widget controller on first use. The rest compute `bool?` flags or `INode` values
 * from the model's nullable wrappers. Most flags check `HasValue` before reading `Value.Value`, so
 * an absent value usually makes the test fail rather than throw; several methods are constants.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Only when `InitAction` is Index does this copy the two stored index identifiers and the
        /// action name into `req`, writing through the generated message type. For any other init
        /// action `req` is left exactly as passed in.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitOpportunityDossierWorkspaceDetailModelRequestMessage req)
        {
            if ((base.Model.InitAction == OpportunityDossierWorkspaceDetailInitActionEnum.Index))
            {
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated)(req)).OpportunityDossierUniqueIdentifier = this._indexOpportunityDossierUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated)(req)).ContractNoticeUniqueIdentifier = this._indexContractNoticeUniqueIdentifier;
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceDetailModelRequestMessageGenerated)(req)).ControllerInitActionName = OpportunityDossierWorkspaceDetailInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Maps a fixed path string to one of three model dates, for example
        /// "Model_OpportunityPublishingDate" to `OpportunityPublishingDate`. An unknown path leaves
        /// `o` null, and `searchInsideIncludes` is not read.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            Object o = null;
            switch (modelAttributePath)
            {
                case "Model_SelectedAmendmentDate":
                    o = base.Model.SelectedAmendmentDate;
                    break;
                case "Model_OpportunityPublishingDate":
                    o = base.Model.OpportunityPublishingDate;
                    break;
                case "Model_RequestDueDateForReceivingReplies":
                    o = base.Model.RequestDueDateForReceivingReplies;
                    break;
            }
            // A null value or one that is not an `INode` fails the `is` test, so the caller gets
            // null both for unknown paths and for unusable values.
            if ((o is INode))
            {
                return (o as INode);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the replies widget controller on first use and reuses it afterwards.
        /// </summary>
        protected WidgetRepliesForSupplierController GetRepliesWidgetController()
        {
            // The next check dereferences `_incRepliesWidget`, so `InitializeRepliesWidgetElement`
            // must leave it non-null.
            if ((_incRepliesWidget == null))
            {
                InitializeRepliesWidgetElement();
            }

            // The model is loaded only while no included controller exists, so later calls return
            // the same controller without reloading.
            if ((_incRepliesWidget.IncludedController == null))
            {
                _incRepliesWidget.ModelCreator.LoadModel(_incRepliesWidget);
            }

            return _incRepliesWidget.IncludedController;
        }

        /// <summary>
        /// True only when `NoAccessToOpportunityDossier` is present and true and the inner
        /// `CertificateRequired` value equals false. Short-circuiting means `CertificateRequired`
        /// is read only after the first part holds.
        /// </summary>
        private bool? Condition1_ExpressionP1()
        {
            return ((base.Model.NoAccessToOpportunityDossier.HasValue
                        && base.Model.NoAccessToOpportunityDossier.Value.Value)
                        && Equals(base.Model.CertificateRequired.Value.Value, false));
        }

        /// <summary>
        /// Same no-access test as `Condition1_ExpressionP1` but with the certificate required, so
        /// the two split the no-access case by `CertificateRequired`.
        /// </summary>
        private bool? Condition2_ExpressionP1()
        {
            return ((base.Model.NoAccessToOpportunityDossier.HasValue
                        && base.Model.NoAccessToOpportunityDossier.Value.Value)
                        && Equals(base.Model.CertificateRequired.Value.Value, true));
        }

        private static bool Condition3_ExpressionP1()
        {
            return false;
        }

        /// <summary>
        /// True only when the no-access flag is present and false; an absent flag gives false.
        /// </summary>
        private bool? Condition4_ExpressionP1()
        {
            return (base.Model.NoAccessToOpportunityDossier.HasValue
                        && !base.Model.NoAccessToOpportunityDossier.Value.Value);
        }

        /// <summary>
        /// Identical test to `Condition4_ExpressionP1`.
        /// </summary>
        private bool? TextLink1_ExpressionP1()
        {
            return (base.Model.NoAccessToOpportunityDossier.HasValue
                        && !base.Model.NoAccessToOpportunityDossier.Value.Value);
        }

        /// <summary>
        /// Needs more than one child node: a list with 1 child gives false, with 2 gives true, and
        /// an absent list gives false.
        /// </summary>
        private bool? OrPanelHasContractNoticeDetails()
        {
            return ((base.Model.ContractNoticeRefList.HasValue
                        && (base.Model.ContractNoticeRefList.Value.ChildNodesCount > 1)));
        }

        private static bool CustomActionControl1_IsInitiallyVisibleExpP()
        {
            return false;
        }

        private static bool Panel5_IsInitiallyVisibleExpP()
        {
            return true;
        }

        /// <summary>
        /// True whenever an amendment identifier is present, whatever its value.
        /// </summary>
        private bool? SearchField1_ExpressionP1()
        {
            return (base.Model.SelectedAmendmentUniqueIdentifier.HasValue);
        }

        /// <summary>
        /// Supplies the amendment date node and pairs with the presence test in
        /// `IfThenValue1_ExpressionP1`.
        /// </summary>
        private INode IfThenValue1_ExpressionP2()
        {
            return base.Model.SelectedAmendmentDate;
        }

        private bool? IfThenValue1_ExpressionP1()
        {
            return (base.Model.SelectedAmendmentUniqueIdentifier.HasValue);
        }

        private bool? OrPanelHasSelectedAmendment()
        {
            return (base.Model.SelectedAmendmentUniqueIdentifier.HasValue);
        }

        /// <summary>
        /// Same presence test as `OrPanelHasSelectedAmendment`.
        /// </summary>
        private bool? OrPanelHasNoSelectedAmendment()
        {
            return (base.Model.SelectedAmendmentUniqueIdentifier.HasValue);
        }

        private static bool customIncludeTranslatorAdmin_IsInitiallyVisibleExpP()
        {
            return false;
        }

        /// <summary>
        /// False only in the restricted-read case: contract notice access known false, read-only
        /// known true and certificate known false. Any absent value among these makes the result
        /// true, and the expression matches `ConditionalRender29_ExpressionP1`.
        /// </summary>
        private bool? OrPanel10_ExpressionP1()
        {
            return !((base.Model.HasAccessToContractNotice.HasValue
                        && !base.Model.HasAccessToContractNotice.Value.Value)
                        && (base.Model.CanOnlyReadContractNotice.HasValue
                        && base.Model.CanOnlyReadContractNotice.Value.Value)
                        && base.Model.CertificateRequired.HasValue
                        && Equals(base.Model.CertificateRequired.Value.Value, false));
        }

        private INode Text34_ExpressionP1()
        {
            return base.Model.OpportunityPublishingDate;
        }

        /// <summary>
        /// Needs a non-null logo wrapper with a value. It then excludes only the case where the
        /// logo value is true and the restricted-read case also holds. Example: logo false gives
        /// true, and logo true with access known false, read-only true and certificate false gives
        /// false.
        /// </summary>
        private bool? AlwaysShow16_ExpressionP1()
        {
            return ((base.Model.BuyerCompanyLogo != null
                        && base.Model.BuyerCompanyLogo.HasValue)
                        && !(base.Model.BuyerCompanyLogo.Value.Value
                        && (base.Model.HasAccessToContractNotice.HasValue
                        && !base.Model.HasAccessToContractNotice.Value.Value)
                        && (base.Model.CanOnlyReadContractNotice.HasValue
                        && base.Model.CanOnlyReadContractNotice.Value.Value)
                        && base.Model.CertificateRequired.HasValue
                        && Equals(base.Model.CertificateRequired.Value.Value, false)));
        }

        /// <summary>
        /// Checks branches in order: a true logo value always gives false, otherwise the
        /// restricted-read case gives true, and everything else gives false. Unlike
        /// `AlwaysShow16_ExpressionP1`, an absent logo can still yield true here.
        /// </summary>
        private bool? AlwaysShow16_ExpressionP2()
        {
            if ((base.Model.BuyerCompanyLogo != null
                        && base.Model.BuyerCompanyLogo.HasValue
                        && base.Model.BuyerCompanyLogo.Value.Value))
            {
                return false;
            }
            else if ((base.Model.HasAccessToContractNotice.HasValue
                        && !base.Model.HasAccessToContractNotice.Value.Value)
                        && (base.Model.CanOnlyReadContractNotice.HasValue
                        && base.Model.CanOnlyReadContractNotice.Value.Value)
                        && base.Model.CertificateRequired.HasValue
                        && Equals(base.Model.CertificateRequired.Value.Value, false))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool? ConditionalRender13_ExpressionP1()
        {
            return (base.Model.NoAccessToOpportunityDossier.HasValue
                        && !base.Model.NoAccessToOpportunityDossier.Value.Value);
        }

        /// <summary>
        /// True only when contract notice access is present and true.
        /// </summary>
        private bool? ConditionalRender14_ExpressionP1()
        {
            return (base.Model.HasAccessToContractNotice.HasValue
                        && base.Model.HasAccessToContractNotice.Value.Value);
        }

        private static bool ConditionalRender15_ExpressionP1()
        {
            return true;
        }

        /// <summary>
        /// Casts `CurrentOpportunity.Value` to the generated opportunity model to read
        /// `InterestState` and `Source`. The result is true when `CanConfirmInterest` equals true,
        /// the interest state is NotStarted and the source is not Website.
        /// </summary>
        private bool? ShowWhen8_ExpressionP1()
        {
            return Equals(base.Model.CanConfirmInterest.Value, true)
                        && Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.NotStarted)
                        && !Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).Source.Value, OpportunitySourceDataContract.Website);
        }

        private bool? ShowWhen9_ExpressionP1()
        {
            // True only for an Active interest state, with no source or permission check.
            return Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.Active);
        }

        /// <summary>
        /// Accepts Active or Closed interest state, then excludes opportunities whose source is
        /// Website.
        /// </summary>
        private bool? ShowWhen10_ExpressionP1()
        {
            return (Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.Active)
                        || Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.Closed))
                        && !Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).Source.Value, OpportunitySourceDataContract.Website);
        }

        private bool? ShowWhen12_ExpressionP1()
        {
            // An existing confirmation that is not equal to false ends the check with false before
            // any other flag is read.
            if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).ConfirmedInterestInReplying.HasValue
                        && !Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).ConfirmedInterestInReplying.Value, false)))
            {
                return false;
            }
            else if (Equals(base.Model.HasSubmittedReplies.Value.Value, false)
                        && Equals(base.Model.CanConfirmInterest.Value, true)
                        && base.Model.CanUnConfirmInterest.Value.Value
                        && (Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.Active)
                        || Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).InterestState.Value, RelatedPPIStateDataContract.Closed))
                        && !Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)(base.Model.CurrentOpportunity.Value)).Source.Value, OpportunitySourceDataContract.Website))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private static bool ConditionalRender26_ExpressionP1()
        {
            return false;
        }

        private bool? ConditionalRender27_ExpressionP1()
        {
            // Same access test as `ConditionalRender14_ExpressionP1`.
            return (base.Model.HasAccessToContractNotice.HasValue
                        && base.Model.HasAccessToContractNotice.Value.Value);
        }

        private bool? ConditionalRender29_ExpressionP1()
        {
            // Negates the restricted-read case exactly as `OrPanel10_ExpressionP1` does.
            return !((base.Model.HasAccessToContractNotice.HasValue
                        && !base.Model.HasAccessToContractNotice.Value.Value)
                        && (base.Model.CanOnlyReadContractNotice.HasValue
                        && base.Model.CanOnlyReadContractNotice.Value.Value)
                        && base.Model.CertificateRequired.HasValue
                        && Equals(base.Model.CertificateRequired.Value.Value, false));
        }

        private bool? StaticCondition1_ExpressionP1()
        {
            // Presence of the reply due date decides the condition, and
            // `StaticCondition1_ExpressionP2` then returns that same date node.
            return (base.Model.RequestDueDateForReceivingReplies.HasValue);
        }

        private INode StaticCondition1_ExpressionP2()
        {
            return base.Model.RequestDueDateForReceivingReplies;
        }
    }
}
