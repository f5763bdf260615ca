// Stand-in for the product's own code (the common business screens' expressions, in no part): a resource text of a resource set
// by its key, read as the translator's sentences are (TranslatorValueWrapper: no text is known, so its code stands), editable in
// place on the screen of its controller when its edit mode is on.
namespace AlneDex.CommonBusiness.Mvc.Expressions
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    [Serializable]
    public class TranslatableValueWrapper : TranslatorValueWrapper
    {
        public TranslatableValueWrapper(string resourceSet, string resourceKey)
        {
            ScreenCode = resourceSet + "." + resourceKey;
        }

        public bool EditModeEnabled { get; set; }

        [NonSerialized]
        private MVCControllerBase parentController;

        public MVCControllerBase ParentController
        {
            get { return parentController; }
            set { parentController = value; }
        }
    }
}
