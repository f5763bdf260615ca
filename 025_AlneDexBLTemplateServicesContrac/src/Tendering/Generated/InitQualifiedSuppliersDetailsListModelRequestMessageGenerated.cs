/*
 * Request message carrying a company code, a supplier data id and a controller action name for
 * initialising the qualified suppliers details list model. Each is a WCF message body member
 * stored without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitQualifiedSuppliersDetailsListModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		private string _companyCode;

		/// <summary>
		/// Being a plain long, an unset SupplierDataId reaches the service as 0, which cannot be
		/// told apart from a real 0.
		/// </summary>
		private long _supplierDataId;

		private string _controllerInitActionName;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Protected, so code outside the hierarchy must use the IRequestCaller or
		/// RequestMessageInfo overloads, both forwarded unchanged to RequestMessageDataContract.
		/// </summary>
		protected InitQualifiedSuppliersDetailsListModelRequestMessageGenerated() : base()
		{}

		public InitQualifiedSuppliersDetailsListModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQualifiedSuppliersDetailsListModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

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
		public long SupplierDataId
		{ 
			get
			{
				return this._supplierDataId;
			}
			set
			{
				this._supplierDataId = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{ 
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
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
