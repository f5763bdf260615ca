using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Events {
	/// <summary>
	/// Response message for get html code by id operation of EmailContent entity
	/// </summary>
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0")]
	[MessageContract]
	public partial class EmailContentGetHtmlCodeByIdResponseMessage : EmailContentGetHtmlCodeByIdResponseMessageGenerated {
	}
}
