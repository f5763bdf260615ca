/*
 * Generated abstract bases for the log entry model: a validator, a value node wrapping one
 * EldeDexLoggingModel, a node-based collection, and a collection of such value nodes. The concrete
 * classes derive from these bases. The wrapper and collection types only forward to their base
 * constructors.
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
    

    /// <summary>
    /// Validator for a single log entry. It is abstract; EldeDexLoggingModelValidator is the
    /// concrete type that the model's constructor creates.
    /// </summary>
    [System.Serializable]
    public abstract class EldeDexLoggingModelValidatorGenerated : NodeValidator<EldeDexLoggingModel>
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Adds no rule of its own: valid starts as true and is returned unchanged for any node.
        /// Validation of a log entry therefore rests on the NodeValidator base and on any override
        /// in a derived validator.
        /// </summary>
        protected override bool OnValidate(EldeDexLoggingModel node)
        {
            bool valid = true;

            return valid;
        }

        #endregion Protected

        #endregion Methods
    }

    [System.Serializable]
    public abstract class EldeDexLoggingModelValueNodeGenerated : MVCEntityModelValueNodeBase<EldeDexLoggingModel>
    {
        #region Constructors(1)

        public EldeDexLoggingModelValueNodeGenerated()
                    : base() 
        { }
        
        /// <summary>
        /// Passes the wrapped model straight to MVCEntityModelValueNodeBase, while the
        /// parameterless form leaves the value to the base.
        /// </summary>
        public EldeDexLoggingModelValueNodeGenerated(EldeDexLoggingModel value)
			: base(value)
        { }

        #endregion Constructors
        #region Methods

        #endregion Methods
    }

    [System.Serializable]
    public abstract class EldeDexLoggingModelCollectionGenerated : NodeBase<EldeDexLoggingModel>
    {
        #region Constructors(1)

        /// <summary>
        /// The constructor is protected, so only a derived collection such as
        /// EldeDexLoggingModelCollection can be created.
        /// </summary>
        protected EldeDexLoggingModelCollectionGenerated()
            : base() 
        { 
        }

        #endregion Constructors

        #region Methods

        #region Public

        #endregion Public

        #endregion Methods
    }

    [System.Serializable]
    public abstract class EldeDexLoggingModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EldeDexLoggingModelValueNode, EldeDexLoggingModel>
    {
        #region Constructors(1)

        /// <summary>
        /// The constructor is protected, so instances come from the concrete
        /// EldeDexLoggingModelValueNodeCollectionValueNode.
        /// </summary>
        protected EldeDexLoggingModelValueNodeCollectionValueNodeGenerated()
            : base() 
        { 
        }

        #endregion Constructors
    }
}
