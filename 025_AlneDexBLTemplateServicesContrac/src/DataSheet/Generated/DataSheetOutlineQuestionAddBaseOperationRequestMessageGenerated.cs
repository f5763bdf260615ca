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
    /// Request message class for the DataSheetOutlineQuestionAddBaseOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineQuestionAddBaseOperationRequestMessageGenerated : DataSheetOutlineAddBaseOperationRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Typed as an interface, so every concrete question type that is sent must be known to the
        /// serializer, or deserialization fails.
        /// </summary>
        private IQuestionDataContract _question;

        /// <summary>
        /// Free-text code with no check in this class; null or empty reaches the service unchanged.
        /// </summary>
        private string _lotCode;

        /// <summary>
        /// NonSerialized only excludes the field from binary serialization; data contract
        /// round-tripping still goes through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetOutlineQuestionAddBaseOperationRequestMessage class.
        /// </summary>
        protected DataSheetOutlineQuestionAddBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetOutlineQuestionAddBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetOutlineQuestionAddBaseOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetOutlineQuestionAddBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetOutlineQuestionAddBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The question to be added
        /// </summary>
        [MessageBodyMember]
        public IQuestionDataContract Question
        {
            // No validation; a null question is accepted here and must be rejected by the
            // operation.
            get
            {
                return this._question;
            }
            set
            {
                this._question = value;
            }
        }

        /// <summary>
        /// The lot code
        /// </summary>
        [MessageBodyMember]
        public string LotCode
        {
            get
            {
                return this._lotCode;
            }
            set
            {
                this._lotCode = value;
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
