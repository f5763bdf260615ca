/*
 * Defines a WCF request carrying one optional string as its body part. The constructors forward
 * the caller or request info to RequestMessageDataContract.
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
    public class NotifyOfPaymentDeadlineExpirationRequestMessageGenerated : RequestMessageDataContract
                                                                                         , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so callers outside derived types must pass a caller or request info.
        /// </summary>
        protected NotifyOfPaymentDeadlineExpirationRequestMessageGenerated() : base() { }
    
        public NotifyOfPaymentDeadlineExpirationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public NotifyOfPaymentDeadlineExpirationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Free text that is null unless set; nothing here checks its length or format.
        /// </summary>
        [MessageBodyMember()]
        public string AdditionalInfo
        {
            get { return this._additionalInfo; }
            set { this._additionalInfo = value; }
        }

        #region Private members
        /// <summary>
        /// Excluded from runtime field serialization by NonSerialized.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        string _additionalInfo;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Has no MessageBodyMember, so it is not sent.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
