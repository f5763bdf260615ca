/*
 * Holds the result of a work-area initialisation call as a WCF message whose body carries a
 * WorkAreaModel and a list of strings, while request context lives in the
 * ResponseMessageDataContract base. Because IsWrapped is false, the body members are written
 * straight into the message body with no wrapper element around them. Each constructor either
 * forwards caller or request info to the base, sets the payload, or does both.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.CompanyGroup.Generated;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract(IsWrapped = false)]
	public class InitOpportunityDossierWorkAreaModelResponseMessageGenerated : ResponseMessageDataContract
	{

		private WorkAreaModel _responseContent;
		private List<string> _uidsMessages;
		
		/// <summary>
		/// Leaves ResponseContent and UidsMessages null until assigned.
		/// </summary>
		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated() {}

		#region Constructors
		
		/// <summary>
		/// Sets only the payload and runs the base parameterless constructor implicitly, so no
		/// request info or caller reaches the base.
		/// </summary>
		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(WorkAreaModel content)
		{
			this.ResponseContent = content;
		}
		
		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(RequestMessageInfo requestInfo)
			: base(requestInfo)
		{
		}

		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(RequestMessageInfo requestInfo, WorkAreaModel content)
			: base(requestInfo)
		{
			this.ResponseContent = content;
		}
		
		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

        public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(IRequestCaller reqCaller, WorkAreaModel content)
            : base(reqCaller)
        {
            this.ResponseContent = content;
        }

		/// <summary>
		/// Hands an existing response to the base and leaves ResponseContent null.
		/// </summary>
		public InitOpportunityDossierWorkAreaModelResponseMessageGenerated(IRequestCaller reqCaller, Fenlalio.CommonLibrary.Common.Response response)
			:base(reqCaller, response)
		{}
		
		#endregion

				
		[MessageBodyMember]
		[DataMember]
		public WorkAreaModel ResponseContent
		{
			get
			{
				return
				_responseContent;
			}
			set
			{
				_responseContent = value;
			}
        }
		
		/// <summary>
		/// No constructor sets this list, so it stays null until a caller assigns it.
		/// </summary>
		[MessageBodyMember]
		[DataMember]
		public List<string> UidsMessages
		{
			get
			{
				return
				_uidsMessages;
			}
			set
			{
				_uidsMessages = value;
			}
        }

    }
}
