// Stand-in for the Community SupportData backend (AlneDex.Services.Community.Contracts.SupportData.ISupportDataService), which no
// part ships: the init of part 004's support data edit. On Create of a kind it answers a new, empty list of that kind (the data
// contract that carries the kind, as the edit's own switch of kinds pairs them; nothing filled but its kind); a kind that no list
// carries, and Update or View (no list is kept), are answered empty. The item dialog's init answers the kind of item of the list
// asked. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Community.Contracts.SupportData;

    public class SupportDataService
    {
        // The list data contract of each kind of list that the edit creates.
        private static readonly Dictionary<SupportDataTypeDataContract, Type> Lists = new Dictionary<SupportDataTypeDataContract, Type>
        {
            { SupportDataTypeDataContract.UnitOfMeasurement, typeof(UnitOfMeasurementPackDataContract) },
            { SupportDataTypeDataContract.DeliveryConditions, typeof(DeliveryConditionsDataContract) },
            { SupportDataTypeDataContract.PaymentMode, typeof(PaymentModesDataContract) },
            { SupportDataTypeDataContract.PaymentTerms, typeof(PaymentTermsDataContract) },
            { SupportDataTypeDataContract.LegalFramework, typeof(LegalFrameworkListDataContract) },
            { SupportDataTypeDataContract.SectionOfLegalFramework, typeof(SpecificLegalFrameworkListDataContract) },
            { SupportDataTypeDataContract.TypeOfContract, typeof(TypeOfContractListDataContract) },
            { SupportDataTypeDataContract.CompanyBranch, typeof(CompanyBranchListDataContract) },
            { SupportDataTypeDataContract.CompanySector, typeof(CompanySectorListDataContract) },
            { SupportDataTypeDataContract.CompanyTaxSystem, typeof(CompanyTaxSystemListDataContract) },
            { SupportDataTypeDataContract.ScopeOfInfluence, typeof(ScopeOfInfluenceListDataContract) },
            { SupportDataTypeDataContract.CommercialAgreement, typeof(CommercialAgreementListDataContract) },
            { SupportDataTypeDataContract.SubProcedureType, typeof(SubProcedureTypeListDataContract) },
            { SupportDataTypeDataContract.JustificationTypeOfContract, typeof(JustificationTypeOfContractListDataContract) },
            { SupportDataTypeDataContract.DocClassification, typeof(DocClassificationListDataContract) },
            { SupportDataTypeDataContract.FiduciaryEntity, typeof(FiduciaryEntityListDataContract) },
            { SupportDataTypeDataContract.ClarificationQuestionType, typeof(ClarificationQuestionTypeListDataContract) },
            { SupportDataTypeDataContract.TypeOfDocuments, typeof(TypeOfDocumentsListDataContract) },
            { SupportDataTypeDataContract.FrameworkAgreementPoints, typeof(FrameworkAgreementPointListDataContract) },
            { SupportDataTypeDataContract.FrameworkAgreementPillars, typeof(FrameworkAgreementPillarListDataContract) },
        };

        // The kind of item of each kind of list whose items the item dialog names otherwise (every other list holds items of its own kind).
        private static readonly Dictionary<SupportDataTypeDataContract, SupportDataTypeDataContract> ItemKinds = new Dictionary<SupportDataTypeDataContract, SupportDataTypeDataContract>
        {
            { SupportDataTypeDataContract.DeliveryConditions, SupportDataTypeDataContract.DeliveryConditionTerm },
            { SupportDataTypeDataContract.PaymentTerms, SupportDataTypeDataContract.PaymentTerm },
            { SupportDataTypeDataContract.SectionOfLegalFramework, SupportDataTypeDataContract.SpecificLegalFramework },
            { SupportDataTypeDataContract.TypeOfContract, SupportDataTypeDataContract.TypeOfContractWithIntupValidation },
            { SupportDataTypeDataContract.TypeOfDocuments, SupportDataTypeDataContract.TypeOfDocument },
            { SupportDataTypeDataContract.FrameworkAgreementPoints, SupportDataTypeDataContract.FrameworkAgreementPoint },
            { SupportDataTypeDataContract.FrameworkAgreementPillars, SupportDataTypeDataContract.FrameworkAgreementPillar },
        };

        public InitSupportDataEditModelResponseMessage InitSupportDataEditModel(InitSupportDataEditModelRequestMessage request)
        {
            var response = new InitSupportDataEditModelResponseMessage();
            Type list;
            if (request.ControllerInitActionName == "Create" && request.SupportDataType.HasValue
                && Lists.TryGetValue(request.SupportDataType.Value, out list))
            {
                var created = (ISupportDataDataContract)Activator.CreateInstance(list);
                list.GetProperty("Type").SetValue(created, request.SupportDataType.Value);
                response.CurrentData = created;
            }
            return response;
        }

        // The item dialog's init: the kind of item of the list asked (the dialog makes the new item itself); no item is kept, so an
        // Update finds none.
        public InitSupportDataItemEditModelResponseMessage InitSupportDataItemEditModel(InitSupportDataItemEditModelRequestMessage request)
        {
            var response = new InitSupportDataItemEditModelResponseMessage { SelectedLanguage = request.SelectedLanguage };
            SupportDataTypeDataContract item;
            if (request.SupportDataType.HasValue)
                response.SupportDataType = ItemKinds.TryGetValue(request.SupportDataType.Value, out item) ? item : request.SupportDataType.Value;
            return response;
        }
    }
}
