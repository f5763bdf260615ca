using System.Linq;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage : VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessageGenerated
	{ 
		#region Constructors
		/// <summary>
		/// Protected so a caller cannot build the request without caller or request info.
		/// </summary>
		protected VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage() : base() { }

		/// <summary>
		/// Forwards to the generated base; extend this class, not the generated file, so changes
		/// survive regeneration.
		/// </summary>
		public VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
	}

}
