/*
 * Provides the concrete show-interest model and its helper classes. Each one derives from the
 * matching abstract base and only forwards its constructor. The ten-child node tree, dirty
 * tracking and the ShowInterest default action all live in those bases.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class ShowInterestModel : ShowInterestModelGenerated
    {
        /// <summary>
        /// Null arguments make InitAction default to ShowInterest and CurrentPerspective to Default
        /// through the base getters.
        /// </summary>
        public ShowInterestModel(ShowInterestInitActionEnum? initAction, ShowInterestPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class ShowInterestModelValueNode : ShowInterestModelValueNodeGenerated
    {
		public ShowInterestModelValueNode() : base() { }
        public ShowInterestModelValueNode(ShowInterestModel value) : base(value) { }
    }

    [Serializable]
    public class ShowInterestModelCollection : ShowInterestModelCollectionGenerated
    {
        #region public Constructors

        public ShowInterestModelCollection() : base()
        {
        }

        #endregion Public Constructors
    }

    [Serializable]
    public class ShowInterestModelValueNodeCollectionValueNode : ShowInterestModelValueNodeCollectionValueNodeGenerated
    {
        public ShowInterestModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// The base model constructor instantiates this class as its validator. Because it adds
    /// nothing, every model passes validation.
    /// </summary>
    [Serializable]
    public class ShowInterestModelValidator : ShowInterestModelValidatorGenerated
    {
    }
}
