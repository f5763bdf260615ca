/*
 * Supplies the concrete procedure language types built on the abstract bases: the model that Clone
 * instantiates, its value-node wrapper, the two collections and the validator that the model's
 * constructor installs. The bodies add no members, so the behaviour is entirely inherited.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class ProcedureLanguageModel : Generated.ProcedureLanguageModelGenerated
    {
    }

    [Serializable]
    public class ProcedureLanguageModelValueNode : Generated.ProcedureLanguageModelValueNodeGenerated
    {
        public ProcedureLanguageModelValueNode()
            :
            base()
        {
        }
        /// <summary>
        /// Passes the initial model straight to the base wrapper.
        /// </summary>
        public ProcedureLanguageModelValueNode(ProcedureLanguageModel value)
            :
            base(value)
        {
        }
    }

    [Serializable]
    public class ProcedureLanguageModelCollection : Generated.ProcedureLanguageModelCollectionGenerated
    {
    }

    [Serializable]
    public class ProcedureLanguageModelValueNodeCollectionValueNode : Generated.ProcedureLanguageModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class ProcedureLanguageModelValidator : Generated.ProcedureLanguageModelValidatorGenerated
    {
    }
}
