namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class BiddersListExportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Long with a default of 0 when it is not supplied.
        /// </summary>
        private long _invitationConfigId;
        
        /// <summary>
        /// The caller supplies the bidder rows to export; null and empty lists are both possible,
        /// because nothing here checks them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestInterestedSuppliersQueryResultSetDataContract> _interestedBidders;
        
        /// <summary>
        /// Plain bool, so a caller that omits it sends false.
        /// </summary>
        private bool _invited;
        
        /// <summary>
        /// The export format type comes from the common library; the field is null if it is never
        /// set.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract _exportSaveFormat;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor BiddersListExportRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected BiddersListExportRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public BiddersListExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public BiddersListExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long InvitationConfigId
        {
            get
            {
                return this._invitationConfigId;
            }
            set
            {
                this._invitationConfigId = value;
            }
        }

        /// <summary>
        /// The list is carried by reference within the process; only serialization makes a copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestInterestedSuppliersQueryResultSetDataContract> InterestedBidders
        {
            get
            {
                return this._interestedBidders;
            }
            set
            {
                this._interestedBidders = value;
            }
        }

        /// <summary>
        /// Not nullable, so false cannot be told apart from a value that was never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Invited
        {
            get
            {
                return this._invited;
            }
            set
            {
                this._invited = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract ExportSaveFormat
        {
            get
            {
                return this._exportSaveFormat;
            }
            set
            {
                this._exportSaveFormat = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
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
    }
}
