/*
 * Carries a comparative analysis save in both directions. The request sends the current step, the
 * analysis and a list of evaluation query results. Code outside the class hierarchy can only build
 * it from caller identity or request info, which its constructors pass to the base request type.
 * The response returns DorviFen, whether to redirect to it, an error text, and the version number
 * and state label of the saved analysis. Each message is a generated class holding fields and
 * pass-through properties, plus a subclass in the outer namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Fenlalioconnect;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class SaveComparativeAnalysisRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        private StepMetaDataDataContract _currentStep;
        private ComparativeAnalysisDataContract _comparativeAnalysis;
        /// <summary>
        /// Typed list of query result rows sent beside the analysis; no constructor fills it, so it
        /// is null unless the caller sets it.
        /// </summary>
        private CustomListDataContract<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> _evaluationsConnect;
        #endregion


		#region Constructors

		#region Basic Constructors

		/// <summary>
		/// Only derived types can call this, so code outside the hierarchy has to use one of the
		/// two public constructors.
		/// </summary>
		protected SaveComparativeAnalysisRequestMessageGenerated()
		{ }
		
		/// <summary>
		/// Hands the argument straight to the base constructor; this class keeps no copy of it.
		/// </summary>
		public SaveComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }
		
		public SaveComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{ }

		#endregion
		#endregion

		#region Properties

		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; } 
			set { _currentStep = value; } 
		}

		[MessageBodyMember()]
		public ComparativeAnalysisDataContract ComparativeAnalysis
		{
			get { return _comparativeAnalysis; } 
			set { _comparativeAnalysis = value; } 
		}

		[MessageBodyMember()]
		public CustomListDataContract<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> EvaluationsConnect
		{
			get { return _evaluationsConnect; } 
			set { _evaluationsConnect = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
  
    
    [MessageContract()]
    public class SaveComparativeAnalysisRequestMessage : SaveComparativeAnalysisRequestMessageGenerated {
		#region Constructors

		/// <summary>
		/// Each constructor is re-declared because C# constructors are not inherited; removing one
		/// removes that way of building the public request type.
		/// </summary>
		protected SaveComparativeAnalysisRequestMessage()
		{ }
		
		public SaveComparativeAnalysisRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{ }

		public SaveComparativeAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract()]
    public class SaveComparativeAnalysisResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Variables

        private StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// When true the client should move to DorviFen. When false it stays on the current step,
        /// for example to show ErrorMessage.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        /// <summary>
        /// An int, so it reads 0 when the service leaves it unset, and this contract alone cannot
        /// tell 0 from unset.
        /// </summary>
        private int _savedComparativeAnalysisVersionNumber;
        /// <summary>
        /// Null unless the service sets it, independent of the version number above.
        /// </summary>
        private string _savedComparativeAnalysisStateLabel;
        #endregion


		#region Properties

		[MessageBodyMember()]
		public StepMetaDataDataContract DorviFen
		{
			get { return _dorviFen; } 
			set { _dorviFen = value; } 
		}

		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen
		{
			get { return _needsRedirectToDorviFen; } 
			set { _needsRedirectToDorviFen = value; } 
		}

		[MessageBodyMember()]
		public string ErrorMessage
		{
			get { return _errorMessage; } 
			set { _errorMessage = value; } 
		}

		[MessageBodyMember()]
		public int SavedComparativeAnalysisVersionNumber
		{
			get { return _savedComparativeAnalysisVersionNumber; } 
			set { _savedComparativeAnalysisVersionNumber = value; } 
		}

		[MessageBodyMember()]
		public string SavedComparativeAnalysisStateLabel
		{
			get { return _savedComparativeAnalysisStateLabel; } 
			set { _savedComparativeAnalysisStateLabel = value; } 
		}
		#endregion
		#region IExtensibleDataObject Members

		/// <summary>
		/// Not marked as a body member, so it is not one of the message body parts.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using System.ServiceModel;


    /// <summary>
    /// Adds nothing; its implicit public constructor chains to the base's parameterless one.
    /// </summary>
    [MessageContract()]
    public class SaveComparativeAnalysisResponseMessage : SaveComparativeAnalysisResponseMessageGenerated
    {
    }
}
