/*
 * Carries the input for initialising the public-operations rides management model as a WCF message
 * contract: a set of initial search parameters and four strings, all sent in the message body.
 * Callers build it through one of the public constructors and fill the properties, and the service
 * reads them back. Every accessor stores or returns its field with no checks, so null passes
 * through as is.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitPublicOperationsRidesManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		/// <summary>
		/// Holds elements the DataContractSerializer read but did not recognise, so they can be
		/// written back out. It is not a body member, and the NonSerialized mark keeps formatters
		/// that honour that attribute from persisting it.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		private AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract _initialSearchParameters;

		private string _perpectiveName;

		private string _loggedUserCode;

		private string _controllerScreenCode;

		private string _controllerInitActionName;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Protected, so outside code has to supply either an IRequestCaller or a
		/// RequestMessageInfo, each handed unchanged to RequestMessageDataContract.
		/// </summary>
		protected InitPublicOperationsRidesManagementModelRequestMessageGenerated() : base()
		{}

		public InitPublicOperationsRidesManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitPublicOperationsRidesManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract InitialSearchParameters
		{ 
			get
			{
				return this._initialSearchParameters;
			}
			set
			{
				this._initialSearchParameters = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string PerpectiveName
		{ 
			get
			{
				return this._perpectiveName;
			}
			set
			{
				this._perpectiveName = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string LoggedUserCode
		{ 
			get
			{
				return this._loggedUserCode;
			}
			set
			{
				this._loggedUserCode = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string ControllerScreenCode
		{ 
			get
			{
				return this._controllerScreenCode;
			}
			set
			{
				this._controllerScreenCode = value;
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
