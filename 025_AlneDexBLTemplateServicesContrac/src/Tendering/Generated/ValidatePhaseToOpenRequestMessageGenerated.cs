/* ################################################## */
/* ############# !!! DO NOT EDIT !!! #################*/
/* ##################################################*/
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
	public class ValidatePhaseToOpenRequestMessageGenerated : ProcedureInboxBaseRequestMessage, IExtensibleDataObject
	{
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidatePhaseToOpenRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor to initialize the request with updated service call information.
		/// </summary>
        /// <param name="reqCaller">The updated service call information.</param>
		public ValidatePhaseToOpenRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

		/// <summary>
		/// Constructor to initialize the request with the specified service call information.
		/// </summary>
		/// <param name="reqInfo">The information about the service call.</param>
		public ValidatePhaseToOpenRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the CurrentStep.
		/// </summary>
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				_currentStep = value;
			}
		}
		/// <summary>
		/// Gets or sets the PhaseId.
		/// </summary>
		[MessageBodyMember]
		public long PhaseId
		{
			get
			{
				return _phaseId;
			}
			set
			{
				_phaseId = value;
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
		private StepMetaDataDataContract _currentStep;
		private long _phaseId;
		#endregion 
	}
}
