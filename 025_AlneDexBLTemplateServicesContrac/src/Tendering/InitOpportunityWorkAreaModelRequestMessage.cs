/*
 * Concrete form of the generated work-area init request; it adds no members and only forwards its
 * three constructors to the generated base. Callers build it from an IRequestCaller or from
 * RequestMessageInfo, then set the inherited identifier properties before sending it.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.AccessManagement;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Persons;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Transactions;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// <p>
	/// Message used to provide all necessary information required to initialize an Opportunity Dossier page.
	/// </p>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitOpportunityWorkAreaModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityWorkAreaModelRequestMessageGenerated {

	#region Constructors 
		/// <summary>
		/// Protected like the base's, so outside code cannot create a request without caller or
		/// request info; the empty form stays open to derived types.
		/// </summary>
		protected InitOpportunityWorkAreaModelRequestMessage() : base()
		{

		}

		/// <summary>
		/// Passes the caller through the generated base to the request contract; properties remain
		/// unset.
		/// </summary>
		public InitOpportunityWorkAreaModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{

		}

		/// <summary>
		/// Passes the request info through the generated base; properties remain unset.
		/// </summary>
		public InitOpportunityWorkAreaModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{

		}
	#endregion

    }
}
