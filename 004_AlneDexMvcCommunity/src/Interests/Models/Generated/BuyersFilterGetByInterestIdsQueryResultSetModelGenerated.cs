/*
 * Describes one result row of the buyer filter lookup, pairing an interest id with a company code
 * as two child value nodes. The generated abstract model creates both nodes in its constructor,
 * registers them as children and then sets the validator. Its IsDirty property reports a change
 * when the base or either child has one. The partial classes in the second namespace are the
 * concrete types, and the value-node and collection types let rows be wrapped or listed.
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
    public abstract partial class BuyersFilterGetByInterestIdsQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields checked directly by IsDirty; they stay as built in the constructor unless
        /// a subclass uses the protected setters.
        /// </summary>
        private Int64ValueNode _interestId;
        private StringValueNode _companyCode;
        
        public virtual Int64ValueNode InterestId
        {
            get
            {
                return _interestId;
            }
            protected set
            {
                _interestId = value;
            }
        }
        
        /// <summary>
        /// A replacement assigned through this setter is not passed to AddChildNode, though IsDirty
        /// will read it.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        
        /// <summary>
        /// Example: if only CompanyCode changed, the result is base.IsDirty || false || true, which
        /// is true; null children are treated as unchanged.
        /// </summary>
        public override bool IsDirty
        {
            get
            { 
                return base.IsDirty
                       || (_interestId == null ? false : _interestId.IsDirty)
                       || (_companyCode == null ? false : _companyCode.IsDirty);
            }
        }
 

        /// <summary>
        /// Creates and registers the two child nodes before the validator is assigned; both
        /// assignments use virtual properties, so subclass overrides run here first.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryResultSetModelGenerated() 
        {
                          
			InterestId = new Int64ValueNode();
            this.AddChildNode(InterestId);
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
                     
            // Attaches the concrete partial validator declared at the end of this file.
            Validator = new BuyersFilterGetByInterestIdsQueryResultSetModelValidator();
        }
 
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without examining node, so this method rejects no result row.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel node)
        {
            bool result = true; 
            return result;
        }
        
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel>
    { 

        public BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeGenerated()
        { 
        }

        /// <summary>
        /// Hands an existing result row to the base so the node holds it from the start.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel value) : base(value)
        { 
        }
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel>
    {
    }

    [System.SerializableAttribute()] 
    public abstract partial class BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel>
    {
    }
}
namespace AlneDex.Mvc.Community.Interests.Models 
{
    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryResultSetModel : Generated.BuyersFilterGetByInterestIdsQueryResultSetModelGenerated
    {
 
        /// <summary>
        /// Relies on the generated constructor for the child nodes and validator.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryResultSetModel():base()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryResultSetModelValueNode : Generated.BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeGenerated
    {
        public BuyersFilterGetByInterestIdsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Wraps a built result row as the value of a new node.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryResultSetModelValueNode(AlneDex.Mvc.Community.Interests.Models.BuyersFilterGetByInterestIdsQueryResultSetModel value):base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class BuyersFilterGetByInterestIdsQueryResultSetModelCollection : Generated.BuyersFilterGetByInterestIdsQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// A list of result rows whose behaviour comes entirely from NodeBase.
        /// </summary>
        public BuyersFilterGetByInterestIdsQueryResultSetModelCollection() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeCollectionValueNode : Generated.BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public BuyersFilterGetByInterestIdsQueryResultSetModelValueNodeCollectionValueNode() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class BuyersFilterGetByInterestIdsQueryResultSetModelValidator : Generated.BuyersFilterGetByInterestIdsQueryResultSetModelValidatorGenerated
    {
    }
}
