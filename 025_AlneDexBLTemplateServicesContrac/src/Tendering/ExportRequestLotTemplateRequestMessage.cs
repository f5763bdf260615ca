/*
 * Request message for exporting a lot template. The body members live in the generated base. Each
 * constructor only hands its argument up the chain, so this class holds no state of its own.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    


	[MessageContract()]
    public class ExportRequestLotTemplateRequestMessage : ExportRequestLotTemplateRequestMessageGenerated
    {
		/// <summary>
		/// Being protected, this constructor keeps outside code from building the message without a
		/// caller or request info.
		/// </summary>
		protected ExportRequestLotTemplateRequestMessage()
		{
		}

		public ExportRequestLotTemplateRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		/// <summary>
		/// The request info is passed through untouched; no body member is set here.
		/// </summary>
		public ExportRequestLotTemplateRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}
}
}
