/*
 * Serializable collection value node whose only addition to its generated base is an empty
 * parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;

    [Serializable]
    public class ChooseOwnersModelValueNodeCollectionValueNode : ChooseOwnersModelValueNodeCollectionValueNodeGenerated
    {
        public ChooseOwnersModelValueNodeCollectionValueNode()
        {
        }
    }
}
