using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;








namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
	/// <summary>
	/// Full stored-card record with the same fields as the create message. A field added to one
	/// should be added to the other.
	/// </summary>
	[ DataContractAttribute( /* NameSpace */ Namespace= "http://www.payments.example/paymentgateway/Userdata" )]
	[ Serializable ]
	public class CreditCardUserDataDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Constructors
		
		/// <summary>
		/// Constructs a new empty CreditCardUserDataDataContract
		/// </summary>
		public CreditCardUserDataDataContractGenerated()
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
			// Required member. An empty string is accepted.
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
			// Sent as given. This type does no masking or digit check.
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
			get
			{
				return _expiryDate;
			}
			// Defaults to DateTime.MinValue when unset, and is sent regardless.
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
			// Stored and sent as plain text. No transformation happens here.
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
			// Optional link to the owning user payment data. Null means unlinked.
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
			// Retains unknown incoming members so that reserialization keeps them.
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
