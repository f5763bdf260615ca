/*
 * Concrete validator created by the PPI result model's constructor. It inherits an OnValidate that
 * accepts every node.
 */
using AlneDex.Services.Community.Contracts;
using System;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Client.QueryModels;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeInfoByPPIQueryResultSetModelValidator : GetContractNoticeInfoByPPIQueryResultSetModelValidatorGenerated
    {
    }
}
