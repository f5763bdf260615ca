// Stand-in for the product's own code: the transforms of an evaluation configuration and of its items, between the marketplace data
// contracts and part 024's models (the evaluation configuration edit's item dialog sends the configuration and reads back the item
// created and the configuration after the add).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The configuration to send: its id and definition type.
        public static EvaluationConfigDataContract Transform(EvaluationConfigModel model)
        {
            if (model == null)
                return null;
            return new EvaluationConfigDataContract
            {
                Id = model.Id.Value,
                DefinitionType = model.DefinitionType.Value
            };
        }

        // The configuration received: into the given model (a new one when none is given).
        public static EvaluationConfigModel Transform(EvaluationConfigModel model, EvaluationConfigDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new EvaluationConfigModel();
            model.Id.Value = dataContract.Id;
            model.DefinitionType.Value = dataContract.DefinitionType;
            return model;
        }

        // An item received: into the given model (a new one when none is given).
        public static EvaluationConfigItemModel Transform(EvaluationConfigItemModel model, EvaluationConfigItemDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new EvaluationConfigItemModel();
            model.Id.Value = dataContract.Id;
            model.Name.Value = dataContract.Name;
            model.LotIdentifier.Value = dataContract.LotIdentifier;
            model.DivisionIdentifier.Value = dataContract.DivisionIdentifier;
            return model;
        }

        // An item as the configuration's grid shows it: into the given model (a new one when none is given). Its data contract (a
        // stand-in) carries no field, so nothing is copied: the model stays as given (blank when new).
        public static EvaluationConfigItemModel Transform(EvaluationConfigItemModel model, EvaluationConfigItemGridViewDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            return model ?? new EvaluationConfigItemModel();
        }

        // The configuration's items: a node per item, added to the list (a new list when none is given).
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<EvaluationConfigItemGridViewDataContract> dataContracts)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode>();
            if (dataContracts == null)
                return list;
            foreach (EvaluationConfigItemGridViewDataContract dataContract in dataContracts)
                list.AddChildNode(new EvaluationConfigItemModelValueNode { Value = Transform((EvaluationConfigItemModel)null, dataContract) });
            return list;
        }

        // The amendment of the request in course: into the given model (a new one when none is given). Its data contract (a stand-in)
        // carries only its id, the amended object classification's justification free text, duration, its unit and contract end date, whether
        // it amends the schedule only, the amended request settings the request's data contract also carries, and
        // the changes of the request's attestation documents (its details): those are copied, the rest of the model stays as given
        // (blank when new).
        public static RequestAmendmentModel Transform(this RequestAmendmentModel model, RequestAmendmentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new RequestAmendmentModel();
            model.Id.Value = dataContract.Id;
            model.JustificationTypeOfContractFreeText.Value = dataContract.JustificationTypeOfContractFreeText;
            model.Duration.Value = dataContract.Duration;
            model.DurationType.Value = dataContract.DurationType;
            model.ContractEndDate.Value = dataContract.ContractEndDate;
            model.IsScheduleAmendment.Value = dataContract.IsScheduleAmendment;
            model.IsPublic.Value = dataContract.IsPublic;
            model.TotalsDecimalPlaces.Value = dataContract.TotalsDecimalPlaces;
            model.IntermediumDecimalPlaces.Value = dataContract.IntermediumDecimalPlaces;
            model.AllowAuction.Value = dataContract.AllowAuction;
            model.DefineAdvancedSettings.Value = dataContract.DefineAdvancedSettings;
            model.AcceptAlternativeItems.Value = dataContract.AcceptAlternativeItems;
            model.AcceptBundleItems.Value = dataContract.AcceptBundleItems;
            model.AcceptExtraItems.Value = dataContract.AcceptExtraItems;
            model.AcceptPartialBids.Value = dataContract.AcceptPartialBids;
            model.AcceptSplitItems.Value = dataContract.AcceptSplitItems;
            model.AcceptVariantBids.Value = dataContract.AcceptVariantBids;
            model.AcceptVolumeDiscount.Value = dataContract.AcceptVolumeDiscount;
            model.AdditionalInformation.Value = dataContract.AdditionalInformation;
            model.AllowNegotiation.Value = dataContract.AllowNegotiation;
            model.OnlineNegotiation.Value = dataContract.OnlineNegotiation;
            model.AllowVisitsToThePlaceOfWork.Value = dataContract.AllowVisitsToThePlaceOfWork;
            model.DueDateForVisits.Value = dataContract.DueDateForVisits;
            model.AwardsByArticle.Value = dataContract.AwardsByArticle;
            model.HasItemsNotRelatedToTheArticle.Value = dataContract.HasItemsNotRelatedToTheArticle;
            model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dataContract.ComplyWithMinimalPurchaseFromSmallProducers;
            model.OpeningOfProposalsIsAPublicEvent.Value = dataContract.OpeningOfProposalsIsAPublicEvent;
            model.OpeningProposalsEventNotes.Value = dataContract.OpeningProposalsEventNotes;
            model.ProcessAssociatedWithSentenceT302.Value = dataContract.ProcessAssociatedWithSentenceT302;
            model.SampleSubmissionNotes.Value = dataContract.SampleSubmissionNotes;
            if (dataContract.FinancialSettings != null)
                model.FinancialSettings.Value = model.FinancialSettings.Value.Transform(dataContract.FinancialSettings);
            if (dataContract.SIIFIntegration != null)
                model.SIIFIntegration.Value = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(model.SIIFIntegration.Value, dataContract.SIIFIntegration);
            if (dataContract.SPGRIntegration != null)
                model.SPGRIntegration.Value = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(model.SPGRIntegration.Value, dataContract.SPGRIntegration);
            if (dataContract.Details != null)
            {
                model.Details.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestAmendmentDetailModelValueNode>();
                foreach (RequestAmendmentDetailDataContract detailDataContract in dataContract.Details)
                {
                    RequestAmendmentDetailModel detail = new RequestAmendmentDetailModel();
                    detail.ChangeType.Value = detailDataContract.ChangeType;
                    detail.TargetAttestationDocument.Value = detailDataContract.TargetAttestationDocument;
                    detail.NewValue.Value = detailDataContract.NewValue;
                    if (detailDataContract.NewAttestationDocument != null)
                        detail.NewAttestationDocument.Value = Transform((RequestAttestationModel)null, detailDataContract.NewAttestationDocument);
                    model.Details.Value.AddChildNode(new RequestAmendmentDetailModelValueNode(detail));
                }
            }
            return model;
        }

        // The configuration's items as the service answers them: a node per item, added to the list (a new list when none is given).
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<EvaluationConfigItemDataContract> dataContracts)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EvaluationConfigItemModelValueNode>();
            if (dataContracts == null)
                return list;
            foreach (EvaluationConfigItemDataContract dataContract in dataContracts)
                list.AddChildNode(new EvaluationConfigItemModelValueNode { Value = Transform((EvaluationConfigItemModel)null, dataContract) });
            return list;
        }
    }
}
