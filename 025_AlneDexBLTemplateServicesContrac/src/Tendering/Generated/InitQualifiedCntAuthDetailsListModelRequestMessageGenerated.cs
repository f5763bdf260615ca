/*
 * Request message with a company code, a numeric id and a controller action name for initialising
 * the qualified details list model. All three are WCF message body members, and their accessors
 * store values without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitQualifiedCntAuthDetailsListModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		private string _companyCode;

		/// <summary>
		/// A non-nullable long, so an unset id is sent as 0 and cannot be told apart from an
		/// explicit 0.
		/// </summary>
		private long _cntAuthId;

		private string _controllerInitActionName;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Protected; callers use the IRequestCaller or RequestMessageInfo overload, each of which
		/// passes its argument straight to the base.
		/// </summary>
		protected InitQualifiedCntAuthDetailsListModelRequestMessageGenerated() : base()
		{}

		public InitQualifiedCntAuthDetailsListModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQualifiedCntAuthDetailsListModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
		public long CntAuthId
		{ 
			get
			{
				return this._cntAuthId;
			}
			set
			{
				this._cntAuthId = value;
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
