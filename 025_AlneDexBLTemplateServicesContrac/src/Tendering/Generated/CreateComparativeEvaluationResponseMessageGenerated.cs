using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the output parameter(s) of the CreateComparativeEvaluation action
    /// 
    /// Description: 
    /// </summary>
	[MessageContract]
	public class CreateComparativeEvaluationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
	
		#region Constructors

		/// <summary>
		/// Public parameterless constructor so the service can fill the response after it is built.
		/// </summary>
		public CreateComparativeEvaluationResponseMessageGenerated() : base() {}

		#endregion Constructors

		#region Members

		/// <summary>
		/// DorviFen offset holder
		/// 
		/// Description: 
		/// </summary>
		private StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// NeedsRedirectToDorviFen offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool _needsRedirectToDorviFen;
		/// <summary>
		/// ErrorMessage offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// CreatedComparativeEvaluation offset holder
		/// 
		/// Description: 
		/// </summary>
		private ComparativeEvaluationDataContract _createdComparativeEvaluation;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// DorviFen property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; }
			set { _dorviFen = value; }
		}
		/// <summary>
		/// NeedsRedirectToDorviFen property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool NeedsRedirectToDorviFen
		{
			// Defaults to false when unset, so no redirect happens unless the service sets it.
			get { return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
		}
		/// <summary>
		/// ErrorMessage property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string ErrorMessage
		{
			// Null when the call succeeds; no separate success flag exists in this response.
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// CreatedComparativeEvaluation property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public ComparativeEvaluationDataContract CreatedComparativeEvaluation
		{
			// Null when creation did not happen; read ErrorMessage in that case.
			get { return _createdComparativeEvaluation; }
			set { _createdComparativeEvaluation = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
	}

}
