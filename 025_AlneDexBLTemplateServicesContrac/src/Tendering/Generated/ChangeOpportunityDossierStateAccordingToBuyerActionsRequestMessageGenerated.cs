/*
 * Body of the buyer-actions state change request, with each value a plain body-member property on
 * RequestMessageDataContract. It carries a PPI unique identifier, a buyer company code, a catalog
 * name and version, a state to change to and a condition state. ChangeToState and ConditionState
 * are both plain strings, and this class does not check either one against a list of states.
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
	public class ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _pPIUniqueidentifier;
		private string _buyerCompanyCode;
		private string _catalogName;
		/// <summary>
		/// An int, so an unset catalog version is sent as 0.
		/// </summary>
		private int _catalogVersion;
		private string _changeToState;
		/// <summary>
		/// Sent next to ChangeToState; the class itself attaches no meaning to an empty or null
		/// value.
		/// </summary>
		private string _conditionState;

		/// <summary>
		/// Kept out of field-based runtime serialization, and its property is not a body member.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected; public construction needs a caller or request info.
		/// </summary>
		protected ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessageGenerated() : base()
		{
		}

		public ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessageGenerated(RequestMessageInfo reqInfo)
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
		public string ChangeToState
		{
			get
			{
				return _changeToState;
			}
			set
			{
				_changeToState = value;
			}
		}

		[MessageBodyMember()]
		public string ConditionState
		{
			get
			{
				return _conditionState;
			}
			set
			{
				_conditionState = value;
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
