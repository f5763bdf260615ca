// Stand-in for the product's own code: turns the external integration items of a service response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    public static class ExternalIntegrationModelsAdapter
    {
        // The SIIF item's values put into the model (a new model when none is given).
        public static SIIFIntegrationItemModel Transform(SIIFIntegrationItemModel model, SIIFIntegrationItemDataContract dc)
        {
            model = model ?? new SIIFIntegrationItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Code.Value = dc.Code;
            model.ItemType.Value = dc.ItemType;
            model.PCICode.Value = dc.PCICode;
            model.UsedValue.Value = dc.UsedValue;
            model.Balance.Value = dc.Balance;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            return model;
        }

        // The SPGR item's values put into the model (a new model when none is given).
        public static SPGRIntegrationItemModel Transform(SPGRIntegrationItemModel model, SPGRIntegrationItemDataContract dc)
        {
            model = model ?? new SPGRIntegrationItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.CDPCode.Value = dc.CDPCode;
            model.BPINCode.Value = dc.BPINCode;
            model.PCICode.Value = dc.PCICode;
            model.ValueToUse.Value = dc.ValueToUse;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            return model;
        }

        // An integration of a model onto the wire, and back into the given model (a new one when none is given); the contract
        // carries none of the members the model holds (no caller reads one of them yet) (part 024's award edit).
        public static SIIFIntegrationDataContract Transform(this SIIFIntegrationModel model)
        {
            return model == null ? null : new SIIFIntegrationDataContract();
        }

        public static SIIFIntegrationModel Transform(this SIIFIntegrationModel model, SIIFIntegrationDataContract dc)
        {
            model = model ?? new SIIFIntegrationModel();
            // The contract carries no items: the integration's list of items is an empty one.
            if (dc != null && model.Items.Value == null)
                model.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SIIFIntegrationItemModelValueNode>();
            if (dc == null)
                return model;
            model.AgreementPointCode.Value = dc.AgreementPointCode;
            model.AgreementPillarCode.Value = dc.AgreementPillarCode;
            model.GeneralNationalBudget.Value = dc.GeneralNationalBudget;
            model.GeneralRoyaltySystem.Value = dc.GeneralRoyaltySystem;
            model.GeneralSystemOfParticipations.Value = dc.GeneralSystemOfParticipations;
            model.OwnResources.Value = dc.OwnResources;
            model.OwnResourcesAGRI.Value = dc.OwnResourcesAGRI;
            model.CreditResources.Value = dc.CreditResources;
            model.ComprehensiveEarlyChildhoodCareCheck.Value = dc.ComprehensiveEarlyChildhoodCareCheck;
            model.CreditResourcesCheck.Value = dc.CreditResourcesCheck;
            model.CultureCheck.Value = dc.CultureCheck;
            model.DrinkingWaterAndBasicSanitationCheck.Value = dc.DrinkingWaterAndBasicSanitationCheck;
            model.GeneralNationalBudgetCheck.Value = dc.GeneralNationalBudgetCheck;
            model.GeneralPurposeFreeInvestmentCheck.Value = dc.GeneralPurposeFreeInvestmentCheck;
            model.GeneralPurposeParticipationCheck.Value = dc.GeneralPurposeParticipationCheck;
            model.GeneralPurposeUnrestrictedCategoriesCheck.Value = dc.GeneralPurposeUnrestrictedCategoriesCheck;
            model.GeneralRoyaltySystemCheck.Value = dc.GeneralRoyaltySystemCheck;
            model.GeneralSystemOfParticipationsCheck.Value = dc.GeneralSystemOfParticipationsCheck;
            model.IndigenousReservesCheck.Value = dc.IndigenousReservesCheck;
            model.MunicipalitiesBanksMagdalenaRiverCheck.Value = dc.MunicipalitiesBanksMagdalenaRiverCheck;
            model.OwnResourcesAGRICheck.Value = dc.OwnResourcesAGRICheck;
            model.OwnResourcesCheck.Value = dc.OwnResourcesCheck;
            model.ParticipationForEducationCheck.Value = dc.ParticipationForEducationCheck;
            model.ParticipationForHealthCheck.Value = dc.ParticipationForHealthCheck;
            model.SchoolFeedingProgramsCheck.Value = dc.SchoolFeedingProgramsCheck;
            model.SpecialAllocationsCheck.Value = dc.SpecialAllocationsCheck;
            model.SportsAndRecreationCheck.Value = dc.SportsAndRecreationCheck;
            model.RegisteredInSIIF.Value = dc.RegisteredInSIIF;
            model.CDPBalance.Value = dc.CDPBalance;
            model.VigenciaBalance.Value = dc.VigenciaBalance;
            model.TotalBalance.Value = dc.TotalBalance;
            model.IntegrationDate.Value = dc.IntegrationDate;
            model.AuthorizationCode.Value = dc.AuthorizationCode;
            model.SportsAndRecreation.Value = dc.SportsAndRecreation;
            model.SpecialAllocations.Value = dc.SpecialAllocations;
            model.SchoolFeedingPrograms.Value = dc.SchoolFeedingPrograms;
            model.ParticipationForHealth.Value = dc.ParticipationForHealth;
            model.ParticipationForEducation.Value = dc.ParticipationForEducation;
            model.GeneralPurposeUnrestrictedCategories.Value = dc.GeneralPurposeUnrestrictedCategories;
            model.GeneralPurposeParticipation.Value = dc.GeneralPurposeParticipation;
            model.GeneralPurposeFreeInvestment.Value = dc.GeneralPurposeFreeInvestment;
            model.Culture.Value = dc.Culture;
            model.MunicipalitiesBanksMagdalenaRiver.Value = dc.MunicipalitiesBanksMagdalenaRiver;
            model.IndigenousReserves.Value = dc.IndigenousReserves;
            model.ComprehensiveEarlyChildhoodCare.Value = dc.ComprehensiveEarlyChildhoodCare;
            model.DrinkingWaterAndBasicSanitation.Value = dc.DrinkingWaterAndBasicSanitation;
            model.FrameworkAgreement.Value = dc.FrameworkAgreement;
            return model;
        }
    }
}
