/*
 * Concrete value node for a collection of search query parameters models, with no members of its
 * own. It relies on the implicit default constructor, which calls the protected parameterless
 * constructor of the generated base.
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
    public class TermsOfUseSearchQueryParametersModelValueNodeCollectionValueNode : Generated.TermsOfUseSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class
        #endregion
    }
}
