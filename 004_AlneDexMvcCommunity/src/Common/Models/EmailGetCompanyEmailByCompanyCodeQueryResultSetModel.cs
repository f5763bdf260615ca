/*
 * Row model for the company email query result. It carries a CompanyCode and an EmailAddress
 * string node, both declared in the generated base class, and adds nothing itself.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetModel : EmailGetCompanyEmailByCompanyCodeQueryResultSetModelGenerated
    {
    }
}
