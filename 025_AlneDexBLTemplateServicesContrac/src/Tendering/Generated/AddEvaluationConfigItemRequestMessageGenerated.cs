using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddEvaluationConfigItem.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEvaluationConfigItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Whole configuration sent with the request; null until set.
		/// </summary>
		private EvaluationConfigDataContract _evaluationConfig;

		/// <summary>
		/// Reads as zero when omitted; this contract sets no range.
		/// </summary>
		private int _phaseNumber;

		private string _itemName;

		/// <summary>
		/// Lot and division identifiers are optional strings; the contract does not check them.
		/// </summary>
		private string _lotIdentifier;

		private string _divisionIdentifier;

		/// <summary>
		/// Defaults to false when omitted.
		/// </summary>
		private bool _assignLowestPriceModel;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddEvaluationConfigItemRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddEvaluationConfigItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddEvaluationConfigItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member evaluationConfig </summary>
		[MessageBodyMember()]
		public EvaluationConfigDataContract EvaluationConfig
		{
			get { return _evaluationConfig; }
			set { _evaluationConfig = value; }
		}

		/// <summary> The phase to which the item belongs. </summary>
		[MessageBodyMember()]
		public int PhaseNumber
		{
			get { return _phaseNumber; }
			set { _phaseNumber = value; }
		}

		/// <summary> The name of the item </summary>
		[MessageBodyMember()]
		public string ItemName
		{
			get { return _itemName; }
			set { _itemName = value; }
		}

		/// <summary> The lot identifier to map the new item </summary>
		[MessageBodyMember()]
		public string LotIdentifier
		{
			get { return _lotIdentifier; }
			set { _lotIdentifier = value; }
		}

		/// <summary> The division identifier </summary>
		[MessageBodyMember()]
		public string DivisionIdentifier
		{
			get { return _divisionIdentifier; }
			set { _divisionIdentifier = value; }
		}

		/// <summary> Boolean flag to assign lowest price model  </summary>
		[MessageBodyMember()]
		public bool AssignLowestPriceModel
		{
			get { return _assignLowestPriceModel; }
			set { _assignLowestPriceModel = value; }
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
