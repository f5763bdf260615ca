/*
 * Concrete collection of search query parameter models that adds only a public parameterless
 * constructor. The abstract generated base keeps its own constructor protected, and custom members
 * belong in the marked region.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseSearchQueryParametersModelCollection : Generated.TermsOfUseSearchQueryParametersModelCollectionGenerated
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        public TermsOfUseSearchQueryParametersModelCollection() : base() { }
        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class
        #endregion
    }
}
