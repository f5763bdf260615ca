/*
 * Concrete, otherwise empty classes that close each abstract generated base. They give
 * PartyModelGenerated the PartyModel that its Clone creates and the PartyModelValidator that its
 * constructor assigns, and all of their behaviour comes from the generated bases.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;

	using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable]
    public class PartyModel : PartyModelGenerated
    {
        #region Constructors
        public PartyModel() : base() { }
		#endregion
	}

    [Serializable]
    public class PartyModelValueNode : PartyModelValueNodeGenerated
    {
        #region Constructors
        public PartyModelValueNode() : base() { }
        public PartyModelValueNode(PartyModel value) : base(value) { }
        #endregion
    }

    [Serializable]
    public class PartyModelCollection : PartyModelCollectionGenerated
    {
    }

    [Serializable]
    public class PartyModelValueNodeCollectionValueNode : PartyModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so party validation is just the generated OnValidate, which accepts every
    /// node.
    /// </summary>
    [Serializable]
    public class PartyModelValidator : PartyModelValidatorGenerated
    {
    }// end of class
}// end of namespace
