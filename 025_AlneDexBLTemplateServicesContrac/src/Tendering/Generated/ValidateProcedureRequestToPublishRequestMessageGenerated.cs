/* ################################################## */
/* ############# !!! DO NOT EDIT !!! #################*/
/* ##################################################*/
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
	public class ValidateProcedureRequestToPublishRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureRequestToPublishRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor to initialize the request with updated service call information.
		/// </summary>
        /// <param name="reqCaller">The updated service call information.</param>
		public ValidateProcedureRequestToPublishRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

		/// <summary>
		/// Constructor to initialize the request with the specified service call information.
		/// </summary>
		/// <param name="reqInfo">The information about the service call.</param>
		public ValidateProcedureRequestToPublishRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the RequestId.
		/// </summary>
		[MessageBodyMember]
		public long RequestId
		{
			get
			{
				return _requestId;
			}
			set
			{
				_requestId = value;
			}
		}


		/// <summary>
		/// Gets or sets the ProfileUniqueName.
		/// </summary>
		[MessageBodyMember]
		public string ProfileUniqueName
		{
			get
			{
				return _profileUniqueName;
			}
			set
			{
				_profileUniqueName = value;
			}
		}


		/// <summary>
		/// Gets or sets the Event.
		/// </summary>
		[MessageBodyMember]
		public string Event
		{
			get
			{
				return _event;
			}
			set
			{
				_event = value;
			}
		}


		/// <summary>
		/// Gets or sets the CompanyCode.
		/// </summary>
		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}


		/// <summary>
		/// Gets or sets the NextRequestState.
		/// </summary>
		[MessageBodyMember]
		public string NextRequestState
		{
			get
			{
				return _nextRequestState;
			}
			set
			{
				_nextRequestState = value;
			}
		}


		/// <summary>
		/// Gets or sets the HookName.
		/// </summary>
		[MessageBodyMember]
		public string HookName
		{
			get
			{
				return _hookName;
			}
			set
			{
				_hookName = value;
			}
		}
		/// <summary>
		/// Gets or sets the IsFromAuction.
		/// </summary>
		[MessageBodyMember]
		public bool? IsFromAuction
		{
			get
			{
				return _isFromAuction;
			}
			set
			{
				_isFromAuction = value;
			}
		}
		#endregion

		#region IExtensibleDataObject Members
		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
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

		#region Protected Fields
		private long _requestId;
		private string _profileUniqueName;
		private string _event;
		private string _companyCode;
		private string _nextRequestState;
		private string _hookName;
		private bool? _isFromAuction;
		#endregion 
	}
}
