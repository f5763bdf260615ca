using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;








namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
	/// <summary>
	/// Create message for a stored card. Every card field is required on the wire, and only the
	/// parent link may be missing.
	/// </summary>
	[ DataContractAttribute( /* NameSpace */ Namespace= "http://www.payments.example/paymentgateway/Userdata" )]
	[ Serializable ]
	public class CreditCardUserDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Constructors
		
		/// <summary>
		/// Constructs a new empty CreditCardUserDataCreateDataContract
		/// </summary>
		public CreditCardUserDataCreateDataContractGenerated()
		{
        }
		#endregion

		#region Properties

		//name
		
		private System.String _name ;

        /// <summary>
		/// Property get method that retrieves the _name private data-member.
		/// Property set method that sets the _name private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.String Name
		{
			get
			{
				return _name;
			}
			// IsRequired only demands that the member is present. A null string still passes.
			set
			{
				_name = value;
			}
        }
        
        
		//description
		
		private System.String _description ;

        /// <summary>
		/// Property get method that retrieves the _description private data-member.
		/// Property set method that sets the _description private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.String Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
        }
        
        
		//cardholder
		
		private System.String _cardHolder ;

        /// <summary>
		/// Property get method that retrieves the _cardHolder private data-member.
		/// Property set method that sets the _cardHolder private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.String CardHolder
		{
			get
			{
				return _cardHolder;
			}
			set
			{
				_cardHolder = value;
			}
        }
        
        
		//cardnumber
		
		private System.String _cardNumber ;

        /// <summary>
		/// Property get method that retrieves the _cardNumber private data-member.
		/// Property set method that sets the _cardNumber private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.String CardNumber
		{
			get
			{
				return _cardNumber;
			}
			// The card number is a string, so leading zeros and separators are kept as sent.
			set
			{
				_cardNumber = value;
			}
        }
        
        
		//expirydate
		
		private System.DateTime _expiryDate ;

        /// <summary>
		/// Property get method that retrieves the _expiryDate private data-member.
		/// Property set method that sets the _expiryDate private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpiryDate
		{
			// A DateTime value type is always sent. If unset it is DateTime.MinValue, which still
			// satisfies IsRequired.
			get
			{
				return _expiryDate;
			}
			set
			{
				_expiryDate = value;
			}
        }
        
        
		//securitycode
		
		private System.String _securityCode ;

        /// <summary>
		/// Property get method that retrieves the _securityCode private data-member.
		/// Property set method that sets the _securityCode private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.String SecurityCode
		{
			get
			{
				return _securityCode;
			}
			// Kept as a string so that leading zeros survive.
			set
			{
				_securityCode = value;
			}
        }
        
        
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
        
        
		//userpaymentdatacreditcardsid
		
		private System.Nullable<System.Int64> _userPaymentDataCreditCardsId ;

        /// <summary>
		/// Property get method that retrieves the _userPaymentDataCreditCardsId private data-member.
		/// Property set method that sets the _userPaymentDataCreditCardsId private data-member.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Int64> UserPaymentDataCreditCardsId
		{
			get
			{
				return _userPaymentDataCreditCardsId;
			}
			// Null when the card is not linked to a user payment data parent.
			set
			{
				_userPaymentDataCreditCardsId = value;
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
			// Unknown members are kept for a round trip, but are not part of binary serialization.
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
