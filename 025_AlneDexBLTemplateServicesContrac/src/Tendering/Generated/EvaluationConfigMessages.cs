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
	/// Request for changing the evaluation config.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationConfigChangeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The only required-shaped id here. It is non-nullable, so an omitted element arrives as
		/// 0.
		/// </summary>
		private Int64 _evaluationConfigId;
		/// <summary>
		/// The nullable ids let a request name an amendment, a procedure request, both or neither.
		/// Null means not given.
		/// </summary>
		private Nullable<Int64> _requestAmendmentId;
		private Nullable<Int64> _procedureRequestId;
		/// <summary>
		/// Nullable: null means no item id was asked for. That is distinct from 0.
		/// </summary>
		private Nullable<Int64> _returnEvaluationConfigItemId;
		/// <summary>
		/// A plain bool, so an omitted value reads as false.
		/// </summary>
		private Boolean _requestHasLots;
		private String _defaultLowestPriceCode;
		/// <summary>
		/// The nullable flags below separate "leave unchanged or not sent" (null) from an explicit
		/// true or false.
		/// </summary>
		private Nullable<Boolean> _defineEvaluation;
		/// <summary>
		/// A nullable enum. Null means no definition type was sent.
		/// </summary>
		private Nullable<EvaluationConfigDefinitionTypeDataContract> _definitionType;
		/// <summary>
		/// A nullable enum. Null means no method was sent.
		/// </summary>
		private Nullable<EvaluationConfigMethodDataContract> _evaluationMethod;
		private Nullable<Boolean> _publishEvaluationSystemToBidders;
		private Nullable<Boolean> _awardWillBeMadeByLot;
		/// <summary>
		/// Free text, stored as given.
		/// </summary>
		private String _pPCDefaultLanguage;
		/// <summary>
		/// This only affects runtime serialization. ExtensionData stays in the contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluationConfigChangeRequestMessageGenerated() 
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationConfigChangeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationConfigChangeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// Gets or sets the evaluation config id.
		/// </summary>
		/// <value>the evaluationConfigId.</value>
		[MessageBodyMember]
		public Int64 EvaluationConfigId
		{
			// Returns 0 when never set.
			get
			{
				return _evaluationConfigId;
			}
			// No range check is applied.
			set
			{
				_evaluationConfigId = value;
			}
		}

		/// <summary>
		/// Gets or sets the request amendment id.
		/// </summary>
		/// <value>the requestAmendmentId.</value>
		[MessageBodyMember]
		public Nullable<Int64> RequestAmendmentId
		{
			// Returns null when no amendment id was supplied.
			get
			{
				return _requestAmendmentId;
			}
			set
			{
				_requestAmendmentId = value;
			}
		}

		/// <summary>
		/// Gets or sets the procedure request id.
		/// </summary>
		/// <value>the procedureRequestId.</value>
		[MessageBodyMember]
		public Nullable<Int64> ProcedureRequestId
		{
			// Returns null when no procedure request id was supplied.
			get
			{
				return _procedureRequestId;
			}
			set
			{
				_procedureRequestId = value;
			}
		}

		/// <summary>
		/// Gets or sets the return evaluation config item id.
		/// </summary>
		/// <value>the returnEvaluationConfigItemId.</value>
		[MessageBodyMember]
		public Nullable<Int64> ReturnEvaluationConfigItemId
		{
			// Returns null when not supplied.
			get
			{
				return _returnEvaluationConfigItemId;
			}
			set
			{
				_returnEvaluationConfigItemId = value;
			}
		}

		/// <summary>
		/// Gets or sets the request has lots.
		/// </summary>
		/// <value>the requestHasLots.</value>
		[MessageBodyMember]
		public Boolean RequestHasLots
		{
			// Returns false when not supplied.
			get
			{
				return _requestHasLots;
			}
			set
			{
				_requestHasLots = value;
			}
		}

		/// <summary>
		/// Gets or sets the default lowest price code.
		/// </summary>
		/// <value>the defaultLowestPriceCode.</value>
		[MessageBodyMember]
		public String DefaultLowestPriceCode
		{
			// Returns the stored code unchanged.
			get
			{
				return _defaultLowestPriceCode;
			}
			set
			{
				_defaultLowestPriceCode = value;
			}
		}

		/// <summary>
		/// Gets or sets the define evaluation.
		/// </summary>
		/// <value>the defineEvaluation.</value>
		[MessageBodyMember]
		public Nullable<Boolean> DefineEvaluation
		{
			// Null, true or false. All three states are carried on the wire.
			get
			{
				return _defineEvaluation;
			}
			set
			{
				_defineEvaluation = value;
			}
		}

		/// <summary>
		/// Gets or sets the definition type.
		/// </summary>
		/// <value>the definitionType.</value>
		[MessageBodyMember]
		public Nullable<EvaluationConfigDefinitionTypeDataContract> DefinitionType
		{
			// Null when not supplied.
			get
			{
				return _definitionType;
			}
			set
			{
				_definitionType = value;
			}
		}

		/// <summary>
		/// Gets or sets the evaluation method.
		/// </summary>
		/// <value>the evaluationMethod.</value>
		[MessageBodyMember]
		public Nullable<EvaluationConfigMethodDataContract> EvaluationMethod
		{
			// Null when not supplied.
			get
			{
				return _evaluationMethod;
			}
			set
			{
				_evaluationMethod = value;
			}
		}

		/// <summary>
		/// Gets or sets the publish evaluation system to bidders.
		/// </summary>
		/// <value>the publishEvaluationSystemToBidders.</value>
		[MessageBodyMember]
		public Nullable<Boolean> PublishEvaluationSystemToBidders
		{
			// Null, true or false.
			get
			{
				return _publishEvaluationSystemToBidders;
			}
			set
			{
				_publishEvaluationSystemToBidders = value;
			}
		}

		/// <summary>
		/// Gets or sets the award will be made by lot.
		/// </summary>
		/// <value>the awardWillBeMadeByLot.</value>
		[MessageBodyMember]
		public Nullable<Boolean> AwardWillBeMadeByLot
		{
			// Null, true or false. It is independent of RequestHasLots, which cannot be null.
			get
			{
				return _awardWillBeMadeByLot;
			}
			set
			{
				_awardWillBeMadeByLot = value;
			}
		}

		/// <summary>
		/// Gets or sets the pPC default language.
		/// </summary>
		/// <value>the pPCDefaultLanguage.</value>
		[MessageBodyMember]
		public String PPCDefaultLanguage
		{
			// Returns the stored string unchanged.
			get
			{
				return _pPCDefaultLanguage;
			}
			set
			{
				_pPCDefaultLanguage = value;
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
	} // public class EvaluationConfigChangeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete request type. It adds no members beyond the generated base.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationConfigChangeRequestMessage : EvaluationConfigChangeRequestMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (used for serialization - does not contemplates the caller)
		/// </summary>
		protected EvaluationConfigChangeRequestMessage() : base()
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationConfigChangeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeRequestMessage (uses a caller information, including the user that is performing the call)
		/// </summary>
		/// <param name="reqCaller">The caller information (normaly the code, username and password of the user)</param>
		public EvaluationConfigChangeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion Constructors
	} // public class EvaluationConfigChangeRequestMessage : EvaluationConfigChangeRequestMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Response for request for changing the evaluation config.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationConfigChangeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The per-phase items the change affected. Null means none were returned.
		/// </summary>
		private CustomListDataContract<EvaluationConfigItemByPhaseHelperDataContract> _changedItems;
		/// <summary>
		/// This only affects runtime serialization, not the message contract.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#region Accessors
		/// <summary>
		/// Gets or sets the changed items.
		/// </summary>
		/// <value>the changedItems.</value>
		[MessageBodyMember]
		public CustomListDataContract<EvaluationConfigItemByPhaseHelperDataContract> ChangedItems
		{
			// Returns the stored list reference.
			get
			{
				return _changedItems;
			}
			// Assigned by the handler.
			set
			{
				_changedItems = value;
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
		/// Represents a default instance of a EvaluationConfigChangeResponseMessage (used for serialization)
		/// </summary>
		public EvaluationConfigChangeResponseMessageGenerated() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluationConfigChangeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Concrete response with a public parameterless constructor.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EvaluationConfigChangeResponseMessage : EvaluationConfigChangeResponseMessageGenerated
	{
		#region Constructors
		/// <summary>
		/// Represents a default instance of a EvaluationConfigChangeResponseMessage (used for serialization)
		/// </summary>
		public EvaluationConfigChangeResponseMessage() : base()
		{
		}
		#endregion Constructors
	} // public class EvaluationConfigChangeResponseMessage : EvaluationConfigChangeResponseMessageGenerated
} // namespace AlneDex.BLTemplate.Services.Contracts.Tendering
