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
    /// Request message class for the DataSheetOutlineSectionAddBaseOperation requests.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddBaseOperationRequestMessageGenerated : DataSheetOutlineAddBaseOperationRequestMessage, IExtensibleDataObject
    {

        #region Private Attributes

        /// <summary>
        /// The outline to insert as a section. Its parent and position come from the inherited
        /// outline add request members, not from this class.
        /// </summary>
        private BusinessItemOutlineDataContract _sectionOutline;

        /// <summary>
        /// Holds unknown members seen during data contract deserialization at this level.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor for the DataSheetOutlineSectionAddBaseOperationRequestMessage class.
        /// </summary>
        protected DataSheetOutlineSectionAddBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor for the DataSheetOutlineSectionAddBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqCaller">The IRequestCaller object that represents the issuer of the request to create the message.</param>
        public DataSheetOutlineSectionAddBaseOperationRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for the DataSheetOutlineSectionAddBaseOperationRequestMessage class.
        /// </summary>
        /// <param name="reqInfo">The RequestMessageInfo object that represents the info used to initialize the request.</param>
        public DataSheetOutlineSectionAddBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The new Section outline to add
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineDataContract SectionOutline
        {
            // No validation; a null outline is accepted here and left to the operation to reject.
            get
            {
                return this._sectionOutline;
            }
            set
            {
                this._sectionOutline = value;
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
