/*
 * Concrete validator for SubProcedureTypeListModel that adds nothing to the generated rules it
 * inherits.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SubProcedureTypeListModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeListModelValidatorGenerated
    {
		public SubProcedureTypeListModelValidator() : base() {}
    }
}
