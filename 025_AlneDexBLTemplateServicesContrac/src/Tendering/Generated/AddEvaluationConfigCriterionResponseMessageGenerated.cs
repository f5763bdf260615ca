using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a response message for the service method AddEvaluationConfigCriterion.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEvaluationConfigCriterionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Returned as a list even though the request names a single item; may be null if unset.
		/// </summary>
		private CustomListDataContract<EvaluationConfigCriterionDataContract> _savedCriteriaList;

		/// <summary>
		/// Kept out of binary serialization; ExtensionData keeps unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Body member savedCriteriaList </summary>
		[MessageBodyMember()]
		public CustomListDataContract<EvaluationConfigCriterionDataContract> SavedCriteriaList
		{
			get { return _savedCriteriaList; }
			set { _savedCriteriaList = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		
	}

}
