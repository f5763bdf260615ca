/*
 * Saves one evaluation configuration criterion: the request and the response each carry a single
 * criterion in the message body, and the response's criterion is whatever the service sets on
 * return. Generated classes hold the field and a pass-through property; the outer request subclass
 * re-declares the constructors and the response subclass adds nothing.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveEvalSystemCriterionRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// Null until assigned; no constructor sets it.
        /// </summary>
        private EvaluationConfigCriterionDataContract _criterion;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Only derived types can call this, so other code must supply an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected SaveEvalSystemCriterionRequestMessageGenerated()
		{ }
		
		public SaveEvalSystemCriterionRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveEvalSystemCriterionRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public EvaluationConfigCriterionDataContract Criterion
		{
			get { return _criterion; } 
			set { _criterion = value; } 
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
    public class SaveEvalSystemCriterionRequestMessage : SaveEvalSystemCriterionRequestMessageGenerated {
		#region Constructors

		protected SaveEvalSystemCriterionRequestMessage()
		{ }
		
		/// <summary>
		/// Each base constructor is repeated here because C# does not inherit constructors.
		/// </summary>
		public SaveEvalSystemCriterionRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveEvalSystemCriterionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [MessageContract()]
    public class SaveEvalSystemCriterionResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// Same type as the request's criterion but a separate field, so the caller reads the saved
        /// version from the response.
        /// </summary>
        private EvaluationConfigCriterionDataContract _criterion;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public EvaluationConfigCriterionDataContract Criterion
		{
			get { return _criterion; } 
			set { _criterion = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Not marked as a body member, so it is not one of the message body parts.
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
    /// Empty; its implicit public constructor chains to the base's parameterless one.
    /// </summary>
    [MessageContract()]
    public class SaveEvalSystemCriterionResponseMessage : SaveEvalSystemCriterionResponseMessageGenerated
    {
    }
}
