/*
 * Saves evaluation criteria for one evaluation configuration item. The request sends the item id,
 * a list of descriptions, a list of weights and an optional amendment id. The response returns a
 * Success flag, an error text and the saved criteria. Generated classes hold fields and
 * pass-through properties; the outer request subclass re-declares the constructors and the
 * response subclass adds nothing.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveEvaluationCriteriaViewModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// A plain long, so an unset id arrives as 0 rather than null, unlike RequestAmendmentId.
        /// </summary>
        private long _evaluationConfigItemId;
        /// <summary>
        /// Descriptions and weights travel as two separate lists; nothing in this contract ties an
        /// entry in one to an entry in the other.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _itemsDescriptions;
        /// <summary>
        /// Null unless assigned; no constructor creates either list.
        /// </summary>
        private CustomListDataContract<DecimalValuePairDataContract> _itemsWeights;
        /// <summary>
        /// Nullable, so leaving it unset sends null rather than 0.
        /// </summary>
        private long? _requestAmendmentId;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Protected, so only derived types can build a request without caller identity or request
		/// info.
		/// </summary>
		protected SaveEvaluationCriteriaViewModelRequestMessageGenerated()
		{ }
		
		public SaveEvaluationCriteriaViewModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveEvaluationCriteriaViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public long EvaluationConfigItemId
		{
			get { return _evaluationConfigItemId; } 
			set { _evaluationConfigItemId = value; } 
		}

		[MessageBodyMember()]
		public CustomListDataContract<KeyValuePairDataContract> ItemsDescriptions
		{
			get { return _itemsDescriptions; } 
			set { _itemsDescriptions = value; } 
		}

		[MessageBodyMember()]
		public CustomListDataContract<DecimalValuePairDataContract> ItemsWeights
		{
			get { return _itemsWeights; } 
			set { _itemsWeights = value; } 
		}

		[MessageBodyMember()]
		public long? RequestAmendmentId
		{
			get { return _requestAmendmentId; } 
			set { _requestAmendmentId = value; } 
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
    public class SaveEvaluationCriteriaViewModelRequestMessage : SaveEvaluationCriteriaViewModelRequestMessageGenerated {
		#region Constructors

		/// <summary>
		/// Repeats each base constructor, as C# does not inherit them.
		/// </summary>
		protected SaveEvaluationCriteriaViewModelRequestMessage()
		{ }
		
		public SaveEvaluationCriteriaViewModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveEvaluationCriteriaViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [MessageContract()]
    public class SaveEvaluationCriteriaViewModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        /// <summary>
        /// Defaults to false; Success, ErrorMessage and SavedCriteria are independent members, so
        /// nothing here forces a given combination.
        /// </summary>
        private bool _success;
        private string _errorMessage;
        private CustomListDataContract<EvaluationConfigCriterionDataContract> _savedCriteria;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; } 
			set { _success = value; } 
		}

		[MessageBodyMember()]
		public string ErrorMessage
		{
			get { return _errorMessage; } 
			set { _errorMessage = value; } 
		}

		[MessageBodyMember()]
		public CustomListDataContract<EvaluationConfigCriterionDataContract> SavedCriteria
		{
			get { return _savedCriteria; } 
			set { _savedCriteria = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Not a body member, so it is not written as a message body part.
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
    public class SaveEvaluationCriteriaViewModelResponseMessage : SaveEvaluationCriteriaViewModelResponseMessageGenerated
    {
    }
}
