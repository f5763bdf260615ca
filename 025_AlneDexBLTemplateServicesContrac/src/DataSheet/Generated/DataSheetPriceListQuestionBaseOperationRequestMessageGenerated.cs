using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Community.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Price List Question base operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionBaseOperationRequestMessageGenerated : DataSheetBaseRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// Nullable, so a missing id reaches the service as null rather than 0.
        /// </summary>
        private long? _priceListQuestionId;
        /// <summary>
        /// A nullable enum: an absent document type stays null instead of falling back to the
        /// enum's default value.
        /// </summary>
        private DataSheetDocumentTypeDataContract? _documentType;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetPriceListQuestionBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetPriceListQuestionBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetPriceListQuestionBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Each body member is serialized separately. Changing the property name changes the
        /// contract.
        /// </summary>
        [MessageBodyMember]
        public long? PriceListQuestionId
        {
            get { return this._priceListQuestionId; }
            set { this._priceListQuestionId = value; }
        }

        [MessageBodyMember]
        public DataSheetDocumentTypeDataContract? DocumentType
        {
            get { return this._documentType; }
            set { this._documentType = value; }
        }

        /// <summary>
        /// Preserves unknown members so that mixed client and service versions do not lose data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
