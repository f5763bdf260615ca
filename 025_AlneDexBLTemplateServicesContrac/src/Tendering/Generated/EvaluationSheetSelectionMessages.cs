using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Contracts.General;
using Fenlalio.ReferenceData.Contracts.General.Generated;
using Fenlalio.ReferenceData.Contracts.Geography;
using Fenlalio.ReferenceData.Contracts.Geography.Generated;
using Fenlalio.ReferenceData.Contracts.Reference;
using Fenlalio.ReferenceData.Contracts.Reference.Generated;

using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common.Generated;
using AlneDex.Services.Marketplace.Contracts.General;
using AlneDex.Services.Marketplace.Contracts.General.Generated;
using AlneDex.Services.Marketplace.Contracts.Security;
using AlneDex.Services.Marketplace.Contracts.Security.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Request for changing the evaluation sheet selection.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationSheetSelectionChangeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Text key of the sheet. It is not validated here.
		/// </summary>
		private String _evaluationSheetIdentifier;
		/// <summary>
		/// Text key of the comparative information. Null and empty are possible values.
		/// </summary>
		private String _selecetdComparativeEvaluationIdetifier;
		/// <summary>
		/// A non-nullable Int64. An omitted element arrives as 0.
		/// </summary>
		private Int64 _evaluationConfigPhaseId;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData stays in the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluationSheetSelectionChangeRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationSheetSelectionChangeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationSheetSelectionChangeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the evaluation sheet identifier.
		/// Sheet's unique identifier.
		/// </summary>
		/// <value>the evaluationSheetIdentifier.</value>
		[MessageBodyMember]
		public String EvaluationSheetIdentifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _evaluationSheetIdentifier;
			}
			// Any string is accepted.
			set
			{
				_evaluationSheetIdentifier = value;
			}
		}

		/// <summary>
		/// Gets or sets the selecetd comparative evaluation idetifier.
		/// System's Unique identifier of the complementary information to use in comparative.
		/// </summary>
		/// <value>the selecetdComparativeEvaluationIdetifier.</value>
		[MessageBodyMember]
		public String SelecetdComparativeEvaluationIdetifier
		{
			// Returns the stored string unchanged.
			get
			{
				return _selecetdComparativeEvaluationIdetifier;
			}
			// Any string is accepted, including null.
			set
			{
				_selecetdComparativeEvaluationIdetifier = value;
			}
		}

		/// <summary>
		/// Gets or sets the evaluation config phase id.
		/// </summary>
		/// <value>the evaluationConfigPhaseId.</value>
		[MessageBodyMember]
		public Int64 EvaluationConfigPhaseId
		{
			// Returns 0 when never set.
			get
			{
				return _evaluationConfigPhaseId;
			}
			// No range check is applied.
			set
			{
				_evaluationConfigPhaseId = value;
			}
		}

		/// <summary>
		/// Keeps unknown body elements for round-tripping.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until set.
				return _extensionDataField;
			}
			set
			{
				// Overwriting this discards captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors
	} // public class EvaluationSheetSelectionChangeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request type. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationSheetSelectionChangeRequestMessage : EvaluationSheetSelectionChangeRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluationSheetSelectionChangeRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationSheetSelectionChangeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationSheetSelectionChangeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EvaluationSheetSelectionChangeRequestMessage : EvaluationSheetSelectionChangeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response to a request to change the evaluation sheet selection.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationSheetSelectionChangeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The qualification items as they stand after the selection change. Null means none were
		/// returned.
		/// </summary>
		private CustomListDataContract<AwardQualificationItemDataContract> _currentQualificationItems;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets the current qualification items.
		/// </summary>
		/// <value>the currentQualificationItems.</value>
		[MessageBodyMember]
		public CustomListDataContract<AwardQualificationItemDataContract> CurrentQualificationItems
		{
			// Returns the stored list reference.
			get
			{
				return _currentQualificationItems;
			}
			// The setter is public even though the summary says "Gets". The handler assigns it.
			set
			{
				_currentQualificationItems = value;
			}
		}

		/// <summary>
		/// Round-trip store for unknown body elements.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null until filled.
				return _extensionDataField;
			}
			set
			{
				// Replacing this drops captured unknown data.
				_extensionDataField = value;
			}
		}
		#endregion Accessors

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeResponseMessage (used for serialization)
		/// </summary>
		public EvaluationSheetSelectionChangeResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluationSheetSelectionChangeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response with a public parameterless constructor.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationSheetSelectionChangeResponseMessage : EvaluationSheetSelectionChangeResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationSheetSelectionChangeResponseMessage (used for serialization)
		/// </summary>
		public EvaluationSheetSelectionChangeResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluationSheetSelectionChangeResponseMessage : EvaluationSheetSelectionChangeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
