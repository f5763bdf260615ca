/*
 * Wraps the result of the buyer dossier contracts widget query in a WCF response message.
 * QueryResult carries the list of result rows, and ExtensionData keeps serialized members that
 * were not recognized. The public parameterless constructor lets the serializer and service code
 * create an empty reply and then assign the list.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetBuyerDossierContractsWigetResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetBuyerDossierContractsWigetResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _queryResult = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract>);
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "QueryResult" 
		///</summary>
		[MessageBodyMember()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> QueryResult
		{
			get
			{	
				// Null by default, so a reply whose list was never assigned returns null here
				// rather than an empty list, and readers need to check for it.
				return _queryResult;
			}
			set
			{
				_queryResult = value;
			}
		}
		
		#region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
		
		#endregion
		
		/// <summary>
		/// Calls only the base constructor, so QueryResult and ExtensionData are left null.
		/// </summary>
		public GetBuyerDossierContractsWigetResponseMessageGenerated() : base ()
		{
		}
	}
}
