/*
 * Generated abstract bases for the recognized-certificate result set: a validator, a value node
 * wrapping one RecognizedCertificateSearchQueryQueryResultSetModel, a node-based collection, and a
 * collection of such value nodes. They use the non-entity MVCModelValueNodeBase and
 * MVCModelValueNodeCollectionBase, whereas the log entry wrappers use the MVCEntity variants. Each
 * constructor only forwards to its base.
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
    

    [System.Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<RecognizedCertificateSearchQueryQueryResultSetModel>
    {
        #region Methods

        #region Protected

        /// <summary>
        /// valid starts as true and is returned without looking at node, so every result set passes
        /// this check. Any extra rule has to come from an override in a derived validator.
        /// </summary>
        protected override bool OnValidate(RecognizedCertificateSearchQueryQueryResultSetModel node)
        {
            bool valid = true;

            return valid;
        }

        #endregion Protected

        #endregion Methods
    }

    [System.Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RecognizedCertificateSearchQueryQueryResultSetModel>
    {
        #region Constructors(1)

        public RecognizedCertificateSearchQueryQueryResultSetModelValueNodeGenerated()
                    : base() 
        { }
        
        /// <summary>
        /// Passes the result-set model straight to the base value node.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryResultSetModelValueNodeGenerated(RecognizedCertificateSearchQueryQueryResultSetModel value)
			: base(value)
        { }

        #endregion Constructors
        #region Methods

        #endregion Methods
    }

    [System.Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<RecognizedCertificateSearchQueryQueryResultSetModel>
    {
        #region Constructors(1)

        protected RecognizedCertificateSearchQueryQueryResultSetModelCollectionGenerated()
            : base() 
        { 
        }

        #endregion Constructors

        #region Methods

        #region Public

        #endregion Public

        #endregion Methods
    }

    /// <summary>
    /// The collection pairs the concrete value-node type with the model type it wraps, so its items
    /// are RecognizedCertificateSearchQueryQueryResultSetModelValueNode instances.
    /// </summary>
    [System.Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RecognizedCertificateSearchQueryQueryResultSetModelValueNode, RecognizedCertificateSearchQueryQueryResultSetModel>
    {
        #region Constructors(1)

        /// <summary>
        /// The constructor is protected, so the concrete value-node collection type is the one that
        /// gets created.
        /// </summary>
        protected RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base() 
        { 
        }

        #endregion Constructors
    }
}
