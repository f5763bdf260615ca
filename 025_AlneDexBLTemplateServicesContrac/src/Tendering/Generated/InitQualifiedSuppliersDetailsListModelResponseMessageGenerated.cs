/*
 * Response message with a company code and a list of lot data contracts in the WCF message body.
 * It has the same members as InitQualifiedCntAuthDetailsListModelResponseMessageGenerated but is a
 * separate type, so changes to one do not reach the other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitQualifiedSuppliersDetailsListModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		private string _companyCode;

		/// <summary>
		/// Stored by reference; changing the list after it is assigned alters what is serialised.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lotsDataSource;

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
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

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> LotsDataSource
		{ 
			get
			{
				return this._lotsDataSource;
			}
			set
			{
				this._lotsDataSource = value;
			}
		}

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

		#endregion
	}
}
