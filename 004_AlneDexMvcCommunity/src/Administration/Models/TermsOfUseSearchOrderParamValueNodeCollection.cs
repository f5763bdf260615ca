/*
 * Collection of order parameter value nodes whose element type is the nullable enum, so an entry
 * may hold no value. All behaviour comes from PrimitiveValueNodeCollectionBase, and only a
 * parameterless constructor is added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<TermsOfUseSearchOrderParamValueNode, Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract?>
    {
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        public TermsOfUseSearchOrderParamValueNodeCollection() : base() { }
        #endregion

        #region AA_CustomDeclarations: Put your custom declarations within the partial class
        #endregion
    }
}
