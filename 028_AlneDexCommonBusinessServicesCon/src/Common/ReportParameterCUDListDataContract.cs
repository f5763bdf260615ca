using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// List for Create, Update and Delete operations (CUD) for ReportParameter entity.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(
        Namespace = "http://www.alnedex.pt/commonbusiness/Common")]
    public class ReportParameterCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<ReportParameterCreateDataContract, ReportParameterUpdateDataContract>
    {
    }
}
