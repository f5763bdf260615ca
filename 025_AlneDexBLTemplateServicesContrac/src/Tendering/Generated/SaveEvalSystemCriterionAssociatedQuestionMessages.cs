/*
 * Saves a question associated with an evaluation system criterion: the request sends the question
 * with an evaluation matrix, and the response returns a question only. The matrix has no
 * counterpart in the response, so anything the service changes in it does not come back through
 * this contract. Generated classes hold fields and pass-through properties; the outer request
 * subclass re-declares the constructors and the response subclass adds nothing.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveEvalSystemCriterionAssociatedQuestionRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// The question to save; null until assigned, since no constructor sets it.
        /// </summary>
        private EvaluationSystemAssociatedQuestionDataContract _associatedQuestion;
        /// <summary>
        /// Travels in the same body as the question; each is null unless assigned.
        /// </summary>
        private EvaluationMatrixDataContract _evalMatrix;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Protected, so only derived types can build a request without caller identity or request
		/// info.
		/// </summary>
		protected SaveEvalSystemCriterionAssociatedQuestionRequestMessageGenerated()
		{ }
		
		public SaveEvalSystemCriterionAssociatedQuestionRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveEvalSystemCriterionAssociatedQuestionRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public EvaluationSystemAssociatedQuestionDataContract AssociatedQuestion
		{
			get { return _associatedQuestion; } 
			set { _associatedQuestion = value; } 
		}

		[MessageBodyMember()]
		public EvaluationMatrixDataContract EvalMatrix
		{
			get { return _evalMatrix; } 
			set { _evalMatrix = value; } 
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
    public class SaveEvalSystemCriterionAssociatedQuestionRequestMessage : SaveEvalSystemCriterionAssociatedQuestionRequestMessageGenerated {
		#region Constructors

		protected SaveEvalSystemCriterionAssociatedQuestionRequestMessage()
		{ }
		
		/// <summary>
		/// Re-declared because constructors are not inherited; each public one must pass its
		/// argument to the base.
		/// </summary>
		public SaveEvalSystemCriterionAssociatedQuestionRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveEvalSystemCriterionAssociatedQuestionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [MessageContract()]
    public class SaveEvalSystemCriterionAssociatedQuestionResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// A separate reference from the request's question, set by the service on return and null
        /// if the service leaves it unset.
        /// </summary>
        private EvaluationSystemAssociatedQuestionDataContract _associatedQuestion;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public EvaluationSystemAssociatedQuestionDataContract AssociatedQuestion
		{
			get { return _associatedQuestion; } 
			set { _associatedQuestion = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Lacks a MessageBodyMember attribute, so it is not among the message body parts.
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
    public class SaveEvalSystemCriterionAssociatedQuestionResponseMessage : SaveEvalSystemCriterionAssociatedQuestionResponseMessageGenerated
    {
    }
}
