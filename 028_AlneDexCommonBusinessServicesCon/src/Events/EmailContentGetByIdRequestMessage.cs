using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
	/// <summary>
	/// Request message for get by id operation of EmailContent entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class EmailContentGetByIdRequestMessage : EmailContentGetByIdRequestMessageGenerated {
		#region Constructors
		/// <summary>
		/// Creates new instance
		/// </summary>
		protected EmailContentGetByIdRequestMessage() : base() { }

		/// <summary>
		/// Creates new instance with external retriever
		/// </summary>
		/// <param name="reqCaller">External IRequestCaller provider for the request header data.</param>
		public EmailContentGetByIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Creates new instance with request information already set
		/// </summary>
		/// <param name="reqInfo">Request information data.</param>
		public EmailContentGetByIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
	}
}
