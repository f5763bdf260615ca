/*
 * Describes the data sent to create a party as a WCF data contract in the Partydata namespace. It
 * is the base of PartyCreateDataContract, which PartyCUDListDataContract uses as its create item
 * type. Origin, Name, PartyType, Id and AccountPartyId are marked required, so a payload lacking
 * any of them fails deserialization. The code fields may be absent and then stay null.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata.Generated{
	[DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Partydata")]
	[Serializable()]
	public class PartyCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject{
		private string _origin;
		private string _name;
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// A required enum value; an unset field carries the enum value 0.
		/// </summary>
		private PartyTypeDataContract _partyType;
		private string _marketplaceCode;
		private string _marketCode;
		private string _languageCode;
		/// <summary>
		/// Id and AccountPartyId are non-nullable longs. An instance whose values were never set
		/// serializes them as 0 rather than leaving them out.
		/// </summary>
		private long _id;
		private long _accountPartyId;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[DataMemberAttribute(IsRequired=true)]
		public string Origin
		{
			get
			{
				return this._origin;
			}
			set
			{
				this._origin = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public PartyTypeDataContract PartyType
		{
			get
			{
				return this._partyType;
			}
			set
			{
				this._partyType = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string MarketplaceCode
		{
			get
			{
				return this._marketplaceCode;
			}
			set
			{
				this._marketplaceCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string MarketCode
		{
			get
			{
				return this._marketCode;
			}
			set
			{
				this._marketCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string LanguageCode
		{
			get
			{
				return this._languageCode;
			}
			set
			{
				this._languageCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public long AccountPartyId
		{
			get
			{
				return this._accountPartyId;
			}
			set
			{
				this._accountPartyId = value;
			}
		}
		/// <summary>
		/// Holds elements from an incoming payload that match no member here, so serializing the
		/// object again keeps them.
		/// </summary>
		public ExtensionDataObject ExtensionData{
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
