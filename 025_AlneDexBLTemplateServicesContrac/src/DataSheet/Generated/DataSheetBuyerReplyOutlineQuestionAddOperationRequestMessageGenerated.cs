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
    /// Request message class for the DataSheetBuyerReplyOutlineQuestionAddOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessageGenerated : DataSheetOutlineQuestionAddBaseOperationRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// The buyer reply variant adds no members of its own. It exists so the operation can be
        /// bound to a distinct message type.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessage class.
        /// </summary>
        protected DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetBuyerReplyOutlineQuestionAddOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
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
            // This hides the base ExtensionData; code that holds a base-typed reference reaches
            // the other holder.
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
