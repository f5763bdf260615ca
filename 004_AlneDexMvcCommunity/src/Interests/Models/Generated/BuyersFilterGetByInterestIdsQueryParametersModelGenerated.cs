/*
 * Describes the query parameters for looking up buyer filters by a list of interest ids, stored as
 * one child collection of 64-bit integer nodes. The generated abstract model creates that
 * collection in its constructor, registers it as a child and then assigns the validator. IsDirty
 * combines the base flag with the collection's own flag. The partial classes in the second
 * namespace are the concrete types, and the wrappers let the parameters be nested or collected.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.XmlSerialization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.ReferenceData.Client.MasterData;

#region CommonBusiness
using AlneDex.Common.Mvc.Models;
using AlneDex.Common.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
#endregion
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// One collection node holds every requested id, so the ids are edited through it rather
        /// than by replacing the property.
        /// </summary>
        private Int64ValueNodeCollection _interestIds;
        
        /// <summary>
        /// The protected setter limits replacement of the collection to subclasses; the
        /// constructor's collection is the one registered as a child.
        /// </summary>
        public virtual Int64ValueNodeCollection InterestIds
        {
            get
            {
                return _interestIds;
            }
            protected set
            {
                _interestIds = value;
            }
        }
        
        /// <summary>
        /// The model is dirty if the base says so or the collection reports a change; a null
        /// collection counts as clean, so the result then equals base.IsDirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            { 
                return base.IsDirty
                       || (_interestIds == null ? false : _interestIds.IsDirty);
            }
        }
 

        /// <summary>
        /// Creates the empty collection and registers it before the validator is set, so a new
        /// model always starts with zero ids rather than a null list.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryParametersModelGenerated() 
        {
                          
			// Goes through the virtual InterestIds property, so a subclass override runs before
			// the subclass constructor body.
			InterestIds = new Int64ValueNodeCollection();
            this.AddChildNode(InterestIds);
                     
            Validator = new BuyersFilterGetByInterestIdsQueryParametersModelValidator();
        }
 
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel>
    {
        /// <summary>
        /// Returns true without looking at node, so an empty id list is not rejected here.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel node)
        {
            bool result = true; 
            return result;
        }
        
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel>
    { 

        public BuyersFilterGetByInterestIdsQueryParametersModelValueNodeGenerated()
        { 
        }

        /// <summary>
        /// Stores an existing parameter model as the value of this node through the base
        /// constructor.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel value) : base(value)
        { 
        }
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel>
    {
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModelValueNode, AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel>
    {
    }
}
namespace AlneDex.Mvc.Community.Interests.Models 
{
    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryParametersModel : Generated.BuyersFilterGetByInterestIdsQueryParametersModelGenerated
    {
 
        /// <summary>
        /// Adds no logic; construction is done by the generated base.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryParametersModel():base()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryParametersModelValueNode : Generated.BuyersFilterGetByInterestIdsQueryParametersModelValueNodeGenerated
    {
        public BuyersFilterGetByInterestIdsQueryParametersModelValueNode()
        {
        }

        public BuyersFilterGetByInterestIdsQueryParametersModelValueNode(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryParametersModel value):base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class BuyersFilterGetByInterestIdsQueryParametersModelCollection : Generated.BuyersFilterGetByInterestIdsQueryParametersModelCollectionGenerated
    {
        public BuyersFilterGetByInterestIdsQueryParametersModelCollection() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class BuyersFilterGetByInterestIdsQueryParametersModelValueNodeCollectionValueNode : Generated.BuyersFilterGetByInterestIdsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public BuyersFilterGetByInterestIdsQueryParametersModelValueNodeCollectionValueNode() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryParametersModelValidator : Generated.BuyersFilterGetByInterestIdsQueryParametersModelValidatorGenerated
    {
    }
}
