/*
 * Generated base for the request that asks for a bidders-list export view. Besides the caller
 * context that its three constructors hand to RequestMessageDataContract, it carries identifiers
 * for the request, invitation configuration and dossier, a PPI string, five bidder counts, a
 * RegisterToReplyAvailable flag and the ExportSaveFormat. Every value is an independent WCF body
 * member with a plain get/set, so no code here checks that the counts or flags agree with each
 * other; the sender is responsible for supplying a coherent set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class BiddersListExportToExcelRequestViewRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Strings in this class stay null until the caller sets them, so the request can reach the
        /// service with no identifiers at all.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Stays 0 when unset; the type and name match InvitationConfigId in
        /// BiddersListExportRequestMessageGenerated.
        /// </summary>
        private long _invitationConfigId;
        
        /// <summary>
        /// Stored and sent exactly as given, with no format or length check.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Independent of RequestUniqueIdentifier; either can be set without the other.
        /// </summary>
        private string _dossierUniqueIdentifier;
        
        /// <summary>
        /// The five counts are plain ints with no range checks, so negative values pass through
        /// unchanged, and each defaults to 0.
        /// </summary>
        private int _numberOfBidders;
        
        private int _numberOfBiddersManuallyInvited;
        
        /// <summary>
        /// Not compared with NumberOfBiddersManuallyInvited or any other count; each is taken as
        /// the sender supplies it.
        /// </summary>
        private int _numberOfBiddersInterested;
        
        private int _numberOfBiddersRegisterToReply;
        
        private int _numberOfBiddersReplied;
        
        /// <summary>
        /// Not derived from NumberOfBiddersRegisterToReply, so a count of 3 with this flag false is
        /// accepted exactly as sent.
        /// </summary>
        private bool _registerToReplyAvailable;
        
        /// <summary>
        /// Same ExportFormatDataContract type that BiddersListExportRequestMessageGenerated sends;
        /// null unless assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract _exportSaveFormat;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected BiddersListExportToExcelRequestViewRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public BiddersListExportToExcelRequestViewRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public BiddersListExportToExcelRequestViewRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Each MessageBodyMember property becomes its own element in the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierUniqueIdentifier
        {
            get
            {
                return this._dossierUniqueIdentifier;
            }
            set
            {
                this._dossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// NumberOfBidders is not computed from the other four counts; for example, 10 can be sent
        /// alongside four counts summing to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfBidders
        {
            get
            {
                return this._numberOfBidders;
            }
            set
            {
                this._numberOfBidders = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfBiddersManuallyInvited
        {
            get
            {
                return this._numberOfBiddersManuallyInvited;
            }
            set
            {
                this._numberOfBiddersManuallyInvited = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfBiddersInterested
        {
            get
            {
                return this._numberOfBiddersInterested;
            }
            set
            {
                this._numberOfBiddersInterested = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfBiddersRegisterToReply
        {
            get
            {
                return this._numberOfBiddersRegisterToReply;
            }
            set
            {
                this._numberOfBiddersRegisterToReply = value;
            }
        }

        /// <summary>
        /// Nothing bounds this by NumberOfBiddersRegisterToReply or NumberOfBidders.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfBiddersReplied
        {
            get
            {
                return this._numberOfBiddersReplied;
            }
            set
            {
                this._numberOfBiddersReplied = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool RegisterToReplyAvailable
        {
            get
            {
                return this._registerToReplyAvailable;
            }
            set
            {
                this._registerToReplyAvailable = value;
            }
        }

        /// <summary>
        /// A null format is sent as is; no default is chosen here.
        /// </summary>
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
            // ExtensionData lacks MessageBodyMember, so it is not sent as a body part.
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
