// Stand-in for the product's own code: the transforms part 024's procedure edit saves and reloads with: a request amendment onto the
// wire, warranty documents both ways, the request's financial settings both ways, and lots as their simple views (the lots to remove).
// Each copies the members the model and the contract both hold; a contract that holds none of the model's (the financial settings)
// goes empty and leaves the model as it is.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // An amendment onto the wire: the members Transform(RequestAmendmentModel, RequestAmendmentDataContract) reads back, and its
        // details (a new attestation document of a detail is not put on the wire: no transform of it onto the wire is in the tree).
        public static RequestAmendmentDataContract Transform(this RequestAmendmentModel model)
        {
            if (model == null)
                return null;
            RequestAmendmentDataContract dataContract = new RequestAmendmentDataContract();
            dataContract.JustificationTypeOfContractFreeText = model.JustificationTypeOfContractFreeText.Value;
            dataContract.Duration = model.Duration.Value;
            dataContract.DurationType = model.DurationType.Value;
            dataContract.ContractEndDate = model.ContractEndDate.Value;
            dataContract.IsPublic = model.IsPublic.Value;
            dataContract.TotalsDecimalPlaces = model.TotalsDecimalPlaces.Value;
            dataContract.IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value;
            dataContract.AllowAuction = model.AllowAuction.Value;
            dataContract.DefineAdvancedSettings = model.DefineAdvancedSettings.Value;
            dataContract.AcceptAlternativeItems = model.AcceptAlternativeItems.Value;
            dataContract.AcceptBundleItems = model.AcceptBundleItems.Value;
            dataContract.AcceptExtraItems = model.AcceptExtraItems.Value;
            dataContract.AcceptPartialBids = model.AcceptPartialBids.Value;
            dataContract.AcceptSplitItems = model.AcceptSplitItems.Value;
            dataContract.AcceptVariantBids = model.AcceptVariantBids.Value;
            dataContract.AcceptVolumeDiscount = model.AcceptVolumeDiscount.Value;
            dataContract.AdditionalInformation = model.AdditionalInformation.Value;
            dataContract.AllowNegotiation = model.AllowNegotiation.Value;
            dataContract.OnlineNegotiation = model.OnlineNegotiation.Value;
            dataContract.AllowVisitsToThePlaceOfWork = model.AllowVisitsToThePlaceOfWork.Value;
            dataContract.DueDateForVisits = model.DueDateForVisits.Value;
            dataContract.AwardsByArticle = model.AwardsByArticle.Value;
            dataContract.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
            dataContract.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
            dataContract.OpeningOfProposalsIsAPublicEvent = model.OpeningOfProposalsIsAPublicEvent.Value;
            dataContract.OpeningProposalsEventNotes = model.OpeningProposalsEventNotes.Value;
            dataContract.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
            dataContract.SampleSubmissionNotes = model.SampleSubmissionNotes.Value;
            // Details goes on the wire only when the model's Details holds a value. Otherwise the
            // contract's Details is not assigned here at all. So an amendment whose Details holds
            // no list does not send an explicit list, while one whose list has zero child nodes
            // sends an empty list.
            if (model.Details.HasValue)
            {
                // A new list is made on each call, so the contract never shares a list with an
                // earlier call. With a Details list of zero child nodes, the loop adds nothing and
                // the result is an empty list.
                dataContract.Details = new CustomListDataContract<RequestAmendmentDetailDataContract>();
                // Details are added in child-node order, so the wire list keeps the order the
                // model's tree holds. Each node's Value is read without a null check, so every
                // child node must hold a model.
                foreach (RequestAmendmentDetailModelValueNode detail in model.Details.Value.ChildNodes)
                    dataContract.Details.Add(new RequestAmendmentDetailDataContract
                    {
                        ChangeType = detail.Value.ChangeType.Value,
                        TargetAttestationDocument = detail.Value.TargetAttestationDocument.Value,
                        NewValue = detail.Value.NewValue.Value
                    });
            }
            // The model is only read, never changed. Calling this twice on the same model gives
            // two separate contracts with the same member values.
            return dataContract;
        }

        // A warranty document onto the wire (its ids and the current amendment's marks).
        public static WarrantyDocumentDataContract Transform(this WarrantyDocumentModel model)
        {
            // A null model yields null rather than an empty contract, so the caller can tell "no
            // document" from a document with unset members.
            if (model == null)
                return null;
            // The model's WarrantyDocumentId is nullable and goes out through GetValueOrDefault.
            // When it holds no value, the contract gets the default of its underlying type (0 for
            // a numeric id). Id and the three amendment marks are copied as they stand.
            return new WarrantyDocumentDataContract
            {
                WarrantyDocumentId = model.WarrantyDocumentId.Value.GetValueOrDefault(),
                Id = model.Id.Value,
                AddedOnAmendment = model.AddedOnAmendment.Value,
                ChangedOnAmendment = model.ChangedOnAmendment.Value,
                CancelledOnAmendment = model.CancelledOnAmendment.Value
            };
        }

        // A warranty document of the wire into the given model (a new one when none is given).
        public static WarrantyDocumentModel Transform(WarrantyDocumentModel model, WarrantyDocumentDataContract dataContract)
        {
            // A null contract returns the given model untouched. A call with both arguments null
            // therefore returns null, not a new model.
            if (dataContract == null)
                return model;
            // When a model is given, it is filled in place, and only the five members below are
            // overwritten. Any other member of that model keeps the value it had.
            model = model ?? new WarrantyDocumentModel();
            model.WarrantyDocumentId.Value = dataContract.WarrantyDocumentId;
            model.Id.Value = dataContract.Id;
            model.AddedOnAmendment.Value = dataContract.AddedOnAmendment;
            model.ChangedOnAmendment.Value = dataContract.ChangedOnAmendment;
            model.CancelledOnAmendment.Value = dataContract.CancelledOnAmendment;
            return model;
        }

        // Warranty documents of the wire: a node per document added to the given list (a new one when none is given).
        public static NodeBase<WarrantyDocumentModelValueNode> Transform(NodeBase<WarrantyDocumentModelValueNode> models, CustomListDataContract<WarrantyDocumentDataContract> dataContracts)
        {
            // The given list is kept with its existing child nodes, and the documents are appended
            // after them. Passing the list of an earlier load therefore adds a second copy of the
            // documents rather than replacing them.
            models = models ?? new NodeBase<WarrantyDocumentModelValueNode>();
            // A null contract list returns the list as it is (new and empty when none was given),
            // so the result is never null.
            if (dataContracts == null)
                return models;
            // Each document goes through the single-document transform with a null model. Every
            // node therefore gets its own new model, and no two nodes share one.
            foreach (WarrantyDocumentDataContract dataContract in dataContracts)
                models.AddChildNode(new WarrantyDocumentModelValueNode(Transform((WarrantyDocumentModel)null, dataContract)));
            return models;
        }

        // The request's financial settings onto the wire, and the service's updated ones back into the model: the contract holds none of
        // the model's members.
        public static FinancialSettingsDataContract Transform(this FinancialSettingsModel model)
        {
            // Null goes to null; any other model gives a contract with no member set, whatever the
            // model holds.
            return model == null ? null : new FinancialSettingsDataContract();
        }

        /// <summary>
        /// This is the reverse direction, and it is an extension on the model, so it can be called
        /// as model.Transform(contract). It returns the given model, or a new one, filled from
        /// every member listed below.
        /// </summary>
        public static FinancialSettingsModel Transform(this FinancialSettingsModel model, FinancialSettingsDataContract dataContract)
        {
            // A null contract leaves the model as given, including null. The screen's settings
            // then stay as they were before the call.
            if (dataContract == null)
                return model;
            // A given model is filled in place. Every member below takes the contract's value as
            // it stands, so a member the contract leaves unset overwrites what the screen held.
            model = model ?? new FinancialSettingsModel();
            // Each flag (the Check members) and its amount, percentage or date is copied
            // independently. For example, CivilLiabilityPercentageCheck and
            // CivilLiabilityPercentage both come straight from the contract, and nothing here
            // requires a value to be present only when its flag is set.
            model.AdvancePayBankAccount.Value = dataContract.AdvancePayBankAccount;
            model.AdvancePayIndependentProperty.Value = dataContract.AdvancePayIndependentProperty;
            model.AdvancePayOtherCheck.Value = dataContract.AdvancePayOtherCheck;
            model.AdvancePayments.Value = dataContract.AdvancePayments;
            model.CivilLiability.Value = dataContract.CivilLiability;
            model.CivilLiabilityMinWagesCheck.Value = dataContract.CivilLiabilityMinWagesCheck;
            model.CivilLiabilityPercentageCheck.Value = dataContract.CivilLiabilityPercentageCheck;
            model.CivilLiabilityValueCheck.Value = dataContract.CivilLiabilityValueCheck;
            model.Compliance.Value = dataContract.Compliance;
            model.ComplianceContract.Value = dataContract.ComplianceContract;
            model.ComplianceContractPercentageCheck.Value = dataContract.ComplianceContractPercentageCheck;
            model.ComplianceContractValueCheck.Value = dataContract.ComplianceContractValueCheck;
            model.ComplianceGoodsPercentageCheck.Value = dataContract.ComplianceGoodsPercentageCheck;
            model.ComplianceGoodsQuality.Value = dataContract.ComplianceGoodsQuality;
            model.ComplianceGoodsValueCheck.Value = dataContract.ComplianceGoodsValueCheck;
            model.ComplianceInvestPercentageCheck.Value = dataContract.ComplianceInvestPercentageCheck;
            model.ComplianceInvestValueCheck.Value = dataContract.ComplianceInvestValueCheck;
            model.ComplianceInvestment.Value = dataContract.ComplianceInvestment;
            model.ComplianceOther.Value = dataContract.ComplianceOther;
            model.ComplianceOtherPercentageCheck.Value = dataContract.ComplianceOtherPercentageCheck;
            model.ComplianceOtherValueCheck.Value = dataContract.ComplianceOtherValueCheck;
            model.ComplianceRepayPercentageCheck.Value = dataContract.ComplianceRepayPercentageCheck;
            model.ComplianceRepayValueCheck.Value = dataContract.ComplianceRepayValueCheck;
            model.ComplianceRepayment.Value = dataContract.ComplianceRepayment;
            model.ComplianceServicePercentageCheck.Value = dataContract.ComplianceServicePercentageCheck;
            model.ComplianceServiceQuality.Value = dataContract.ComplianceServiceQuality;
            model.ComplianceServiceValueCheck.Value = dataContract.ComplianceServiceValueCheck;
            model.ComplianceWages.Value = dataContract.ComplianceWages;
            model.ComplianceWagesPercentageCheck.Value = dataContract.ComplianceWagesPercentageCheck;
            model.ComplianceWagesValueCheck.Value = dataContract.ComplianceWagesValueCheck;
            model.ComplianceWorksPercentageCheck.Value = dataContract.ComplianceWorksPercentageCheck;
            model.ComplianceWorksQuality.Value = dataContract.ComplianceWorksQuality;
            model.ComplianceWorksValueCheck.Value = dataContract.ComplianceWorksValueCheck;
            // DefinePaymentPlan and RepaymentPlanId are copied separately. The plan id keeps the
            // contract's value even when the flag is off.
            model.DefinePaymentPlan.Value = dataContract.DefinePaymentPlan;
            model.Seriousness.Value = dataContract.Seriousness;
            model.SeriousnessMinWagesCheck.Value = dataContract.SeriousnessMinWagesCheck;
            model.SeriousnessPercentageCheck.Value = dataContract.SeriousnessPercentageCheck;
            model.SeriousnessValueCheck.Value = dataContract.SeriousnessValueCheck;
            model.Warranties.Value = dataContract.Warranties;
            model.WarrantiesByLotsGroupsStages.Value = dataContract.WarrantiesByLotsGroupsStages;
            model.CivilLiabilityMinWages.Value = dataContract.CivilLiabilityMinWages;
            model.CivilLiabilityPercentage.Value = dataContract.CivilLiabilityPercentage;
            model.CivilLiabilityValue.Value = dataContract.CivilLiabilityValue;
            model.ComplianceOtherDescription.Value = dataContract.ComplianceOtherDescription;
            // Dates are copied without comparison. A contract whose ComplianceWagesEndDate is
            // earlier than its ComplianceWagesStartDate reaches the model that way, since no order
            // between start and end dates is enforced here.
            model.ComplianceWagesEndDate.Value = dataContract.ComplianceWagesEndDate;
            model.ComplianceWagesPercentage.Value = dataContract.ComplianceWagesPercentage;
            model.ProofOfDeposit.Value = dataContract.ProofOfDeposit;
            model.RepaymentPlanId.Value = dataContract.RepaymentPlanId;
            model.SeriousnessMinWages.Value = dataContract.SeriousnessMinWages;
            model.SeriousnessPercentage.Value = dataContract.SeriousnessPercentage;
            model.SeriousnessValue.Value = dataContract.SeriousnessValue;
            model.ComplianceContractPercentage.Value = dataContract.ComplianceContractPercentage;
            model.ComplianceContractValue.Value = dataContract.ComplianceContractValue;
            model.ComplianceGoodsValue.Value = dataContract.ComplianceGoodsValue;
            model.ComplianceInvestValue.Value = dataContract.ComplianceInvestValue;
            model.ComplianceOtherPercentage.Value = dataContract.ComplianceOtherPercentage;
            model.ComplianceOtherValue.Value = dataContract.ComplianceOtherValue;
            model.ComplianceRepayPercentage.Value = dataContract.ComplianceRepayPercentage;
            model.ComplianceRepayValue.Value = dataContract.ComplianceRepayValue;
            model.ComplianceServicePercentage.Value = dataContract.ComplianceServicePercentage;
            model.ComplianceServiceValue.Value = dataContract.ComplianceServiceValue;
            model.ComplianceWagesValue.Value = dataContract.ComplianceWagesValue;
            model.ComplianceWorksPercentage.Value = dataContract.ComplianceWorksPercentage;
            model.ComplianceWorksValue.Value = dataContract.ComplianceWorksValue;
            model.AdvancePayOtherDescription.Value = dataContract.AdvancePayOtherDescription;
            model.ComplianceContractEndDate.Value = dataContract.ComplianceContractEndDate;
            model.ComplianceGoodsEndDate.Value = dataContract.ComplianceGoodsEndDate;
            model.ComplianceWorksStartDate.Value = dataContract.ComplianceWorksStartDate;
            model.ComplianceInvestPercentage.Value = dataContract.ComplianceInvestPercentage;
            model.ComplianceWagesStartDate.Value = dataContract.ComplianceWagesStartDate;
            model.ComplianceContractStartDate.Value = dataContract.ComplianceContractStartDate;
            model.ComplianceGoodsPercentage.Value = dataContract.ComplianceGoodsPercentage;
            model.ComplianceGoodsStartDate.Value = dataContract.ComplianceGoodsStartDate;
            model.ComplianceInvestEndDate.Value = dataContract.ComplianceInvestEndDate;
            model.ComplianceServiceEndDate.Value = dataContract.ComplianceServiceEndDate;
            model.ComplianceServiceStartDate.Value = dataContract.ComplianceServiceStartDate;
            model.ComplianceWorksEndDate.Value = dataContract.ComplianceWorksEndDate;
            model.ComplianceOtherStartDate.Value = dataContract.ComplianceOtherStartDate;
            model.ComplianceRepayStartDate.Value = dataContract.ComplianceRepayStartDate;
            model.ComplianceInvestStartDate.Value = dataContract.ComplianceInvestStartDate;
            model.ComplianceRepayEndDate.Value = dataContract.ComplianceRepayEndDate;
            model.ComplianceOtherEndDate.Value = dataContract.ComplianceOtherEndDate;
            // The order of these assignments carries no dependency, because each one writes a
            // distinct model member.
            return model;
        }

        // A lot as its simple view (its identifier and name), and a list of lots so.
        public static LotSimpleViewDataContract TransformToSimpleView(LotModel model)
        {
            // A null lot gives null, not an empty simple view.
            if (model == null)
                return null;
            // Only Identifier and Name are set. The model's Id and LotNumber, which the
            // simple-view transform into a LotModel reads back, do not reach this contract.
            return new LotSimpleViewDataContract { Identifier = model.Identifier.Value, Name = model.Name.Value };
        }

        /// <summary>
        /// Unlike the transforms that fill a given list, this one always builds a new list. A null
        /// input gives an empty list, never null.
        /// </summary>
        public static CustomListDataContract<LotSimpleViewDataContract> TransformToSimpleView(this NodeBase<LotModelValueNode> models)
        {
            CustomListDataContract<LotSimpleViewDataContract> dataContracts = new CustomListDataContract<LotSimpleViewDataContract>();
            if (models == null)
                return dataContracts;
            // Lots are added in child-node order. A node whose Value is null adds a null entry,
            // because the single-lot transform returns null for it.
            foreach (LotModelValueNode node in models.ChildNodes)
                dataContracts.Add(TransformToSimpleView(node.Value));
            return dataContracts;
        }

        // A page of a buyer dossier's planned acquisitions of the wire into the model's list (the page added to the given list when the
        // previous pages are kept, a new list otherwise). Part 024's procedure edit calls it as the business line's
        // Models.TenderingModelsAdapter (AlneDex.BLTemplate.Mvc.Tendering.Models), which no part holds; a class of that name there would
        // make this adapter's name ambiguous in the screens that import both namespaces, so the transform is here.
        public static NodeBase<PlanedAcquisitionsQueryResultSetModelValueNode> Transform(NodeBase<PlanedAcquisitionsQueryResultSetModelValueNode> models,
            CustomListDataContract<PlanedAcquisitionsQueryResultSetDataContract> dataContracts)
        {
            // The given list keeps its nodes, and this page's rows are appended after them.
            // Passing the list that already holds page one, with page two's contracts, yields page
            // one's rows followed by page two's. Passing null starts a new list.
            models = models ?? new NodeBase<PlanedAcquisitionsQueryResultSetModelValueNode>();
            // A null page returns the list as it is, so the result is never null, even with no
            // previous list and no page.
            if (dataContracts == null)
                return models;
            foreach (PlanedAcquisitionsQueryResultSetDataContract dataContract in dataContracts)
            {
                // A new model is made per row, so no two nodes share a model. Each contract is
                // read without a null check, so the page must hold no null rows.
                PlanedAcquisitionsQueryResultSetModel model = new PlanedAcquisitionsQueryResultSetModel();
            model.BusinessOperation.Value = dataContract.BusinessOperation;
            model.Categories.Value = dataContract.Categories;
            model.Description.Value = dataContract.Description;
            model.ExpectedTotalValue.Value = dataContract.ExpectedTotalValue;
            model.Origin.Value = dataContract.Origin;
            model.PPCUniqueName.Value = dataContract.PPCUniqueName;
            model.SeleccionAbreviadaAcuerdoMarco.Value = dataContract.SeleccionAbreviadaAcuerdoMarco;
            model.SubProcedureTypeCode.Value = dataContract.SubProcedureTypeCode;
            model.BudgetOrigin.Value = dataContract.BudgetOrigin;
            model.RowId.Value = dataContract.RowId;
                // The node is appended only after all ten members are copied, so the list never
                // holds a partly filled row.
                models.AddChildNode(new PlanedAcquisitionsQueryResultSetModelValueNode(model));
            }
            return models;
        }

        // An evaluation item onto the wire (part 024's procedure edit validates its evaluation with it): the members both hold.
        public static EvaluationConfigItemDataContract Transform(EvaluationConfigItemModel model)
        {
            // A null item gives null.
            if (model == null)
                return null;
            // Only Id, Name, LotIdentifier and DivisionIdentifier are set. Any other member of the
            // item does not reach the contract, so the validation sees only these four.
            EvaluationConfigItemDataContract dataContract = new EvaluationConfigItemDataContract();
            dataContract.Id = model.Id.Value;
            dataContract.Name = model.Name.Value;
            dataContract.LotIdentifier = model.LotIdentifier.Value;
            dataContract.DivisionIdentifier = model.DivisionIdentifier.Value;
            return dataContract;
        }

        // The opening phases in edition as their dates only (each phase's id and estimated opening date).
        public static CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract> TransformToUpdateDatesOnly(NodeBase<OpeningPhaseConfigModelValueNode> models)
        {
            // A new list is built on every call. A null tree gives an empty list rather than null,
            // so the caller can send the result without a check.
            CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract> dataContracts = new CustomListDataContract<OpeningPhaseConfigUpdateDatesOnlyDataContract>();
            if (models == null)
                return dataContracts;
            // Phases are added in child-node order. Each Id goes out through GetValueOrDefault, so
            // a phase whose Id holds no value is sent with the default of the id's underlying type
            // (0 for a numeric id). EstimatedOpeningDateTime is copied as it stands, and each
            // node's Value is read without a null check.
            foreach (OpeningPhaseConfigModelValueNode node in models.ChildNodes)
                dataContracts.Add(new OpeningPhaseConfigUpdateDatesOnlyDataContract { Id = node.Value.Id.Value.GetValueOrDefault(), EstimatedOpeningDateTime = node.Value.EstimatedOpeningDateTime.Value });
            // Only the id and the estimated opening date leave the model. Every other member of
            // each phase stays on the screen side.
            return dataContracts;
        }
    }
}
