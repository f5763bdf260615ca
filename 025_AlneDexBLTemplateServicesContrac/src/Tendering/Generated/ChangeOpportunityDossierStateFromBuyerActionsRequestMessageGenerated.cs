/*
 * Body of the from-buyer-actions state change request, with all five values as plain body-member
 * properties on RequestMessageDataContract. It has the same PPI identifier, buyer company code,
 * catalog name and catalog version as the AccordingToBuyerActions request. In place of a target
 * state plus a condition state, it has a single StateToChange.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOpportunityDossierStateFromBuyerActionsRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _pPIUniqueidentifier;
		private string _buyerCompanyCode;
		private string _catalogName;
		/// <summary>
		/// An int, so an unset catalog version goes out as 0.
		/// </summary>
		private int _catalogVersion;
		/// <summary>
		/// The only state value in this message; nothing here restricts it to known states.
		/// </summary>
		private string _stateToChange;

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, leaving the caller and request-info constructors as the public entry points.
		/// </summary>
		protected ChangeOpportunityDossierStateFromBuyerActionsRequestMessageGenerated() : base()
		{
		}

		public ChangeOpportunityDossierStateFromBuyerActionsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOpportunityDossierStateFromBuyerActionsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public string PPIUniqueidentifier
		{
			get
			{
				return _pPIUniqueidentifier;
			}
			set
			{
				_pPIUniqueidentifier = value;
			}
		}

		[MessageBodyMember()]
		public string BuyerCompanyCode
		{
			get
			{
				return _buyerCompanyCode;
			}
			set
			{
				_buyerCompanyCode = value;
			}
		}

		[MessageBodyMember()]
		public string CatalogName
		{
			get
			{
				return _catalogName;
			}
			set
			{
				_catalogName = value;
			}
		}

		[MessageBodyMember()]
		public int CatalogVersion
		{
			get
			{
				return _catalogVersion;
			}
			set
			{
				_catalogVersion = value;
			}
		}

		[MessageBodyMember()]
		public string StateToChange
		{
			get
			{
				return _stateToChange;
			}
			set
			{
				_stateToChange = value;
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
