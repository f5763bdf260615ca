#region

using System.ServiceModel;
using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
	/// <summary>
	/// Request message to export all files to DORNEFEN.
	/// </summary>
	[MessageContract]
	public class ExportAllToDORNEFENRequestMessage : ExportAllToDORNEFENRequestMessageGenerated
	{
		/// <summary>
		/// WCF builds this message without calling a public constructor, so a parameterless one
		/// must stay; it is protected so callers use the caller or info overloads.
		/// </summary>
		protected ExportAllToDORNEFENRequestMessage()
		{
			// Kepted for deserialization
		}

		/// <summary>
		/// The caller or request info passed to the base class carries the request context that the
		/// service expects on every request message.
		/// </summary>
		public ExportAllToDORNEFENRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ExportAllToDORNEFENRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
