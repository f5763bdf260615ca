/*
 * Defines the body of the WCF request for applying a request amendment. It carries the request and
 * amendment identifiers, the evaluation HTML and the questionnaire HTML each paired with a hash
 * string, the current procedure step, two state names and an optional ChangeLots flag. Every value
 * sits in a private field behind a pass-through property marked MessageBodyMember. The
 * constructors only hand the caller or request info to RequestMessageDataContract.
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
	public class ApplyRequestAmendmentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		protected ApplyRequestAmendmentRequestMessageGenerated()
		{
		}
		public ApplyRequestAmendmentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ApplyRequestAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		/// <summary>
		/// Every reference field starts null and stays null unless a caller sets the matching
		/// property.
		/// </summary>
		private string _requestUniqueIdentifier;
		private string _requestAmendmentUniqueIdentifier;
		private string _evaluationHTMLHash;
		private string _evaluationHTML;
		private string _questionnaireHTMLHash;
		private string _questionnaireHTML;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		private string _startingState;
		private string _readyState;
		private bool? _changeLots;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public string RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string RequestAmendmentUniqueIdentifier
		{
			get { return _requestAmendmentUniqueIdentifier; }
			set { this._requestAmendmentUniqueIdentifier = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// Paired with EvaluationHTML below; the setter stores the string unchanged and computes or
		/// compares no hash.
		/// </summary>
		[MessageBodyMember()]
		public string EvaluationHTMLHash
		{
			get { return _evaluationHTMLHash; }
			set { this._evaluationHTMLHash = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string EvaluationHTML
		{
			get { return _evaluationHTML; }
			set { this._evaluationHTML = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string QuestionnaireHTMLHash
		{
			get { return _questionnaireHTMLHash; }
			set { this._questionnaireHTMLHash = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string QuestionnaireHTML
		{
			get { return _questionnaireHTML; }
			set { this._questionnaireHTML = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// Holds a StepMetaDataDataContract reference; the setter keeps the same object, so changes
		/// made to that object after assignment show up in this request.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { this._currentStep = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// Free-form strings; no list of allowed states is enforced here.
		/// </summary>
		[MessageBodyMember()]
		public string StartingState
		{
			get { return _startingState; }
			set { this._startingState = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string ReadyState
		{
			get { return _readyState; }
			set { this._readyState = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// Reads null when the sender leaves it out, so consumers must handle three cases: null,
		/// true and false.
		/// </summary>
		[MessageBodyMember()]
		public bool? ChangeLots
		{
			get { return _changeLots; }
			set { this._changeLots = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		/// <summary>
		/// Excluded by formatters that honor NonSerialized; ExtensionData is where
		/// DataContractSerializer keeps members it does not recognize.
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
