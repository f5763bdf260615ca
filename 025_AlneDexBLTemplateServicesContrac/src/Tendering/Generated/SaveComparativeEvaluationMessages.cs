/*
 * Carries a comparative evaluation save: the request sends the step being submitted and the
 * evaluation, and the response returns DorviFen, whether to redirect to it, an error text and the
 * saved evaluation. It follows the comparative analysis messages, except that this response
 * returns the whole saved object where those return a version number and state label. Generated
 * classes hold fields and pass-through properties; the outer subclasses re-declare the request
 * constructors and add nothing to the response.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveComparativeEvaluationRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// The step being submitted, which the service uses to decide DorviFen and whether to
        /// redirect.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// No constructor sets this, so it is null until the caller assigns it.
        /// </summary>
        private ComparativeEvaluationDataContract _comparativeEvaluation;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Protected, so only derived types can build a request without an IRequestCaller or
		/// RequestMessageInfo.
		/// </summary>
		protected SaveComparativeEvaluationRequestMessageGenerated()
		{ }
		
		public SaveComparativeEvaluationRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveComparativeEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; } 
			set { _currentStep = value; } 
		}

		[MessageBodyMember()]
		public ComparativeEvaluationDataContract ComparativeEvaluation
		{
			get { return _comparativeEvaluation; } 
			set { _comparativeEvaluation = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
  
    
    [MessageContract()]
    public class SaveComparativeEvaluationRequestMessage : SaveComparativeEvaluationRequestMessageGenerated {
		#region Constructors

		/// <summary>
		/// Repeats each base constructor since C# does not inherit them; the two public ones are
		/// the only way to create this request outside the hierarchy.
		/// </summary>
		protected SaveComparativeEvaluationRequestMessage()
		{ }
		
		public SaveComparativeEvaluationRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveComparativeEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract()]
    public class SaveComparativeEvaluationResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        private StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// A bool, so it defaults to false when the service does not set it.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        /// <summary>
        /// A separate body part from the request's ComparativeEvaluation, so the caller reads the
        /// stored result here; null if the service leaves it unset.
        /// </summary>
        private ComparativeEvaluationDataContract _savedComparativeEvaluation;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; } 
			set { _dorviFen = value; } 
		}

		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; } 
			set { _needsRedirectToDorviFen = value; } 
		}

		[MessageBodyMember()]
		public string ErrorMessage
		{
			get { return _errorMessage; } 
			set { _errorMessage = value; } 
		}

		[MessageBodyMember()]
		public ComparativeEvaluationDataContract SavedComparativeEvaluation
		{
			get { return _savedComparativeEvaluation; } 
			set { _savedComparativeEvaluation = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Without a MessageBodyMember attribute this member is not one of the body parts.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.ServiceModel;


    /// <summary>
    /// Empty subclass; its implicit public constructor chains to the base's parameterless one.
    /// </summary>
    [MessageContract()]
    public class SaveComparativeEvaluationResponseMessage : SaveComparativeEvaluationResponseMessageGenerated
    {
    }
}
