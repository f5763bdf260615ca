/*
 * Concrete value node that wraps a single search result model. Its two constructors pass straight
 * to the generated base, one taking no value and one starting with the given model, and no other
 * members are added.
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
    public class TermsOfUseSearchQueryResultSetModelValueNode : Generated.TermsOfUseSearchQueryResultSetModelValueNodeGenerated
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        public TermsOfUseSearchQueryResultSetModelValueNode() : base() { }

        public TermsOfUseSearchQueryResultSetModelValueNode(TermsOfUseSearchQueryResultSetModel value) : base(value) { }
        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class
        #endregion
    }
}
