/*
 * Hand-written request message for the contract action call. It adds no members, so its body comes
 * from the generated base, and each constructor only forwards its argument there.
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


	[MessageContract()]
    public class ExecutionContractActionRequestMessage : ExecutionContractActionRequestMessageGenerated
    {
		/// <summary>
		/// This constructor is protected, so outside code has to supply a caller or request info.
		/// Derived types can still chain to it.
		/// </summary>
		protected ExecutionContractActionRequestMessage()
		{
		}

		/// <summary>
		/// The caller goes unchanged to the generated base and from there to the shared request
		/// base.
		/// </summary>
		public ExecutionContractActionRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public ExecutionContractActionRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}
}
}
