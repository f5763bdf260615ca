/*
 * Holds the body of the procedure request creation request. It carries identifiers and names as
 * strings, step and buyer dossier data contracts, a nullable flag and a list of lots. Each is a
 * WCF body part with a plain get and set, with no checks, defaults or links between fields. Either
 * constructor hands its argument to RequestMessageDataContract, and every field starts at its type
 * default, which is null for all of them here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    #endregion

    [MessageContract]
    public class CreateProcedureRequestRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        private string _pPI;

        private string _docUniqueName;

        private string _buyerDossierUniqueIdentifier;

        /// <summary>
        /// Null until set; the class creates no step data of its own.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Kept apart from BuyerDossierUniqueIdentifier: nothing here keeps the two in step, and
        /// each is set on its own.
        /// </summary>
        private BuyerDossierDataContract _buyerDossier;

        private string _profileUniqueName;

        private string _originBudgetUniqueIdentifier;

        /// <summary>
        /// A single string despite the plural name; nothing here splits or parses it.
        /// </summary>
        private string _budgetGroupUniqueIdentifiers;

        /// <summary>
        /// Passed through as given; no language code is checked.
        /// </summary>
        private string _pPCDefaultLanguage;

        /// <summary>
        /// Nullable, so null means not given, apart from true or false.
        /// </summary>
        private bool? _previousRequestIsFromConnect;

        /// <summary>
        /// Null unless set; no empty list is created, so readers must handle null.
        /// </summary>
        private CustomListDataContract<LotDataContract> _lots;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected CreateProcedureRequestRequestMessageGenerated()
            : base()
        {
        }

        public CreateProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// No body member sets Order, so WCF places the body parts by name; renaming a property
        /// moves its part.
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        [MessageBodyMember()]
        public string DocUniqueName
        {
            get
            {
                return this._docUniqueName;
            }
            set
            {
                this._docUniqueName = value;
            }
        }

        [MessageBodyMember()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep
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

        [MessageBodyMember()]
        public BuyerDossierDataContract BuyerDossier
        {
            get
            {
                return this._buyerDossier;
            }
            set
            {
                this._buyerDossier = value;
            }
        }

        [MessageBodyMember()]
        public string ProfileUniqueName
        {
            get
            {
                return this._profileUniqueName;
            }
            set
            {
                this._profileUniqueName = value;
            }
        }

        [MessageBodyMember()]
        public string OriginBudgetUniqueIdentifier
        {
            get
            {
                return this._originBudgetUniqueIdentifier;
            }
            set
            {
                this._originBudgetUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetGroupUniqueIdentifiers
        {
            get
            {
                return this._budgetGroupUniqueIdentifiers;
            }
            set
            {
                this._budgetGroupUniqueIdentifiers = value;
            }
        }

        [MessageBodyMember()]
        public string PPCDefaultLanguage
        {
            get
            {
                return this._pPCDefaultLanguage;
            }
            set
            {
                this._pPCDefaultLanguage = value;
            }
        }

        [MessageBodyMember()]
        public bool? PreviousRequestIsFromConnect
        {
            get
            {
                return this._previousRequestIsFromConnect;
            }
            set
            {
                this._previousRequestIsFromConnect = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<LotDataContract> Lots
        {
            get
            {
                return this._lots;
            }
            set
            {
                this._lots = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember; it stores unrecognized members for IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }

        #endregion
    }
}
