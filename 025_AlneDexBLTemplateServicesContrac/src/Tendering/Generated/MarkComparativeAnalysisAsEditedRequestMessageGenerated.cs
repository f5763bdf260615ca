/*
 * Defines a WCF request that names one comparative analysis by its unique identifier string. The
 * constructors pass the caller or request info to RequestMessageDataContract, and the only body
 * part is a plain wrapper around its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class MarkComparativeAnalysisAsEditedRequestMessageGenerated : RequestMessageDataContract
                                                                                      , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code must supply caller or request info.
        /// </summary>
        protected MarkComparativeAnalysisAsEditedRequestMessageGenerated() : base() { }
    
        public MarkComparativeAnalysisAsEditedRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public MarkComparativeAnalysisAsEditedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Taken as given: null or empty values are not rejected here, and the identifier format is
        /// not checked.
        /// </summary>
        [MessageBodyMember()]
        public string ComparativeAnalysisUniqueIdentifier
        {
            get { return this._comparativeAnalysisUniqueIdentifier; }
            set { this._comparativeAnalysisUniqueIdentifier = value; }
        }
        
        #region Private members
        /// <summary>
        /// Excluded from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        string _comparativeAnalysisUniqueIdentifier;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Satisfies IExtensibleDataObject and carries no body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
