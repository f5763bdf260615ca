using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// Request message class for the DataSheetChangeDataDivisionBaseOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetChangeDataDivisionBaseOperationRequestMessageGenerated : DataSheetBaseRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Nullable, so a missing id reaches the service as null rather than zero. The operation
        /// has to decide what null means, because this class does not check it.
        /// </summary>
        private System.Nullable<long> _dataDivisionId;

        /// <summary>
        /// Holds unknown members from newer senders so they can be written back out when the
        /// message is re-sent.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetChangeDataDivisionBaseOperationRequestMessage class.
        /// </summary>
        protected DataSheetChangeDataDivisionBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetChangeDataDivisionBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetChangeDataDivisionBaseOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetChangeDataDivisionBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetChangeDataDivisionBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The DataDivisionId.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<long> DataDivisionId
        {
            // No range check; zero, negative and null values all pass through unchanged.
            get
            {
                return this._dataDivisionId;
            }
            set
            {
                this._dataDivisionId = value;
            }
        }

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
