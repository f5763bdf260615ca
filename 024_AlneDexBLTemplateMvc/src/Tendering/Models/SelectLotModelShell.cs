using System;



namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectLotModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectLotModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the base getters then report Index and Default.
        /// </summary>
        public SelectLotModel(SelectLotInitActionEnum? initAction, SelectLotPerspectiveEnum? initPerspective)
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
    public class SelectLotModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectLotModelValueNodeGenerated
	{
        //Parameterless constructor for deserialization
        public SelectLotModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing model; the parameterless constructor above is the one used for
        /// deserialization.
        /// </summary>
        public SelectLotModelValueNode(SelectLotModel selectLotModel)
            : base (selectLotModel)
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectLotModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectLotModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated base, so it is safe to extend here.
        /// </summary>
        public SelectLotModelCollection()
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectLotModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectLotModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection base.
        /// </summary>
        public SelectLotModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// This is a template code file created by the code generator
    /// making this a usable class, change it to whatever is appropriate,
    /// unless you regenerate the code - all changes will be lost.
    /// </summary>
    [Serializable]
    public class SelectLotModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.SelectLotModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules, so the generated OnValidate decides, and it always returns true.
        /// </summary>
        public SelectLotModelValidator()
        {
        }
    }

}
