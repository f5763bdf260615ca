// Stand-in for the product's own code: a node of the model tree holding a list of UserRefModel nodes.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserRefModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<UserRefModelValueNode, UserRefModel>
    {
        // What the function gives of each user reference of the list (another generator version's grid of the users chosen: part
        // 024's buyer dossier management reads the codes chosen so); none for no list.
        public System.Collections.Generic.IEnumerable<TResult> Select<TResult>(Func<UserRefModelValueNode, TResult> selector)
        {
            var results = new System.Collections.Generic.List<TResult>();
            if (Value != null)
                foreach (UserRefModelValueNode node in Value)
                    results.Add(selector(node));
            return results;
        }
    }
}
