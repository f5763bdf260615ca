using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: ValidateToCreateBuyerDossierResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class ValidateToCreateBuyerDossierResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Defaults to false, so a reply that is not set explicitly denies access.
		/// </summary>
		private bool _hasAccess;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		[MessageBodyMember]
		public bool HasAccess
		{
			get { return _hasAccess; }
			set { _hasAccess = value; }
		}

		/// <summary>
		/// Never sent in the body because it has no body member attribute.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //ValidateToCreateBuyerDossierResponseMessage

}
