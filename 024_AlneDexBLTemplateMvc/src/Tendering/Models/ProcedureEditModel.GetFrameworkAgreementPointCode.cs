/*
 * Reads values from whichever side of the procedure edit model is active: amendment data when the
 * current perspective is AmendmentRequest, otherwise request data. The agreement point code is
 * read through nullable value nodes and yields null at the first absent level, while the step
 * metadata value is found by a fixed property name. Small helpers test a lot's small-company reply
 * limit for being unset or for differing from the first lot in the current or amendment lot list.
 * Three serializable node and collection types wrap the model with constructors only.
 */
using System;
using System.Linq;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : Generated.ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// Returns null when the chosen amendment or request, or its SIIF integration, has no
        /// value; otherwise returns that integration's agreement point code.
        /// </summary>
        private StringValueNode GetFrameworkAgreementPointCode()
        {
            if (CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (!CurrentAmendment.HasValue) return null;
                if (!CurrentAmendment.Value.SIIFIntegration.HasValue) return null;
                return CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode;
            }
            if (!CurrentRequest.HasValue) return null;
            if (!CurrentRequest.Value.SIIFIntegration.HasValue) return null;
            return CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode;
        }

        private StepMetaDataRegionPropertyModelValueNode GetStepMetaDataValue()
        {
            if (CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                // FirstOrDefault gives null when no step property carries this exact name, so
                // callers get null rather than an exception.
                return CurrentRequestStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_SIIFIntegration_AgreementPillarCode"));
            }
            return CurrentRequestStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentRequest_SIIFIntegration_AgreementPillarCode"));
        }

        private static bool IsAmendmentLotSmallCompaniesLimitUnset(LotModelValueNode l)
        {
            return !l.Value.LimitRepliesToSmallCompanies.Value.HasValue;
        }

        private bool DiffersFromFirstAmendmentLot(LotModelValueNode l)
        {
            // Uses lifted nullable comparison, so two unset limits count as equal, while unset
            // against false counts as different; First throws on an empty amendment lot list.
            return l.Value.LimitRepliesToSmallCompanies.Value != CurrentAmendmentLots.Value.First().Value.LimitRepliesToSmallCompanies.Value;
        }

        private static bool IsLotSmallCompaniesLimitUnset(LotModelValueNode l)
        {
            return !l.Value.LimitRepliesToSmallCompanies.Value.HasValue;
        }

        private bool DiffersFromFirstLot(LotModelValueNode l)
        {
            // Same comparison as the amendment version, against the first entry of the current lot
            // list.
            return l.Value.LimitRepliesToSmallCompanies.Value != CurrentLots.Value.First().Value.LimitRepliesToSmallCompanies.Value;
        }
    }

    [Serializable]
    public class ProcedureEditModelValueNode : Generated.ProcedureEditModelValueNodeGenerated
    {

        public ProcedureEditModelValueNode() { }

        public ProcedureEditModelValueNode(ProcedureEditModel value) : base(value) { }
    }

    [Serializable]
    public class ProcedureEditModelCollection : Generated.ProcedureEditModelCollectionGenerated
    {
        public ProcedureEditModelCollection() { }
    }

    [Serializable]
    public class ProcedureEditModelValueNodeCollectionValueNode : Generated.ProcedureEditModelValueNodeCollectionValueNodeGenerated
    {

        public ProcedureEditModelValueNodeCollectionValueNode() { }
    }
}
