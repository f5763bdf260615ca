using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;








namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
	/// <summary>
	/// No Name is given here, so this base type is serialized under its class name. The wire name
	/// for callers is set on the derived class.
	/// </summary>
	[ DataContractAttribute( /* NameSpace */ Namespace= "http://www.payments.example/paymentgateway/Userdata" )]
	[ Serializable ]
	public class BankTransferUserDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Constructors
		
		/// <summary>
		/// Constructs a new empty BankTransferUserDataCreateDataContract
		/// </summary>
		public BankTransferUserDataCreateDataContractGenerated()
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
			// Plain storage with no validation. Id defaults to 0 when never set.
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
			// Null means the record is not linked to a bank transfer payment data parent. The
			// member is optional on the wire.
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
			// Holds elements from a newer sender that this type does not know, so that a round
			// trip keeps them. The field is NonSerialized, so binary serialization drops it.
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
