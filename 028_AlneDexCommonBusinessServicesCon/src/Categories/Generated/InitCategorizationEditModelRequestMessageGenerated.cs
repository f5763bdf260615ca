/*
 * Request body that opens the categorization edit model. It names the categorization system, may
 * pick a categorization by id and a catalog version, and passes the controller init action name
 * through. Every member is either a string or a nullable type, so each may be left out of the
 * body. Callers construct it from an IRequestCaller or a RequestMessageInfo, and the parameterless
 * constructor is protected.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class InitCategorizationEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		[MessageBodyMember]
		public string CategorizationSystemUniqueName
		{
			get { return _categorizationSystemUniqueName; }
			set { _categorizationSystemUniqueName = value; }
		}
		/// <summary>
		/// Null leaves the categorization unspecified, which is distinct from sending id 0.
		/// </summary>
		[MessageBodyMember]
		public long? CategorizationId
		{
			get { return _categorizationId; }
			set { _categorizationId = value; }
		}
		[MessageBodyMember]
		public int? CategorizationCatalogVersion
		{
			get { return _categorizationCatalogVersion; }
			set { _categorizationCatalogVersion = value; }
		}
		/// <summary>
		/// Carried as a plain string, and nothing here checks it against real action names.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}
		#endregion
	
		#region IExtensibleDataObject implementation.
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	
		#region Private members.
		private string _categorizationSystemUniqueName;
		private long? _categorizationId;
		private int? _categorizationCatalogVersion;
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region Constructors.
		protected InitCategorizationEditModelRequestMessageGenerated()
			: base()
		{
		}
	
		public InitCategorizationEditModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
	
		public InitCategorizationEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
