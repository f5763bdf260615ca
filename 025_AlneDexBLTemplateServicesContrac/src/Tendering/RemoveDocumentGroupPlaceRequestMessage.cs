#region Using Directives

using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

#endregion Using Directives


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[MessageContract]
	public class RemoveDocumentGroupPlaceRequestMessage : RemoveDocumentGroupPlaceRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// Protected so only derived types and serialization create an uninitialised message.
		/// </summary>
		protected RemoveDocumentGroupPlaceRequestMessage()
		{
		}
		/// <summary>
		/// Delegates to the generated base; this class adds no members.
		/// </summary>
		public RemoveDocumentGroupPlaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Request info is passed through to the base unchanged.
		/// </summary>
		public RemoveDocumentGroupPlaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors
	}
}
