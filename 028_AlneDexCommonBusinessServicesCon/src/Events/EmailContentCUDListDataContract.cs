using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Events {

	/// <summary>
	/// EmailContent CUD data contract
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonbusiness/Events")]
	[GeneratedCode("Vortal.Modeler.SOACodeGenerator", "Version 1.0.0.0")]
	public partial class EmailContentCUDListDataContract : CUDListDataContract<EmailContentCreateDataContract, EmailContentUpdateDataContract>{

	} // End of the class
} // End of namespace
