/*
 * Serializable concrete validator for assignation history items; it inherits OnValidate from the
 * generated base, which accepts every model.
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
    public class AssignationHistoryItemModelValidator : AssignationHistoryItemModelValidatorGenerated
    {        
    }
}
