/*
 * Holds the body of the procedure reply creation request. It carries five identifier strings, a
 * flag, a ProcedureReplyDataContract and a contract notice PPI. Each is a WCF body part with a
 * plain get and set, and no field checks or derives another. Either constructor hands its argument
 * to RequestMessageDataContract, and every field keeps its type default (null or false) until set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    #endregion

    [MessageContract]
    public class CreateProcedureReplyRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// PPI and ContractNoticePPI are separate fields; nothing here copies one into the other or
        /// checks that they agree.
        /// </summary>
        private string _pPI;

        private string _docUniqueName;

        private string _requestUniqueIdentifier;

        private string _opportunityDossierUniqueIdentifier;

        /// <summary>
        /// Independent of OpportunityDossierUniqueIdentifier; both, either or neither may be set.
        /// </summary>
        private string _budgetUniqueIdentifier;

        /// <summary>
        /// A plain bool, so if unset it goes out as false, the same as an explicit false.
        /// </summary>
        private bool _createEventOnly;

        /// <summary>
        /// Null unless a caller sets it; the class never creates one.
        /// </summary>
        private ProcedureReplyDataContract _procedureReply;

        private string _contractNoticePPI;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected CreateProcedureReplyRequestMessageGenerated()
            : base()
        {
        }

        public CreateProcedureReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// No body member sets Order, so WCF places the body parts by name, and a rename moves a
        /// part.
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
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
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
        public bool CreateEventOnly
        {
            get
            {
                return this._createEventOnly;
            }
            set
            {
                this._createEventOnly = value;
            }
        }

        [MessageBodyMember()]
        public ProcedureReplyDataContract ProcedureReply
        {
            get
            {
                return this._procedureReply;
            }
            set
            {
                this._procedureReply = value;
            }
        }

        [MessageBodyMember()]
        public string ContractNoticePPI
        {
            get
            {
                return this._contractNoticePPI;
            }
            set
            {
                this._contractNoticePPI = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember; it backs IExtensibleDataObject and is not part of the message
        /// body.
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
