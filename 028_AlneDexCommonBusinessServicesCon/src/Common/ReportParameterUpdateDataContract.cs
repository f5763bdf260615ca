using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;


namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// Data contract for the base entity Vortal.CommonLibrary.Services.Contracts.Common.ReportParameter.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "ReportParameterUpdate",
        Namespace = "http://www.alnedex.pt/commonbusiness/Common")]
    public class ReportParameterUpdateDataContract : ReportParameterUpdateDataContractGenerated
    {
    }
}
