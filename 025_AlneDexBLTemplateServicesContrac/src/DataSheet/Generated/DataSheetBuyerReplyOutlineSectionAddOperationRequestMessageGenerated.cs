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
    /// Request message class for the DataSheetBuyerReplyOutlineSectionAddOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetBuyerReplyOutlineSectionAddOperationRequestMessageGenerated : DataSheetOutlineSectionAddBaseOperationRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// The buyer reply section request adds no members; the separate type lets the operation
        /// bind to its own message.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetBuyerReplyOutlineSectionAddOperationRequestMessage class.
        /// </summary>
        protected DataSheetBuyerReplyOutlineSectionAddOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetBuyerReplyOutlineSectionAddOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetBuyerReplyOutlineSectionAddOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetBuyerReplyOutlineSectionAddOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetBuyerReplyOutlineSectionAddOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Placeholder for the additional data of the class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // This hides the base ExtensionData, so the holder that is used depends on the static
            // type of the reference.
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
