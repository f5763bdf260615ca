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
    /// A Data Sheet Outline Section Add At Bellow operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtBellowOperationRequestMessageGenerated : DataSheetOutlineSectionAddBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// Same shape as the above variant. The class name alone selects the below placement, so
        /// renaming it changes the operation's contract.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineSectionAddAtBellowOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineSectionAddAtBellowOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineSectionAddAtBellowOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Keeps unrecognised members from newer senders. Clearing it before forwarding drops them
        /// silently.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
