using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Class that represents the output parameter(s) of the CreateComparativeAnalysis action
    /// 
    /// Description: 
    /// </summary>
	[MessageContract]
	public class CreateComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{	
	
		#region Constructors

		/// <summary>
		/// Public parameterless constructor so the response can be built without a caller context
		/// and then filled in property by property.
		/// </summary>
		public CreateComparativeAnalysisResponseMessageGenerated() : base() {}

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
		/// SavedComparativeAnalysisUniqueIdentifier offset holder
		/// 
		/// Description: 
		/// </summary>
		private string _savedComparativeAnalysisUniqueIdentifier;
		/// <summary>
		/// SavedComparativeAnalysisVersionNumber offset holder
		/// 
		/// Description: 
		/// </summary>
		private int? _savedComparativeAnalysisVersionNumber;
		/// <summary>
		/// SavedComparativeAnalysisId offset holder
		/// 
		/// Description: 
		/// </summary>
		private long _savedComparativeAnalysisId;
		/// <summary>
		/// CanCreateComparativeMap offset holder
		/// 
		/// Description: 
		/// </summary>
		private bool? _canCreateComparativeMap;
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
			// Null when the service returns no following step; callers should read
			// NeedsRedirectToDorviFen before relying on this.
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
			// A plain bool, so if it is never set it reaches the client as false.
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
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		/// <summary>
		/// SavedComparativeAnalysisUniqueIdentifier property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public string SavedComparativeAnalysisUniqueIdentifier
		{
			// Only a string; this message checks no format, and it is null until the service sets
			// it.
			get { return _savedComparativeAnalysisUniqueIdentifier; }
			set { _savedComparativeAnalysisUniqueIdentifier = value; }
		}
		/// <summary>
		/// SavedComparativeAnalysisVersionNumber property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public int? SavedComparativeAnalysisVersionNumber
		{
			// Nullable, so a response with no version number set stays distinct from version zero.
			get { return _savedComparativeAnalysisVersionNumber; }
			set { _savedComparativeAnalysisVersionNumber = value; }
		}
		/// <summary>
		/// SavedComparativeAnalysisId property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public long SavedComparativeAnalysisId
		{
			// A non-nullable long, so an unset id reaches the client as zero and cannot be told
			// apart from a real zero id.
			get { return _savedComparativeAnalysisId; }
			set { _savedComparativeAnalysisId = value; }
		}
		/// <summary>
		/// CanCreateComparativeMap property
		/// 
		/// Description: 
		/// </summary>
		[MessageBodyMember]
        public bool? CanCreateComparativeMap
		{
			// Nullable bool, three states: null means not answered, which differs from an explicit
			// false.
			get { return _canCreateComparativeMap; }
			set { _canCreateComparativeMap = value; }
		}
		/// <summary>
		/// Extension data for forward compatibility support.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members received that this type does not declare, so they survive a round
			// trip; the field itself is marked NonSerialized.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion Properties
	}

}
