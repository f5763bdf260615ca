using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Outline Section Update base operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionUpdateBaseOperationRequestMessageGenerated : DataSheetOutlineUpdateBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// Carries the section data to apply. Nothing here checks it for null, so the receiving
        /// side has to.
        /// </summary>
        private BusinessItemOutlineSimpleViewDataContract _outline;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineSectionUpdateBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineSectionUpdateBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineSectionUpdateBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// A body part name that is part of the contract. Renaming it breaks existing clients.
        /// </summary>
        [MessageBodyMember]
        public BusinessItemOutlineSimpleViewDataContract Outline
        {
            get { return this._outline; }
            set { this._outline = value; }
        }

        /// <summary>
        /// Preserves unknown members sent by newer clients.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
