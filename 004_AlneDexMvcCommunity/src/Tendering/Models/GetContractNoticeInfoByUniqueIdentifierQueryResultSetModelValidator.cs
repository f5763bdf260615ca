/*
 * Concrete validator created by the unique-identifier result model's constructor. It inherits an
 * OnValidate that returns true for every node.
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
    public class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValidator : GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
    }
}
