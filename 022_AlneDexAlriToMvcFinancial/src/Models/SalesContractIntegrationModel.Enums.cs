/*
 * Lists the search view's perspectives and its single init action, Index, which is 0 and is the
 * model's default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.AlriTo.Mvc.Financial.Views;
using System.Web.Mvc;

namespace AlneDex.AlriTo.Mvc.Financial.Models
{
    public enum SalesContractIntegrationPerspectiveEnum
    {
        Default = 0,
        LastModified = 1,
        All = 2,
        CreationDate = 3
    }

    public enum SalesContractIntegrationInitActionEnum 
    { 
        Index = 0
    }
}
