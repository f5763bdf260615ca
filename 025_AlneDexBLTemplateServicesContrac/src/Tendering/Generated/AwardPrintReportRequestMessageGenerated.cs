namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [MessageContract()]
    public class AwardPrintReportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Non-nullable, so an omitted template id arrives as 0.
        /// </summary>
        private long _printTemplateIdentifier;
        
        /// <summary>
        /// Nullable, so an absent id is sent as null and stays separate from 0.
        /// </summary>
        private System.Nullable<long> _awardId;
        
        /// <summary>
        /// Carries a whole award object next to AwardId; nothing in this class checks that the two
        /// agree.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract _award;
        
        /// <summary>
        /// Nullable date; null means no date was supplied.
        /// </summary>
        private System.Nullable<System.DateTime> _objectionsDueDate;
        
        /// <summary>
        /// The field name differs from its type name; this class puts no limit on its value.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract _reportType;
        
        /// <summary>
        /// Three states: true, false, or null when the caller does not choose.
        /// </summary>
        private System.Nullable<bool> _printToPDF;
        
        /// <summary>
        /// Nullable like PrintToPDF, so the service has to decide what null means.
        /// </summary>
        private System.Nullable<bool> _skipPersist;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        ///.Ctor AwardPrintReportRequestMessageGenerated, used by wcf framework
        ///</summary>
        protected AwardPrintReportRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///.Ctor AwardPrintReportRequestMessageGenerated, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public AwardPrintReportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor AwardPrintReportRequestMessageGenerated, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public AwardPrintReportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long PrintTemplateIdentifier
        {
            get
            {
                return this._printTemplateIdentifier;
            }
            set
            {
                this._printTemplateIdentifier = value;
            }
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> AwardId
        {
            get
            {
                return this._awardId;
            }
            set
            {
                this._awardId = value;
            }
        }

        /// <summary>
        /// Reference type with no default, so it may be null when only AwardId is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract Award
        {
            get
            {
                return this._award;
            }
            set
            {
                this._award = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ObjectionsDueDate
        {
            get
            {
                return this._objectionsDueDate;
            }
            set
            {
                this._objectionsDueDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract ReportType
        {
            get
            {
                return this._reportType;
            }
            set
            {
                this._reportType = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PrintToPDF
        {
            get
            {
                return this._printToPDF;
            }
            set
            {
                this._printToPDF = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SkipPersist
        {
            get
            {
                return this._skipPersist;
            }
            set
            {
                this._skipPersist = value;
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
