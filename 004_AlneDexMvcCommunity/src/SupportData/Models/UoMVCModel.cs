/*
 * Concrete classes over the generated UoM model types, adding no members. The model holds language
 * id, description and reference string nodes, and Clone(true) marks the copy new with a random id.
 * The validator accepts every node.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class UoMVCModel : UoMVCModelGenerated
    {
    }

    [Serializable]
    public class UoMVCModelValueNode : UoMVCModelValueNodeGenerated
    {
        public UoMVCModelValueNode() : base() { }
        public UoMVCModelValueNode(UoMVCModel value) : base(value) { }
    };

    [Serializable]
    public class UoMVCModelCollection : UoMVCModelCollectionGenerated
    {
    }

    [Serializable]
    public class UoMVCModelValueNodeCollectionValueNode : UoMVCModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class UoMVCModelValidator : UoMVCModelValidatorGenerated
    {
    }
}
