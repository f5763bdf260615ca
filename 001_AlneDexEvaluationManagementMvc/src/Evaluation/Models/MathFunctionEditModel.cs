/*
 * Provides the concrete edit model that can be instantiated. It adds no members here and passes
 * the initial action and perspective to its base, which builds the child nodes and sets the
 * validator.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.ReferenceData.Mvc.Models;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    [Serializable]
    public partial class MathFunctionEditModel : MathFunctionEditModelGenerated
    {
        public MathFunctionEditModel(MathFunctionEditInitActionEnum? initAction, MathFunctionEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
