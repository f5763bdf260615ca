/*
 * Holds the body of the opportunity dossier creation response: two identifier strings and one
 * flag, each a WCF body part with a plain get and set, plus extension data. No constructor is
 * declared, so the compiler supplies a public parameterless one that runs
 * ResponseMessageDataContract's parameterless constructor.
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
    public class CreateOpportunityDossierResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Fields

        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Note the lower-case "identifier": no Name is given on the attribute, so the body element
        /// takes the property's spelling, and a peer must use this exact casing.
        /// </summary>
        private string _opportunityDossierUniqueidentifier;

        private string _pPIUniqueIdentifier;

        /// <summary>
        /// A plain bool, false when never set.
        /// </summary>
        private bool _fromEAuctionProcedure;

        #endregion

        #region Properties

        [MessageBodyMember()]
        public string OpportunityDossierUniqueidentifier
        {
            get
            {
                return this._opportunityDossierUniqueidentifier;
            }
            set
            {
                this._opportunityDossierUniqueidentifier = value;
            }
        }

        [MessageBodyMember()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public bool FromEAuctionProcedure
        {
            get
            {
                return this._fromEAuctionProcedure;
            }
            set
            {
                this._fromEAuctionProcedure = value;
            }
        }

        /// <summary>
        /// Not a body part; it only stores extension data for IExtensibleDataObject.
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
