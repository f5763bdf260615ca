/*
 * Supplies the concrete, instantiable classes for the negotiation round notice view model and its
 * value node, collection, collection value node and validator. Each one adds only constructors
 * that forward to the matching abstract base, so all state and behaviour live in those bases.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Model for general tendering
    /// </summary>
    [Serializable]
    public class NegotiationRoundNoticeViewModel : Generated.NegotiationRoundNoticeViewModelGenerated
    {
    	/// <summary>
    	/// Either argument may be null; the base stores it, and its InitAction and
    	/// CurrentPerspective getters fall back to Index and Default.
    	/// </summary>
    	public NegotiationRoundNoticeViewModel(Nullable<NegotiationRoundNoticeViewInitActionEnum> initAction, Nullable<NegotiationRoundNoticeViewPerspectiveEnum> initPerspective)
                : base(initAction, initPerspective)
        {
        }
    }
    #region NegotiationRoundNoticeViewModel node objects

    [Serializable]
    public class NegotiationRoundNoticeViewModelValueNode : Models.Generated.NegotiationRoundNoticeViewModelValueNodeGenerated
    {
        public NegotiationRoundNoticeViewModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Hands the given model instance to the base so this node wraps it.
        /// </summary>
        public NegotiationRoundNoticeViewModelValueNode(NegotiationRoundNoticeViewModel value)
            : base(value)
        {
        }
    }
    
    [Serializable]
    public class NegotiationRoundNoticeViewModelCollection : Models.Generated.NegotiationRoundNoticeViewModelCollectionGenerated
    {
        public NegotiationRoundNoticeViewModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class NegotiationRoundNoticeViewModelValueNodeCollectionValueNode : Models.Generated.NegotiationRoundNoticeViewModelValueNodeCollectionValueNodeGenerated
    {
        public NegotiationRoundNoticeViewModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    
    [Serializable]
    public class NegotiationRoundNoticeViewModelValidator : Models.Generated.NegotiationRoundNoticeViewModelValidatorGenerated
    {
        /// <summary>
        /// The base view model constructor creates an instance and assigns it to Validator; the
        /// inherited check accepts every model.
        /// </summary>
        public NegotiationRoundNoticeViewModelValidator()
            : base()
        {
        }
    }
    #endregion
}
