/*
 * Request body for adopting prices into a budget from a comparative map. It sends the current step
 * metadata, the comparative analysis and the budget's unique identifier as WCF message body
 * members; the constructors hand caller or message info straight to the base request type.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AdoptPricesToBudgetFromComparativeMapRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Same StepMetaDataDataContract type the preliminary report request uses for its current
		/// step.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		private ComparativeAnalysisDataContract _comparativeAnalysis;
		/// <summary>
		/// A string identifier; the response also declares a BudgetUniqueIdentifier member.
		/// </summary>
		private string _budgetUniqueIdentifier;
		
		/// <summary>
		/// Protected, so callers must pass a caller or message info.
		/// </summary>
		protected AdoptPricesToBudgetFromComparativeMapRequestMessageGenerated()
            : base()
        {
        }
		
		public AdoptPricesToBudgetFromComparativeMapRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AdoptPricesToBudgetFromComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				_currentStep = value;
			}
		}
		
		[MessageBodyMember()]
		public ComparativeAnalysisDataContract ComparativeAnalysis
		{
			get
			{
				return _comparativeAnalysis;
			}
			set
			{
				_comparativeAnalysis = value;
			}
		}
		
		[MessageBodyMember()]
		public string BudgetUniqueIdentifier
		{
			get
			{
				return _budgetUniqueIdentifier;
			}
			set
			{
				_budgetUniqueIdentifier = value;
			}
		}
		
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
	}
}
