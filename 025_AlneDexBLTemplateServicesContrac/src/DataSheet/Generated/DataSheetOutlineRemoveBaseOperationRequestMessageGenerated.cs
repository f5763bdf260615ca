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
    /// A Data Sheet Outline Remove base operation request message.
    /// </summary>
    [MessageContract]
    public class DataSheetOutlineRemoveBaseOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineRemoveBaseOperationRequestMessage, IExtensibleDataObject
    {
        #region Class Fields

        /// <summary>
        /// The lots the removal applies to. A null list and an empty list are both accepted on the
        /// wire, so the service must decide what each one means.
        /// </summary>
        private CustomListDataContract<LotSimpleViewDataContract> _lots;
        /// <summary>
        /// Nullable, so three states reach the service: true, false and absent. Do not turn it into
        /// a plain bool, because that would make an absent value read as false.
        /// </summary>
        private bool? _createRecicleBinItem;
        /// <summary>
        /// Kept out of binary serialization. The data contract serializer fills it through the
        /// ExtensionData property so unknown members survive a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion Class Fields

        #region Class Constructors
        /// <summary>
        /// Abstract constructor. Should never be called directly.
        /// This constructor is required for Data Contract Serialization but should never be called manually.
        /// </summary>
        protected DataSheetOutlineRemoveBaseOperationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqCaller">The request caller information object</param>
        public DataSheetOutlineRemoveBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance. for deserialization purposes only.
        /// </summary>
        /// <param name="reqInfo">The request information object</param>
        public DataSheetOutlineRemoveBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion Class Constructors

        #region Public properties

        /// <summary>
        /// Sent as its own message body part, so renaming the property changes the wire contract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LotSimpleViewDataContract> Lots
        {
            get { return this._lots; }
            set { this._lots = value; }
        }

        /// <summary>
        /// Also a separate body part. Its spelling is part of the contract, so keep it as it
        /// stands.
        /// </summary>
        [MessageBodyMember]
        public bool? CreateRecicleBinItem
        {
            get { return this._createRecicleBinItem; }
            set { this._createRecicleBinItem = value; }
        }

        /// <summary>
        /// The data contract serializer stores members this class does not declare here. Keep it
        /// when forwarding the request.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion Public properties
    }
}
