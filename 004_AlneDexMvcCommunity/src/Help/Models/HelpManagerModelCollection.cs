/*
 * A concrete, instantiable collection of help-page models that inherits all its node behaviour
 * from the generated base.
 */
namespace AlneDex.Mvc.Community.Help.Models
{
    using System;
    using AlneDex.Mvc.Community.Help.Models.Generated;

    [System.Serializable]
    public class HelpManagerModelCollection : HelpManagerModelCollectionGenerated
    {
        #region Constructors

        public HelpManagerModelCollection()
        {
        }

        #endregion
    }
}
