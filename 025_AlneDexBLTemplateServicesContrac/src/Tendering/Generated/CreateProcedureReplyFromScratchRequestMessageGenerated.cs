/*
 * Holds the body of the request to create a procedure reply from scratch: three strings for the
 * PPI, a document unique name and an opportunity dossier identifier. Each is a WCF body part with
 * a plain get and set. Either constructor hands its argument to RequestMessageDataContract, and no
 * field is required or checked.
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
    public class CreateProcedureReplyFromScratchRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Backs PPI, whose element name on the wire is the property's spelling, PPI.
        /// </summary>
        private string _pPI;

        private string _docUniqueName;

        private string _opportunityDossierUniqueIdentifier;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so code outside the hierarchy must pass a caller or request info.
        /// </summary>
        protected CreateProcedureReplyFromScratchRequestMessageGenerated()
            : base()
        {
        }

        public CreateProcedureReplyFromScratchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public CreateProcedureReplyFromScratchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// No format check on any of the three strings; null and empty values pass through both
        /// ways.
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
        /// Not a MessageBodyMember; it only stores unrecognized members for IExtensibleDataObject.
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
