/*
 * Serializable collection type that adds only an empty parameterless constructor to its generated
 * base.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using AlneDex.Mvc.Community.Users.Models.Generated;
    using System;

    [Serializable]
    public class ChooseOwnersModelCollection : ChooseOwnersModelCollectionGenerated
    {
        public ChooseOwnersModelCollection()
        {
        }
    }
}
