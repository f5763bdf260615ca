using System.ServiceModel;



using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
 	/// <para>Auto-generated wrapper for the <see cref="CallCommunityCompanyCreateResponseMessageGenerated" /> message.</para>
 	/// </summary>
	/// <remarks>
 	/// This class allows you to provide custom implementation of the <see cref="CallCommunityCompanyCreateResponseMessageGenerated" /> message.
 	/// </remarks>
	[MessageContract()]
	public partial class CallCommunityCompanyCreateResponseMessage : CallCommunityCompanyCreateResponseMessageGenerated
	{
	}
}
