/*
 * Carries a request to store an evaluation system as a new entry, sending the system with the
 * lists of parts that make it up, the markets tied to it and an optional template sharing type.
 * Each value is a message body member held in a private field whose setter applies no checks, so
 * the service receives exactly what the caller assigned. The class extends
 * RequestMessageDataContract; its public constructors pass an IRequestCaller or a
 * RequestMessageInfo to that base, and the parameterless constructor is protected. WCF orders body
 * parts alphabetically when no Order is set, so the order of the properties here does not fix
 * their order in the message.
 */
using System;
using System.Web.Mvc;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;

using AlneDexWsT1 = AlneDex.Services.Marketplace.Contracts;
using FenlalioWsCommon = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;



namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] SaveEvaluationSystemAsNewRequestMessageGenerated Class
	[MessageContract]
	public class SaveEvaluationSystemAsNewRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		
		#region Declarations
		/// <summary>
		/// Nullable, so leaving it unset sends no sharing type at all rather than a default value;
		/// the receiver must handle null.
		/// </summary>
		private Nullable<FenlalioWsCommon.Common.TemplateSharingTypeDataContract> _templateSharingType;
		/// <summary>
		/// The system to be saved; it stays null unless assigned, and nothing here checks that it
		/// is set.
		/// </summary>
		private AlneDexWsT1.TenderingSupport.EvaluationSystemDataContract _evalSystem;
		/// <summary>
		/// This and each list below are null until a caller assigns one; none is checked here for
		/// being empty or for duplicates.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.MathFunctionVariableDataContract> _variables;
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> _scales;
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> _criteria;
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.WeightingModelDataContract> _weightingModels;
		/// <summary>
		/// Holds a list of EvaluationMatrixDataContract items, not a single matrix.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationMatrixDataContract> _evaluationMatrix;
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.TieBreakingRuleDataContract> _tieBreakingRules;
		/// <summary>
		/// Uses MarketRefDataContract from the References namespace, whereas the other lists use
		/// types from TenderingSupport.
		/// </summary>
		private CustomListDataContract<AlneDexWsT1.References.MarketRefDataContract> _associatedMarkets;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

		#region Constructor Summary
		/// <summary>Default constructor.</summary>
		protected SaveEvaluationSystemAsNewRequestMessageGenerated() { }

		/// <summary>Initializes a new instance of the <see cref="SaveEvaluationSystemAsNewRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public SaveEvaluationSystemAsNewRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>Initializes a new instance of the <see cref="SaveEvaluationSystemAsNewRequestMessage" /> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public SaveEvaluationSystemAsNewRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
		
		#region Getters and Setters
		/// <summary>TemplateSharingType.</summary>
		[MessageBodyMember]		
		public Nullable<FenlalioWsCommon.Common.TemplateSharingTypeDataContract> TemplateSharingType
		{
			get { return this._templateSharingType; }
			set { this._templateSharingType = value; }
		}

		/// <summary>EvalSystem.</summary>
		[MessageBodyMember]		
		public AlneDexWsT1.TenderingSupport.EvaluationSystemDataContract EvalSystem
		{
			get { return this._evalSystem; }
			set { this._evalSystem = value; }
		}

		/// <summary>Variables.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.MathFunctionVariableDataContract> Variables
		{
			get { return this._variables; }
			set { this._variables = value; }
		}

		/// <summary>Scales.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.RelativeEvaluationScaleDataContract> Scales
		{
			get { return this._scales; }
			set { this._scales = value; }
		}

		/// <summary>Criteria.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> Criteria
		{
			get { return this._criteria; }
			set { this._criteria = value; }
		}

		/// <summary>WeightingModels.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.WeightingModelDataContract> WeightingModels
		{
			get { return this._weightingModels; }
			set { this._weightingModels = value; }
		}

		/// <summary>EvaluationMatrix.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationMatrixDataContract> EvaluationMatrix
		{
			get { return this._evaluationMatrix; }
			set { this._evaluationMatrix = value; }
		}

		/// <summary>TieBreakingRules.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.TieBreakingRuleDataContract> TieBreakingRules
		{
			get { return this._tieBreakingRules; }
			set { this._tieBreakingRules = value; }
		}

		/// <summary>AssociatedMarkets.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.References.MarketRefDataContract> AssociatedMarkets
		{
			get { return this._associatedMarkets; }
			set { this._associatedMarkets = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not written as a body part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
    }

	#endregion
} //End of namespace
