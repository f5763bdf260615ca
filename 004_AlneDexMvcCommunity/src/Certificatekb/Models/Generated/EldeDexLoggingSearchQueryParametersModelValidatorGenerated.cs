/*
 * Generated abstract bases for the log search filters: a validator, a value node wrapping one
 * EldeDexLoggingSearchQueryParametersModel, and a node-based collection of such models. Unlike the
 * log entry wrapper, this value node derives from MVCModelValueNodeBase rather than the entity
 * variant.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 2008

    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;        
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;   
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Helpers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;    
    using AlneDex.Services.Community.Contracts.Certificatekb;

    /// <summary>
    /// Validator for the log search filters. It is abstract;
    /// EldeDexLoggingSearchQueryParametersModelValidator is the concrete type.
    /// </summary>
    [System.Serializable]
    public abstract class EldeDexLoggingSearchQueryParametersModelValidatorGenerated : NodeValidator<EldeDexLoggingSearchQueryParametersModel>
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Returns true for every input without reading node, so any combination of filters passes
        /// at this level.
        /// </summary>
        protected override bool OnValidate(EldeDexLoggingSearchQueryParametersModel node)
        {
            bool valid = true;

            return valid;
        }

        #endregion Protected

        #endregion Methods
    }

    [System.Serializable]
    public abstract class EldeDexLoggingSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EldeDexLoggingSearchQueryParametersModel>
    {
        #region Constructors(1)

        public EldeDexLoggingSearchQueryParametersModelValueNodeGenerated()
                    : base() 
        { }
        
        /// <summary>
        /// Hands the filter model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public EldeDexLoggingSearchQueryParametersModelValueNodeGenerated(EldeDexLoggingSearchQueryParametersModel value)
			: base(value)
        { }

        #endregion Constructors
        #region Methods

        #endregion Methods
    }

    [System.Serializable]
    public abstract class EldeDexLoggingSearchQueryParametersModelCollectionGenerated : NodeBase<EldeDexLoggingSearchQueryParametersModel>
    {
        #region Constructors(1)

        /// <summary>
        /// The constructor is protected, so only a derived collection can be created.
        /// </summary>
        protected EldeDexLoggingSearchQueryParametersModelCollectionGenerated()
            : base() 
        { 
        }

        #endregion Constructors

        #region Methods

        #region Public

        #endregion Public

        #endregion Methods
    }
}
