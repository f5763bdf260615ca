/*
 * Response body for adopting comparative map prices into a budget: a redirect flag, the
 * opportunity dossier and budget identifiers, and an error text, each a WCF message body member,
 * with extension data for unmapped members.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AdoptPricesToBudgetFromComparativeMapResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// A plain bool, false unless set; the preliminary report response declares the same name
		/// as Nullable&lt;bool&gt;.
		/// </summary>
		private bool _needsRedirectToDorviFen;
		/// <summary>
		/// A string identifier, null unless the service sets it.
		/// </summary>
		private string _opportunityDossierUniqueIdentifier;
		private string _budgetUniqueIdentifier;
		/// <summary>
		/// Null unless the service sets it; this response declares no Success flag.
		/// </summary>
		private string _errorMessage;
		
		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
				return _needsRedirectToDorviFen;
			}
			set
			{
				_needsRedirectToDorviFen = value;
			}
		}
		
		[MessageBodyMember()]
		public string OpportunityDossierUniqueIdentifier
		{
			get
			{
				return _opportunityDossierUniqueIdentifier;
			}
			set
			{
				_opportunityDossierUniqueIdentifier = value;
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
		
		[MessageBodyMember()]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				_errorMessage = value;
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
