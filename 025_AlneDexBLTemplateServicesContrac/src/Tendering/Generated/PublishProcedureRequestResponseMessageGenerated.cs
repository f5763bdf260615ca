/*
 * Defines the reply to a procedure-request publish as a WCF message contract. Its body returns
 * Success, the SavedRequest, DorviFen step metadata with the NeedsRedirectToDorviFen flag, an
 * ErrorMessage and AnnualPurchasingPlanNewVersion. All six properties pass straight through to
 * their fields, and the only constructor defers to ResponseMessageDataContract. Any member the
 * service does not set therefore arrives as null or false.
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
	public  class PublishProcedureRequestResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields
		private bool _success;
		/// <summary>
		/// Null until the service assigns it; nothing here requires it to be set when Success is
		/// true.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _savedRequest;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Plain bool that defaults to false; the class does not tie it to whether DorviFen is set.
		/// </summary>
		private bool _needsRedirectToDorviFen;
		private string _errorMessage;
		/// <summary>
		/// Null unless the service assigns it, so readers must check it before use.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract _annualPurchasingPlanNewVersion;

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
		#region Properties

		[MessageBodyMember()]
		public bool Success 
		{ 
			get{ return _success; }
			set { _success = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract SavedRequest 
		{ 
			get{ return _savedRequest; }
			set { _savedRequest = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen 
		{ 
			get{ return _dorviFen; }
			set { _dorviFen = value; }
		}

		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen 
		{ 
			get{ return _needsRedirectToDorviFen; }
			set { _needsRedirectToDorviFen = value; }
		}

		[MessageBodyMember()]
		public string ErrorMessage 
		{ 
			get{ return _errorMessage; }
			set { _errorMessage = value; }
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract AnnualPurchasingPlanNewVersion 
		{ 
			get{ return _annualPurchasingPlanNewVersion; }
			set { _annualPurchasingPlanNewVersion = value; }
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

		public PublishProcedureRequestResponseMessageGenerated() : base()
		{
		}
	}
}
