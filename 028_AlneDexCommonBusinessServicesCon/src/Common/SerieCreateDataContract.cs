using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// Data contract for the base entity Vortal.CommonLibrary.Services.Contracts.Common.Serie.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "SerieCreate",
        Namespace = "http://www.alnedex.pt/commonbusiness/Common")]
    public class SerieCreateDataContract : SerieCreateDataContractGenerated
    {
    }
}
