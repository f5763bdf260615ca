/*
 * Defines the body of the WCF request that assigns an evaluation system to one evaluation config
 * item. It carries the item id, an optional request amendment id, the evaluation system and
 * weighting model identifiers, a flag limiting the change to the weighting model, and a language
 * string. Each is a pass-through MessageBodyMember property, and the constructors only forward to
 * RequestMessageDataContract.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived request types can create an instance without caller data.
		/// </summary>
		protected AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated()
		{
		}
		public AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssignEvaluationSystemToEvaluationConfigItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		/// <summary>
		/// A plain long, so an unset id reaches the service as 0 rather than as missing.
		/// </summary>
		private long _evaluationConfigItemId;
		/// <summary>
		/// Nullable: null means no amendment id was supplied, unlike EvaluationConfigItemId.
		/// </summary>
		private long? _requestAmendmentId;
		private string _evaluationSystemUniqueIdentifier;
		private string _weightingModelIdentifier;
		private bool _changeWeigthingModelOnly;
		private string _pPCDefaultLanguage;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public long EvaluationConfigItemId
		{
			get { return _evaluationConfigItemId; }
			set { this._evaluationConfigItemId = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public long? RequestAmendmentId
		{
			get { return _requestAmendmentId; }
			set { this._requestAmendmentId = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string EvaluationSystemUniqueIdentifier
		{
			get { return _evaluationSystemUniqueIdentifier; }
			set { this._evaluationSystemUniqueIdentifier = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string WeightingModelIdentifier
		{
			get { return _weightingModelIdentifier; }
			set { this._weightingModelIdentifier = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// The property name ChangeWeigthingModelOnly becomes the body member name, so renaming it
		/// changes the message contract.
		/// </summary>
		[MessageBodyMember()]
		public bool ChangeWeigthingModelOnly
		{
			get { return _changeWeigthingModelOnly; }
			set { this._changeWeigthingModelOnly = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// Plain string with no format check; null if never set.
		/// </summary>
		[MessageBodyMember()]
		public string PPCDefaultLanguage
		{
			get { return _pPCDefaultLanguage; }
			set { this._pPCDefaultLanguage = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
