/*
 * Declares the response type for closing an activity; it adds only a public parameterless
 * constructor that calls CloseActivityResponseMessageGenerated, which itself declares no body
 * members.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class CloseActivityResponseMessage : AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated.CloseActivityResponseMessageGenerated
	{
		#region Constructors 
		#region CloseActivityResponseMessage()
		public CloseActivityResponseMessage() : base ()
		{ }
		#endregion
		#endregion
    }
}
