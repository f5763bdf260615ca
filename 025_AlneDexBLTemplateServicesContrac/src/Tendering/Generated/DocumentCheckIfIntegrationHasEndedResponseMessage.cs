using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.General;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class DocumentCheckIfIntegrationHasEndedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

		#region Variables
		
		/// <summary>
		/// Null when there is no further step to move to.
		/// </summary>
		private StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Plain bool, so an unset reply reads as not ended.
		/// </summary>
		private System.Boolean _integrationHasEnded;
		/// <summary>
		/// Nullable on purpose: null means no final state was received, true or false is the final
		/// outcome.
		/// </summary>
		private System.Nullable<System.Boolean> _integrationSuccess;
			
		/// <summary>
		/// Provides a generic mechanism for storing or retrieving optional data not natively supported by the data contract.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Next step in case search content exists.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public StepMetaDataDataContract DorviFen
		{
			// Callers should test for null before following the step.
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}
		/// <summary>
		/// <para>
		/// Flag that contains the information about the end of the integration.
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Boolean IntegrationHasEnded
		{
			// Can be true while IntegrationSuccess is still null, since the two are set
			// separately.
			get { return _integrationHasEnded; }
			set { _integrationHasEnded = value; }
		}
		/// <summary>
		/// <para>
		/// Flag that contains the information about the success of the integration (null if no final state was received).
		/// </para>
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<System.Boolean> IntegrationSuccess
		{
			// Read together with IntegrationHasEnded; treating null as false would hide the
			// pending case.
			get { return _integrationSuccess; }
			set { _integrationSuccess = value; }
		}
		#endregion

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets structure that contains the extended data of a data contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps extension members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract()]
	public partial class DocumentCheckIfIntegrationHasEndedResponseMessage : DocumentCheckIfIntegrationHasEndedResponseMessageGenerated
	{

	}
}
