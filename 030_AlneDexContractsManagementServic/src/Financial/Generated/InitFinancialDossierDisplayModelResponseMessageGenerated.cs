/*
 * Holds a reply that describes one financial dossier along with step metadata, company references
 * for the buyer, supplier and financial entity, a buyer guaranting contract and a payment value.
 * Each property is a WCF body member over a private field with a bare get and set, so the class
 * enforces no rule between members. The calling company's roles arrive as nullable flags set by
 * the sender; they are not worked out here from Buyer and Supplier.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Guaranting;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierDisplayModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract _currentDossier;

        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _buyer;

        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _supplier;

        private System.Nullable<bool> _currentCompanyIsTheBuyer;

        private System.Nullable<bool> _currentCompanyIsTheSupplier;

        private System.Nullable<bool> _dossierHasGuaranting;

        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;

        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _financialEntity;

        private System.Nullable<decimal> _paymentValue;
        /// <summary>
        /// Skipped by serializers that honour NonSerialized; exposed through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Step metadata is its own body member, so replacing CurrentDossier leaves it unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDataContract CurrentDossier
        {
            get
            {
                return this._currentDossier;
            }
            set
            {
                this._currentDossier = value;
            }
        }

        /// <summary>
        /// Buyer, Supplier and FinancialEntity share one company reference type. Any of them may be
        /// null, and one reference may be assigned to more than one of them.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Buyer
        {
            get
            {
                return this._buyer;
            }
            set
            {
                this._buyer = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract Supplier
        {
            get
            {
                return this._supplier;
            }
            set
            {
                this._supplier = value;
            }
        }

        /// <summary>
        /// CurrentCompanyIsTheBuyer and CurrentCompanyIsTheSupplier are independent. Both may be
        /// true, both false or both null, because nothing here compares them with Buyer or
        /// Supplier.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> CurrentCompanyIsTheBuyer
        {
            get
            {
                return this._currentCompanyIsTheBuyer;
            }
            set
            {
                this._currentCompanyIsTheBuyer = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> CurrentCompanyIsTheSupplier
        {
            get
            {
                return this._currentCompanyIsTheSupplier;
            }
            set
            {
                this._currentCompanyIsTheSupplier = value;
            }
        }

        /// <summary>
        /// This flag is not computed from BuyerGuarantingContract. A reply can set it to true while
        /// the contract is null, so check the object before using it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> DossierHasGuaranting
        {
            get
            {
                return this._dossierHasGuaranting;
            }
            set
            {
                this._dossierHasGuaranting = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract FinancialEntity
        {
            get
            {
                return this._financialEntity;
            }
            set
            {
                this._financialEntity = value;
            }
        }

        /// <summary>
        /// Null means no payment value was set, which differs from 0. As a decimal, the value keeps
        /// exact base-10 amounts, so 0.10 plus 0.20 gives exactly 0.30.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<decimal> PaymentValue
        {
            get
            {
                return this._paymentValue;
            }
            set
            {
                this._paymentValue = value;
            }
        }

        /// <summary>
        /// This is the IExtensibleDataObject member where DataContractSerializer keeps unknown data
        /// for round-tripping. It has no MessageBodyMember attribute.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
