/*
 * Declares five serializable classes for the procedure public message display model, its value
 * node, two collection types and its validator. Each derives from its generated base class, adds
 * no members, and only passes its constructor arguments to the base.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// SerializableAttribute is not inherited, so each subclass repeats it to stay serializable.
    /// </summary>
    [Serializable]
    public class ProcedurePublicMessageDisplayModel : ProcedurePublicMessageDisplayModelGenerated
    {
        /// <summary>
        /// Both nullable arguments pass unchanged to the base constructor, and no check is made
        /// here.
        /// </summary>
        public ProcedurePublicMessageDisplayModel(ProcedurePublicMessageDisplayInitActionEnum? initAction, ProcedurePublicMessageDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class ProcedurePublicMessageDisplayModelValueNode : ProcedurePublicMessageDisplayModelValueNodeGenerated
    {
        public ProcedurePublicMessageDisplayModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Hands the given model to the base constructor, unlike the parameterless overload, which
        /// passes nothing.
        /// </summary>
        public ProcedurePublicMessageDisplayModelValueNode(ProcedurePublicMessageDisplayModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ProcedurePublicMessageDisplayModelCollection : ProcedurePublicMessageDisplayModelCollectionGenerated
    {
        public ProcedurePublicMessageDisplayModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class ProcedurePublicMessageDisplayModelValueNodeCollectionValueNode : ProcedurePublicMessageDisplayModelValueNodeCollectionValueNodeGenerated
    {
        public ProcedurePublicMessageDisplayModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    [Serializable]
    public class ProcedurePublicMessageDisplayModelValidator : ProcedurePublicMessageDisplayModelValidatorGenerated
    {
        public ProcedurePublicMessageDisplayModelValidator()
            : base()
        {

        }
    }
}
