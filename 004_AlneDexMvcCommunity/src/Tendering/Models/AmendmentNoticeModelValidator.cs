/*
 * Serializable concrete validator for amendment notice models, empty here, so validation is
 * whatever AmendmentNoticeModelValidatorGenerated defines.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AmendmentNoticeModelValidator : AmendmentNoticeModelValidatorGenerated
    {        
    }
}
