/*
 * Generated base for the lot template export request. Two body members identify the request and
 * give the optional save format. The three constructors pass caller or request info to the shared
 * request base. The derived class adds nothing, so these are the only fields sent.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	using AlneDex.BLTemplate.Services.Contracts.Tendering;

	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.ExportRequestLotTemplateRequestMessage") 
	/// </summary>
	[MessageContract()]
	public class ExportRequestLotTemplateRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info; derived types can still
		/// chain to it.
		/// </summary>
		protected ExportRequestLotTemplateRequestMessageGenerated()
		{
		}

		public ExportRequestLotTemplateRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public ExportRequestLotTemplateRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// A string body member with no validation; the setter stores null, empty or any other text
	/// unchanged.
	/// </summary>
	[MessageBodyMember()]

        public string RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            
            set
            {
                _requestUniqueIdentifier = value;
            }
        }
		
        private string _requestUniqueIdentifier;
    
        /// <summary>
        /// Nullable, so null means no format was chosen. That is distinct from every
        /// ExportFormatDataContract value, including its default.
        /// </summary>
        [MessageBodyMember()]

        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract> ExportSaveFormat
        {
            get
            {
                return _exportSaveFormat;
            }
            
            set
            {
                _exportSaveFormat = value;
            }
        }
		
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract> _exportSaveFormat;
    
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored
        /// extension data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Has no MessageBodyMember, so it stays out of the message body and just returns the last
        /// assigned object.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
