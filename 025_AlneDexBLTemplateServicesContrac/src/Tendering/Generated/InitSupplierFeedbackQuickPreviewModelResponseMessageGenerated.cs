/*
 * Defines a WCF response body with one member, CurrentRelatedPPI, a RelatedPPIDataContract that
 * the service assigns and the caller reads. There is no logic, and the member stays null if it is
 * never assigned. InitSupplierFeedbackQuickPreviewModelResponseMessage derives from it unchanged.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExternalInterfacesServices.ERP;
using AlneDex.Services.Marketplace.Contracts.Contract;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.MarketplaceController;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// The body is unwrapped, so the single member appears directly under the SOAP body with no
	/// element named after the class.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierFeedbackQuickPreviewModelResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{

		public InitSupplierFeedbackQuickPreviewModelResponseMessageGenerated()
		{

		}
 
		 #region Properties

		/// <summary>
		/// Starts null, so a response in which the service set nothing carries no related PPI
		/// object.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDataContract _currentRelatedPPI;
 	
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDataContract CurrentRelatedPPI
		{
			get
			{
				return _currentRelatedPPI;
			}
			set
			{
				_currentRelatedPPI = value;
			}
		}

		#endregion //Properties

		#region Extensibility

		/// <summary>
		/// The field is NonSerialized and ExtensionData is not a body member, so extension data is
		/// not sent.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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
	}
}
