// Stand-in for the product's own code: turns the external integration items of a service response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    /// <summary>
    /// All methods are overloads named Transform, chosen by argument types. The two-argument ones
    /// copy a contract into a model, and the one-argument extension methods build a contract from a
    /// model. Each checks for a null model or contract before it reads any member.
    /// </summary>
    public static class ExternalIntegrationModelsAdapter
    {
        // The SIIF item's values put into the model (a new model when none is given).
        public static SIIFIntegrationItemModel Transform(SIIFIntegrationItemModel model, SIIFIntegrationItemDataContract dc)
        {
            // A null model is replaced by a new one, so callers can pass null and use the result;
            // that new model is returned even when the contract is null.
            model = model ?? new SIIFIntegrationItemModel();
            // With no contract the model comes back unchanged and keeps whatever values it held.
            if (dc == null)
                return model;
            // Every member is overwritten, null values included, so a value the contract leaves
            // empty clears the model's value. Each write goes through a member node, so those
            // nodes must already exist.
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Code.Value = dc.Code;
            model.ItemType.Value = dc.ItemType;
            model.PCICode.Value = dc.PCICode;
            model.UsedValue.Value = dc.UsedValue;
            model.Balance.Value = dc.Balance;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            model.IsSelected.Value = dc.IsSelected;
            model.SIIFIntegrationItemsId.Value = dc.SIIFIntegrationItemsId;
            model.VersionNumber.Value = dc.VersionNumber;
            return model;
        }

        // The SPGR item's values put into the model (a new model when none is given).
        public static SPGRIntegrationItemModel Transform(SPGRIntegrationItemModel model, SPGRIntegrationItemDataContract dc)
        {
            // Same shape as the SIIF overload above: a new model on null, and an early return on a
            // null contract.
            model = model ?? new SPGRIntegrationItemModel();
            if (dc == null)
                return model;
            // Fifteen members are copied, and the reverse transform below writes the same fifteen,
            // so a member added to one side must be added to the other to survive a round trip.
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.CDPCode.Value = dc.CDPCode;
            model.BPINCode.Value = dc.BPINCode;
            model.PCICode.Value = dc.PCICode;
            model.ValueToUse.Value = dc.ValueToUse;
            model.IntegrationState.Value = dc.IntegrationState;
            model.IsValid.Value = dc.IsValid;
            model.ItemType.Value = dc.ItemType;
            model.CDPState.Value = dc.CDPState;
            model.TotalValue.Value = dc.TotalValue;
            model.Balance.Value = dc.Balance;
            model.SPGRIntegrationItemsId.Value = dc.SPGRIntegrationItemsId;
            model.VersionNumber.Value = dc.VersionNumber;
            model.IsSelected.Value = dc.IsSelected;
            return model;
        }

        // An SPGR item onto the wire: the members the transform above reads back.
        public static SPGRIntegrationItemDataContract Transform(this SPGRIntegrationItemModel model)
        {
            // A null model gives a null contract, not an empty one.
            if (model == null)
                return null;
            // Reads the Value of each member node, so none of those nodes may be null.
            return new SPGRIntegrationItemDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                CDPCode = model.CDPCode.Value,
                BPINCode = model.BPINCode.Value,
                PCICode = model.PCICode.Value,
                ValueToUse = model.ValueToUse.Value,
                IntegrationState = model.IntegrationState.Value,
                IsValid = model.IsValid.Value,
                ItemType = model.ItemType.Value,
                CDPState = model.CDPState.Value,
                TotalValue = model.TotalValue.Value,
                Balance = model.Balance.Value,
                SPGRIntegrationItemsId = model.SPGRIntegrationItemsId.Value,
                VersionNumber = model.VersionNumber.Value,
                IsSelected = model.IsSelected.Value
            };
        }

        // An SPGR integration onto the wire (its items; part 024's request settings dialog of an amendment saves it and consults the
        // budget system with it).
        public static SPGRIntegrationDataContract Transform(this SPGRIntegrationModel model)
        {
            // A null model gives a null contract.
            if (model == null)
                return null;
            var dc = new SPGRIntegrationDataContract();
            // Items are copied only when the node holds a list; otherwise this method leaves the
            // contract's Items as its constructor set it.
            if (model.Items.HasValue)
            {
                // Each item becomes a new contract in a new list, so the contract shares no node
                // objects with the model's tree.
                dc.Items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SPGRIntegrationItemDataContract>();
                // The explicit loop type casts each child, so a child of another node type throws
                // InvalidCastException.
                foreach (SPGRIntegrationItemModelValueNode item in model.Items.Value.ChildNodes)
                    dc.Items.Add(Transform(item.Value));
            }
            return dc;
        }

        // An SPGR integration of the wire merged into the given model (a new one when none is given): each item of the wire goes into
        // the model's item of the same unique identifier, or is added as a new one; the model's other items stay as they are.
        public static SPGRIntegrationModel Transform(this SPGRIntegrationModel model, SPGRIntegrationDataContract dc)
        {
            // Merges into the model rather than replacing it; a null model starts a new one.
            model = model ?? new SPGRIntegrationModel();
            // A null contract or a null item list leaves the model as it is, so its existing items
            // are not cleared.
            if (dc == null || dc.Items == null)
                return model;
            // An absent list is created so new items have a place to go.
            if (model.Items.Value == null)
                model.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SPGRIntegrationItemModelValueNode>();
            foreach (SPGRIntegrationItemDataContract itemDc in dc.Items)
            {
                // A wire item whose UniqueIdentifier is null never matches, so it is always
                // appended as a new item.
                SPGRIntegrationItemModelValueNode node = null;
                // Scans every current item without stopping, so if two share an identifier the
                // last one is used. Example: the model holds items x and y, and the wire holds y
                // and z; y updates the second item in place and z is appended. Items appended
                // earlier in this same loop are scanned too, so two wire items with one identifier
                // end in one model item holding the later values.
                foreach (SPGRIntegrationItemModelValueNode candidate in model.Items.Value.ChildNodes)
                    if (candidate.Value != null && itemDc.UniqueIdentifier != null && candidate.Value.UniqueIdentifier.Value == itemDc.UniqueIdentifier)
                        node = candidate;
                // A match is updated in place through the item transform; with no match, the cast
                // selects the item overload, which builds a new item from the wire values.
                if (node != null)
                    node.Value = Transform(node.Value, itemDc);
                else
                    model.Items.Value.AddChildNode(new SPGRIntegrationItemModelValueNode { Value = Transform((SPGRIntegrationItemModel)null, itemDc) });
            }
            // Model items the wire does not mention are kept, so this never removes an item.
            return model;
        }

        // A BPIN item onto the wire: the members part 024's request settings dialog of an amendment reads back of it.
        public static BPINItemDataContract Transform(this BPINItemModel model)
        {
            // A null model gives a null contract.
            if (model == null)
                return null;
            // Copies every BPINItemsId member as it stands, null ones included, along with the
            // item's own values. Each member node is read through its Value, so none may be null.
            return new BPINItemDataContract
            {
                Id = model.Id.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                BPINCode = model.BPINCode.Value,
                Year = model.Year.Value,
                State = model.State.Value,
                Entity = model.Entity.Value,
                ProjectName = model.ProjectName.Value,
                Resources = model.Resources.Value,
                Result = model.Result.Value,
                Term = model.Term.Value,
                FinalTerm = model.FinalTerm.Value,
                ProcedureRequestBPINItemsId = model.ProcedureRequestBPINItemsId.Value,
                ProcurementContractBPINItemsId = model.ProcurementContractBPINItemsId.Value,
                RequestAmendmentBPINItemsId = model.RequestAmendmentBPINItemsId.Value,
                ProcurementContractModificationBPINItemsId = model.ProcurementContractModificationBPINItemsId.Value,
                SalesContractBPINItemsId = model.SalesContractBPINItemsId.Value,
                VersionNumber = model.VersionNumber.Value
            };
        }

        // BPIN items onto the wire, one per node holding an item.
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BPINItemDataContract> Transform(this Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BPINItemModelValueNode> models)
        {
            // A null node list gives null, not an empty list.
            if (models == null)
                return null;
            var dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BPINItemDataContract>();
            // Nodes that hold no item are skipped, so the result can have fewer entries than there
            // are nodes; the order of the nodes is kept.
            foreach (BPINItemModelValueNode node in models.ChildNodes)
                if (node.Value != null)
                    dcs.Add(Transform(node.Value));
            return dcs;
        }

        // An integration of a model onto the wire, and back into the given model (a new one when none is given); the contract
        // carries none of the members the model holds (no caller reads one of them yet) (part 024's award edit).
        public static SIIFIntegrationDataContract Transform(this SIIFIntegrationModel model)
        {
            // Returns an empty contract for any model, so none of the model's values reach the
            // wire through this overload; only a null model gives null.
            return model == null ? null : new SIIFIntegrationDataContract();
        }

        /// <summary>
        /// Copies the contract's values into the model, which is created when null.
        /// </summary>
        public static SIIFIntegrationModel Transform(this SIIFIntegrationModel model, SIIFIntegrationDataContract dc)
        {
            model = model ?? new SIIFIntegrationModel();
            // The contract carries no items: the integration's list of items is an empty one.
            if (dc != null && model.Items.Value == null)
                model.Items.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SIIFIntegrationItemModelValueNode>();
            // The list above is created before this check, so a non-null contract always leaves
            // the model with an item list, while a null one leaves the model untouched.
            if (dc == null)
                return model;
            // Each value overwrites the model's, null ones included. None of these writes reads
            // another, so their order doesn't matter, and the item list is not filled from the
            // contract.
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
            // The registration flag, the three balances, the integration date and the
            // authorization code are copied like the amounts and checks above, with no check of
            // one against another.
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
            // The last member copied; a member added to the contract needs its own line here to
            // reach the model.
            model.FrameworkAgreement.Value = dc.FrameworkAgreement;
            return model;
        }
    }
}
