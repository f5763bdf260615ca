/*
 * Request message contract carrying an evaluation sheet to create together with the current step's
 * StepMetaDataDataContract. Both travel as SOAP body members and are stored as given, so either
 * may be null. Instances come from the IRequestCaller or RequestMessageInfo constructor, each
 * passing its argument straight to the base type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateEvaluationSheetRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateEvaluationSheetRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Property for IExtensibleDataObject; unknown incoming data members land here and are
		/// written back out.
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
		#region Private Members
		/// <summary>
		/// Reference type with no default, so it stays null until a caller assigns it.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		private EvaluationSheetDataContract _evaluationSheet;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code can't create the request without caller or request
		/// information.
		/// </summary>
		protected CreateEvaluationSheetRequestMessageGenerated()
		{
		}

		public CreateEvaluationSheetRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateEvaluationSheetRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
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

		[MessageBodyMember]
		public EvaluationSheetDataContract EvaluationSheet
		{
			get
			{
			    return _evaluationSheet;
			}
			set
			{
                _evaluationSheet = value;
			}
		}
		#endregion


	}
}
