/*
 * Declares the request type for closing an activity, adding nothing to
 * CloseActivityRequestMessageGenerated, which holds ActivityCode and ProcessInstanceId. The
 * constructors forward to the base, and the parameterless one is protected, so outside code must
 * pass an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;
 

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class CloseActivityRequestMessage : CloseActivityRequestMessageGenerated
	{
		#region Constructors 
		#region CloseActivityRequestMessage()
		protected CloseActivityRequestMessage() : base ()
		{ }
		#endregion

		#region CloseActivityRequestMessage(IRequestCaller)
		/// <summary>
		/// Constructs a CloseActivityRequestMessage with requestor info.
		/// </summary>
		public CloseActivityRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{ }
		#endregion

		#region CloseActivityRequestMessage(RequestorInfo reqInfo)
		/// <summary>
		/// Constructs a CloseActivityRequestMessage with basic requestor info.
		/// </summary>
		public CloseActivityRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{ }
		#endregion
		#endregion

    }
}
