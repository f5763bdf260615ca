using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;








namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
	/// <summary>
	/// Base for the full bank transfer user data record. It holds only the key and the parent link.
	/// </summary>
	[ DataContractAttribute( /* NameSpace */ Namespace= "http://www.payments.example/paymentgateway/Userdata" )]
	[ Serializable ]
	public class BankTransferUserDataDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Constructors
		
		/// <summary>
		/// Constructs a new empty BankTransferUserDataDataContract
		/// </summary>
		public BankTransferUserDataDataContractGenerated()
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
			// Id is required on the wire. A missing member makes deserialization fail instead of
			// defaulting to 0.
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
			// Nullable, so an unlinked record sends no value instead of 0.
			get
			{
				return _userPaymentDataBankTransferId;
			}
			set
			{
				_userPaymentDataBankTransferId = value;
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
			// Unknown incoming members are kept here and written back on reserialization.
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
