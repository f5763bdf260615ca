/*
 * Carries the request for sending a list of packages together with a PPI string, each exposed as a
 * message body member so that they form separate parts of the request body. The setters store
 * whatever they are given without checks, and both values stay null until a caller sets them.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class SendPackagesToProcedureInboxRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private CustomListDataContract<FenlalioPackageDataContract> _packages ;
		private string _pPI ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Only derived types can use this constructor. Other code must supply an IRequestCaller or
		/// a RequestMessageInfo, which is handed to the base constructor.
		/// </summary>
		protected SendPackagesToProcedureInboxRequestMessageGenerated() { }

		public SendPackagesToProcedureInboxRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SendPackagesToProcedureInboxRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public CustomListDataContract<FenlalioPackageDataContract> Packages
		{
			get { return _packages; }
			set { _packages = value; }
		}

		[MessageBodyMember]
		public string PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
