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
    /// A Data Sheet Outline Section Add At Above operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineSectionAddAtAboveOperationRequestMessageGenerated : DataSheetOutlineSectionAddBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// Carries no body members of its own, so the wire shape is the inherited section add
        /// request plus this extension bag. The [NonSerialized] mark keeps it out of binary
        /// formatting; the data contract serializer fills it through the IExtensibleDataObject
        /// property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineSectionAddAtAboveOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineSectionAddAtAboveOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineSectionAddAtAboveOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Holds members a newer sender adds that this class does not know. Resending the same
        /// object writes them back out, so keep the value unchanged when forwarding.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
