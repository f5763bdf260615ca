using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the input parameter(s) of the CreateComparativeEvaluation action
    /// 
    /// Description: 
    /// </summary>
    [MessageContract]
    public class CreateComparativeEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Constructors

        /// <summary>
        /// Protected so only deserialization and derived types use it; callers must supply a caller
        /// or request info.
        /// </summary>
        protected CreateComparativeEvaluationRequestMessageGenerated() : base() {}
        /// <summary>
        /// Passes the caller straight to RequestMessageDataContract; this message keeps no
        /// reference of its own.
        /// </summary>
        public CreateComparativeEvaluationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public CreateComparativeEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion Constructors

        #region Members


		/// <summary>
		/// CurrentStep offset holder
		/// 
		/// Description: The current step that called this verification
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		/// <summary>
		/// ComparativeEvaluation offset holder
		/// 
		/// Description: The ComparativeEvaluation to be created
		/// </summary>
		private ComparativeEvaluationDataContract _comparativeEvaluation;
		/// <summary>
		/// Options offset holder
		/// 
		/// Description: Options are used to handle specific cases such as ReplyGroups
		/// </summary>
		private CustomListDataContract<ComparativeEvaluationItemHelperDataContract> _options;
		/// <summary>
		/// Holds the pdv for the instance variable '_extensionDataField'.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion Members

		#region Properties

		/// <summary>
		/// CurrentStep property
		/// 
		/// Description: The current step that called this verification
		/// </summary>
		[MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}
		/// <summary>
		/// ComparativeEvaluation property
		/// 
		/// Description: The ComparativeEvaluation to be created
		/// </summary>
		[MessageBodyMember]
        public ComparativeEvaluationDataContract ComparativeEvaluation
		{
			// Null leaves the service nothing to create; this message does not check for it.
			get { return _comparativeEvaluation; }
			set { _comparativeEvaluation = value; }
		}
		/// <summary>
		/// Options property
		/// 
		/// Description: Options are used to handle specific cases such as ReplyGroups
		/// </summary>
		[MessageBodyMember]
        public CustomListDataContract<ComparativeEvaluationItemHelperDataContract> Options
		{
			// May be null or empty when no special cases such as ReplyGroups apply.
			get { return _options; }
			set { _options = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members across a round trip so newer clients do not lose data.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
	}

}
