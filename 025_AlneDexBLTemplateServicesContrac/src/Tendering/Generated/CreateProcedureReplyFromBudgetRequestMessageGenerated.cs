/*
 * Holds the body of the request to create a procedure reply from a budget: a budget identifier and
 * an opportunity dossier identifier, each a WCF body part with a plain get and set. Either
 * constructor passes its argument to RequestMessageDataContract. The two strings are independent,
 * and nothing here requires either one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    [MessageContract]
    public class CreateProcedureReplyFromBudgetRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Both identifiers default to null and are never checked or linked to each other.
        /// </summary>
        private string _budgetUniqueIdentifier;

        private string _opportunityDossierUniqueIdentifier;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected CreateProcedureReplyFromBudgetRequestMessageGenerated()
            : base()
        {
        }

        public CreateProcedureReplyFromBudgetRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyFromBudgetRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        [MessageBodyMember()]
        public string BudgetUniqueIdentifier
        {
            get
            {
                return this._budgetUniqueIdentifier;
            }
            set
            {
                this._budgetUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._opportunityDossierUniqueIdentifier;
            }
            set
            {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember; it stores unknown data for IExtensibleDataObject only.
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
