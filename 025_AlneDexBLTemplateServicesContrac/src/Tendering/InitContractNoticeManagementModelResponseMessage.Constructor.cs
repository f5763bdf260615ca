#region Using Directives

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using System.ServiceModel;

#endregion //Using Directives

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
#line hidden

#line default
    /// <summary>
	/// Message for services that need to provide the InitContractNoticeManagementViewModel object as service response. 
    /// It has a header section where a response message must be built with all required information 
    /// about the response and a body section where the actual service response are to be provided. 
    /// </summary>
	/// <remarks>
	/// Documentation for this class is generated from the InitContractNoticeManagementModelResponseMessage.xml file in the model.
	/// </remarks>
    [MessageContract]
	public class InitContractNoticeManagementModelResponseMessage : InitContractNoticeManagementModelResponseMessageGenerated
	{
		/// <summary>
		/// The public parameterless constructor lets the serializer build this message when reading
		/// a response; all body content comes from the generated base class.
		/// </summary>
		public InitContractNoticeManagementModelResponseMessage()
		{
		}
	}
}
