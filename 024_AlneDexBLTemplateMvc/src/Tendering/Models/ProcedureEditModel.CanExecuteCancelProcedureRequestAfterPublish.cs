/*
 * Decides whether the cancel commands for a procedure request are available, and builds a filtered
 * collection of framework agreement pillar nodes. Both cancel checks look only at the base state
 * of CurrentRequest. They return false when any level of that chain is missing, except that the
 * before-publish check treats a present but empty state as cancellable. The pillar helper reads
 * CurrentPerspective to choose whether CurrentAmendment or CurrentRequest supplies the integration
 * pillar code used for filtering.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// Returns true only when CurrentRequest, its Value, BaseState and BaseState.Value are all
        /// non-null and the state is one of 50, 60, 100, 105 or 200. Any other state, such as 10,
        /// gives false.
        /// </summary>
        internal bool CanExecuteCancelProcedureRequestAfterPublish()
        {
            if (this.CurrentRequest != null
                        && this.CurrentRequest.Value != null
                        && this.CurrentRequest.Value.BaseState != null
                        && this.CurrentRequest.Value.BaseState.Value != null)
            {
                if (this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)50
                        || this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)60
                        || this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)100
                        || this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)200
                        || this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)105)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A missing request, request value, state node or state value all end here.
                return false;
            }
        }

        /// <summary>
        /// Returns true for states 0, 10 and 5, and also when the BaseState node exists but holds
        /// no value. It returns false only when CurrentRequest, its Value or BaseState is null, or
        /// when the state is set to any other value.
        /// </summary>
        internal bool CanExecuteCancelProcedureRequestBeforePublish()
        {
            if (this.CurrentRequest != null && this.CurrentRequest.Value != null && this.CurrentRequest.Value.BaseState != null)
            {

                if (this.CurrentRequest.Value.BaseState.Value != null)
                {
                    // The literal 0 needs no cast, because C# converts a constant zero to any enum
                    // type.
                    if (this.CurrentRequest.Value.BaseState.Value == 0)
                    {
                        return true;
                    }
                    else if (this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)10)
                    {
                        return true;
                    }
                    else if (this.CurrentRequest.Value.BaseState.Value == (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)5)
                    {
                        return true;
                    }
                    return false;
                }
                // Reached when BaseState exists but BaseState.Value is null, so a request with no
                // state set yet can still be cancelled before publishing.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends each item of companyFrameworkAgreementPillars to frameworkAgreementPillars when
        /// its ExternalID appears in prop's restricted list values. An item outside that list is
        /// appended only when the integration pillar code is present and disabled, equals the
        /// item's ExternalID, and is not already in the target collection.
        /// </summary>
        private void AddAgreementPillarItemValueNodeWithRestrictedValuesToCollection(FrameworkAgreementPillarItemModelValueNodeCollectionValueNode frameworkAgreementPillars, NodeBase<FrameworkAgreementPillarItemModelValueNode> companyFrameworkAgreementPillars, StepMetaDataRegionPropertyModelValueNode prop)
        {
            foreach (var item in companyFrameworkAgreementPillars)
            {
                if (this.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                {

                    // Matching uses Equals between each restricted list child's Value and the
                    // item's ExternalID value.
                    var checkIfAgreementPillarIntegrationIsAllowed = prop.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(item.Value.ExternalID.Value));
                    if (checkIfAgreementPillarIntegrationIsAllowed == null)
                    {
                        // The || short-circuits. When the amendment, integration or code is
                        // missing, the negated chain is true and IsEnabled is never read, so no
                        // null member is touched. An enabled code also skips the item.
                        if (!(this.CurrentAmendment.HasValue && this.CurrentAmendment.Value.SIIFIntegration.HasValue && this.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.HasValue)
                            || this.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled)
                        {

                            continue;
                        }

                        var frameworkAgreementPillar = frameworkAgreementPillars.Value.FirstOrDefault(s => this.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.Value.Equals(s.Value.ExternalID.Value));


                        // For example, with code "X" and two source items both with ExternalID
                        // "X", the first is added because the target has no "X" yet. The second
                        // then finds that first copy and is skipped, so the code's pillar is added
                        // at most once.
                        if (frameworkAgreementPillar != null || !item.Value.ExternalID.Value.Equals(this.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.Value))
                        {

                            continue;
                        }
                    }

                    // Items found in the restricted list skip the duplicate check and are always
                    // appended.
                    frameworkAgreementPillars.Value.AddChildNode(item);
                }
                else
                {
                    // Applies the same rule as the amendment branch, but reads the pillar code
                    // from CurrentRequest for every perspective other than AmendmentRequest.
                    var checkIfAgreementPillarIntegrationIsAllowed = prop.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(item.Value.ExternalID.Value));
                    if (checkIfAgreementPillarIntegrationIsAllowed == null)
                    {
                        // The short-circuit also keeps a missing request, integration or code from
                        // being dereferenced before IsEnabled is read.
                        if (!(this.CurrentRequest.HasValue && this.CurrentRequest.Value.SIIFIntegration.HasValue && this.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.HasValue)
                            || this.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.IsEnabled)
                        {

                            continue;
                        }

                        var frameworkAgreementPillar = frameworkAgreementPillars.Value.FirstOrDefault(s => this.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.Value.Equals(s.Value.ExternalID.Value));


                        if (frameworkAgreementPillar != null || !item.Value.ExternalID.Value.Equals(this.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode.Value))
                        {

                            continue;
                        }
                    }

                    frameworkAgreementPillars.Value.AddChildNode(item);
                }
            }
        }
    }
}
