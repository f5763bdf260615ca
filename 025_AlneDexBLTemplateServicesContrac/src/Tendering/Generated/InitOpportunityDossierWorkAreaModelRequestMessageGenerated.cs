/*
 * Request message for the work area model init operation. It carries a document identifier string,
 * a nullable long Id and a controller init action name as MessageBodyMember properties. The public
 * constructors pass an IRequestCaller or RequestMessageInfo to RequestMessageDataContract
 * unchanged, while the protected one can be called only from subclasses.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierWorkAreaModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Fields
		private string _docUniqueIdentifier;
		/// <summary>
		/// Id is nullable, so a request can carry only DocUniqueIdentifier. Nothing here requires
		/// either value or checks that the two agree.
		/// </summary>
		private long? _id;
		private string _controllerInitActionName;
		 
		#endregion
		#region Constructors

		protected InitOpportunityDossierWorkAreaModelRequestMessageGenerated()
			: base()
		{
		}

		public InitOpportunityDossierWorkAreaModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOpportunityDossierWorkAreaModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
		#region Properties

		[System.ServiceModel.MessageBodyMember]
		public string DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}
			set
			{
				_docUniqueIdentifier = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
		public long? Id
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

		[System.ServiceModel.MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}

		#endregion
		#region Serialization Infrastructure
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		 
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion
	}
}
