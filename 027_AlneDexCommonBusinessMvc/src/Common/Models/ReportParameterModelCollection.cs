/*
 * Instantiable collection of ReportParameterModel nodes, built on the abstract generated base and
 * adding only a public constructor.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    /// <summary>
    /// The public constructor lets callers create the collection directly, which the base's
    /// protected constructor does not allow.
    /// </summary>
    [Serializable]
    public class ReportParameterModelCollection : ReportParameterModelCollectionGenerated
    {
        #region Constructors

        /// <summary>Initializes a new instance of the ReportParameterModelCollection class.</summary>
        public ReportParameterModelCollection()
        {
        }

        #endregion Constructors
    }
}
