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
    /// Request message class for the DataSheetDataLineChangeBudgetGroupBaseOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// Nullable, so an absent line id reaches the service as null rather than as zero; this
        /// class enforces no rule on it.
        /// </summary>
        private System.Nullable<long> _dataLineId;

        /// <summary>
        /// Code of the target budget group. It is sent as given, so null or empty is not rejected
        /// here, and no check against existing groups happens at this level.
        /// </summary>
        private string _newBudgetGroupCode;

        /// <summary>
        /// Holds unknown members from data contract deserialization for this level only.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage class.
        /// </summary>
        protected DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The DataLineId.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<long> DataLineId
        {
            // Must name the line to move. Because the value is nullable, callers can omit it, and
            // the operation then has no line to act on.
            get
            {
                return this._dataLineId;
            }
            set
            {
                this._dataLineId = value;
            }
        }

        /// <summary>
        /// The NewBudgetGroupCode.
        /// </summary>
        [MessageBodyMember]
        public string NewBudgetGroupCode
        {
            get
            {
                return this._newBudgetGroupCode;
            }
            // Stored without trimming or case folding, so any matching against group codes depends
            // on the exact text.
            set
            {
                this._newBudgetGroupCode = value;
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
