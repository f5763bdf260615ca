using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.GeneralDataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    /// <summary>
    /// A Data Sheet Outline Section Add At First Position operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessageGenerated : DataSheetOutlineSectionAddBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// First position needs no anchor member, and none is declared here. Any placement data
        /// comes from the inherited section add request.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineSectionAddAtFirstPositionOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Stores members this contract does not declare, so that older and newer clients can
        /// exchange messages without failing. Keep the value when copying or forwarding the
        /// request.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
