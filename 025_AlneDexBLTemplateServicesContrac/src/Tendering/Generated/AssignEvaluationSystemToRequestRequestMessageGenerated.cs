/*
 * Defines the body of the WCF request that assigns an evaluation system at request level. Unlike
 * the per-item request, it sends whole EvaluationConfig and EvaluationConfigItem data contracts
 * instead of an id. It also carries a weighting-only flag, an optional amendment id, a language
 * string and a FromAddLot flag. Each value is a pass-through MessageBodyMember property, and the
 * constructors only forward to RequestMessageDataContract.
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
	public class AssignEvaluationSystemToRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		protected AssignEvaluationSystemToRequestRequestMessageGenerated()
		{
		}
		public AssignEvaluationSystemToRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssignEvaluationSystemToRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		/// <summary>
		/// Both data contract references start null and are stored as given, so the request shares
		/// them with the code that set them.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _evaluationConfig;
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract _evaluationConfigItem;
		/// <summary>
		/// This flag and FromAddLot default to false when never set, and false is then what the
		/// message carries.
		/// </summary>
		private bool _changeWeigthingModelOnly;
		/// <summary>
		/// Nullable: null stands for no amendment id, as in the other assignment requests.
		/// </summary>
		private long? _requestAmendmentId;
		private string _pPCDefaultLanguage;
		private bool _fromAddLot;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract EvaluationConfig
		{
			get { return _evaluationConfig; }
			set { this._evaluationConfig = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract EvaluationConfigItem
		{
			get { return _evaluationConfigItem; }
			set { this._evaluationConfigItem = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public bool ChangeWeigthingModelOnly
		{
			get { return _changeWeigthingModelOnly; }
			set { this._changeWeigthingModelOnly = value; }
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
		/// <summary>
		/// Stored as given; no language code format is enforced.
		/// </summary>
		[MessageBodyMember()]
		public string PPCDefaultLanguage
		{
			get { return _pPCDefaultLanguage; }
			set { this._pPCDefaultLanguage = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public bool FromAddLot
		{
			get { return _fromAddLot; }
			set { this._fromAddLot = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		/// <summary>
		/// Skipped by formatters that honor NonSerialized.
		/// </summary>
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
