using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents a QueryParametersModelCollection for RecognizedCertificateSearchQueryQueryParametersModel.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
	[Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryParametersModelCollectionGenerated : NodeBase<RecognizedCertificateSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only a derived collection can be built.
        /// </summary>
        protected RecognizedCertificateSearchQueryQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }
}
