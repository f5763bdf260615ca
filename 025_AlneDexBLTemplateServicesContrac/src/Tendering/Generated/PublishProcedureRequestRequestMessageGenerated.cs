/*
 * Defines the request message for publishing a procedure request as a WCF message contract. The
 * body carries the ProcedureRequestDataContract to publish and the CurrentStep metadata. It also
 * carries three nullable display flags (ShowsEstimatedTotalValue, ShowsMenorCuantia and
 * ShowsMinimaCuantia) and three HTML strings for the questionnaire, evaluation and budget
 * settings. Every property stores and returns its value unchanged, with no checks. Instances are
 * created from a request caller or request info given to RequestMessageDataContract.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public  class PublishProcedureRequestRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _request;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		/// <summary>
		/// The three flags are nullable, so each may be true, false or left unset as null; this
		/// class gives null no meaning of its own.
		/// </summary>
		private bool? _showsEstimatedTotalValue;
		private bool? _showsMenorCuantia;
		private bool? _showsMinimaCuantia;
		/// <summary>
		/// The three HTML strings are kept exactly as assigned; this class does no encoding or
		/// checking on them.
		/// </summary>
		private string	_questionnaireHTML;
		private string	_evaluationHTML;
		private string	_budgetSettingsHTML;

		/// <summary>
		/// The attribute keeps this field out of formatter-based serialization.
		/// </summary>
		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
        #region ctor
		/// <summary>
		/// Protected, so outside code must supply a caller or request info; derived messages can
		/// still use it.
		/// </summary>
		protected PublishProcedureRequestRequestMessageGenerated() : base () 
		{
		}

		public PublishProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

        #endregion ctor
		#region Properties

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract Request 
		{ 
			get{ return _request; }
			set { _request = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep 
		{ 
			get{ return _currentStep; }
			set { _currentStep = value; }
		}

		[MessageBodyMember()]
		public bool? ShowsEstimatedTotalValue 
		{ 
			get{ return _showsEstimatedTotalValue; }
			set { _showsEstimatedTotalValue = value; }
		}

		[MessageBodyMember()]
		public bool? ShowsMenorCuantia 
		{ 
			get{ return _showsMenorCuantia; }
			set { _showsMenorCuantia = value; }
		}

		[MessageBodyMember()]
		public bool? ShowsMinimaCuantia 
		{ 
			get{ return _showsMinimaCuantia; }
			set { _showsMinimaCuantia = value; }
		}

		[MessageBodyMember()]
		public string QuestionnaireHTML
		{
			get { return _questionnaireHTML; }
			set { _questionnaireHTML = value; }
		}

		[MessageBodyMember()]
		public string EvaluationHTML
		{
			get { return _evaluationHTML; }
			set { _evaluationHTML = value; }
		}

		[MessageBodyMember()]
		public string BudgetSettingsHTML
		{
			get { return _budgetSettingsHTML; }
			set { _budgetSettingsHTML = value; }
		}

		/// <summary>
        ///Gets/Sets the extension data assigned to this entity.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
				return _extensionDataField;
            }
            set
            {
				_extensionDataField = value;
            }
        }


		#endregion Properties

		#region Public Methods

		#endregion 
	}
}
