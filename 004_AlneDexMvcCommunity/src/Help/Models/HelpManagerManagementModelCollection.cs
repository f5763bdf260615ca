/*
 * A concrete, instantiable management-model collection that inherits all its behaviour from the
 * generated base.
 */
namespace AlneDex.Mvc.Community.Help.Models
{
    using System;
    using AlneDex.Mvc.Community.Help.Models.Generated;

    [System.Serializable]
    public class HelpManagerManagementModelCollection : HelpManagerManagementModelCollectionGenerated
    {

        #region Constructors

        public HelpManagerManagementModelCollection()
        {
        }

        #endregion

    }
}
