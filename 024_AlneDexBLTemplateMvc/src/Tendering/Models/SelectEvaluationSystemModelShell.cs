using System;



namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectEvaluationSystemModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectEvaluationSystemModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the base getters then report Select and Default.
        /// </summary>
        public SelectEvaluationSystemModel(SelectEvaluationSystemInitActionEnum? initAction, SelectEvaluationSystemPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectEvaluationSystemModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectEvaluationSystemModelValueNodeGenerated
	{
        //Parameterless constructor for deserialization
        public SelectEvaluationSystemModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing model; the parameterless constructor above is the one used for
        /// deserialization.
        /// </summary>
        public SelectEvaluationSystemModelValueNode(SelectEvaluationSystemModel selectEvaluationSystemModel)
            : base (selectEvaluationSystemModel)
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectEvaluationSystemModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectEvaluationSystemModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated base, so it is safe to extend here.
        /// </summary>
        public SelectEvaluationSystemModelCollection()
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectEvaluationSystemModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectEvaluationSystemModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection base.
        /// </summary>
        public SelectEvaluationSystemModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectEvaluationSystemModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectEvaluationSystemModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules, so the generated OnValidate decides, and it always returns true.
        /// </summary>
        public SelectEvaluationSystemModelValidator()
        {
        }
    }

}
