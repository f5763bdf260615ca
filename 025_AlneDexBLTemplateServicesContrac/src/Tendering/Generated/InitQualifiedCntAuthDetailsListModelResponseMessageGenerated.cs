/*
 * Response message returning a company code and a list of lot data contracts, both as WCF message
 * body members. It declares no constructor, so the implicit public parameterless one is used, and
 * the list setter keeps the caller's reference rather than a copy.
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
	public class InitQualifiedCntAuthDetailsListModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		private string _companyCode;

		/// <summary>
		/// Null when not set; the class never creates an empty list, so readers must test for null
		/// before enumerating.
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
