using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;








namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
	/// <summary>
	/// Update message base. It adds a required VersionNumber to the create fields.
	/// </summary>
	[ DataContractAttribute( /* NameSpace */ Namespace= "http://www.payments.example/paymentgateway/Userdata" )]
	[ Serializable ]
	public class BankTransferUserDataUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Constructors
		
		/// <summary>
		/// Constructs a new empty BankTransferUserDataUpdateDataContract
		/// </summary>
		public BankTransferUserDataUpdateDataContractGenerated()
		{
        }
		#endregion

		#region Properties
		
				
		//id
		
		private System.Int64 _id ;

        /// <summary>
		/// Property get method that retrieves the _id private data-member.
		/// Property set method that sets the _id private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.Int64 Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
        }
        
        
		//userpaymentdatabanktransferid
		
		private System.Nullable<System.Int64> _userPaymentDataBankTransferId ;

        /// <summary>
		/// Property get method that retrieves the _userPaymentDataBankTransferId private data-member.
		/// Property set method that sets the _userPaymentDataBankTransferId private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Int64> UserPaymentDataBankTransferId
		{
			get
			{
				return _userPaymentDataBankTransferId;
			}
			set
			{
				_userPaymentDataBankTransferId = value;
			}
		}

		
		
		//versionnumber
		
		
		
		
		private System.Int32 _versionNumber ;

        /// <summary>
		/// Property get method that retrieves the _versionNumber private data-member.
		/// Property set method that sets the _versionNumber private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.Int32 VersionNumber
		{
			// Required on the wire. An update without it fails deserialization instead of using
			// version 0.
			get
			{
				return _versionNumber;
			}
			set
			{
				_versionNumber = value;
			}
		}
		#endregion

		#region Member Variables
		
		/// <summary>
		/// The extension data field
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
        
        #region IExtensibleDataObject Members

        /// <summary>
        /// Gets or sets the ExtensionData associated with this entity
        /// Any XML element found in the XML file is not mapped to this entity but read and stored to ExtensionData
        /// If you plan messing around with the structure of this entity, you need to read this data and deal with it.
        /// </summary>
        /// <value>The extension data.</value>
		public ExtensionDataObject ExtensionData
		{
			// Preserves unknown members across a round trip.
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#endregion
	}
}
