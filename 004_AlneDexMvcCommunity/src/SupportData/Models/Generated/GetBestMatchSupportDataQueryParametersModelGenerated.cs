/*
 * Defines the generated tree-model types for best-match support data query parameters: a model
 * with company code, portal code and support data type nodes, its validator, a value node wrapping
 * the model, a collection base and a collection value node. The model constructor builds the three
 * child nodes in order, registers each with AddChildNode and then attaches the concrete validator.
 * IsDirty later reads the same three fields. Each abstract class is completed by a concrete
 * subclass in the Models namespace.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryParametersModelGenerated: MVCModelBase 
    {
        /// <summary>
        /// Backing fields for the three parameter nodes, all assigned in the constructor; IsDirty
        /// dereferences each of them, so none may be null.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _portalCode;
        private SupportDataTypeValueNode _supportDataType;
        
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
        
        public virtual StringValueNode PortalCode
        {
            get
            {
                return _portalCode;
            }
            protected set
            {
                _portalCode = value;
            }
        }
        
        public virtual SupportDataTypeValueNode SupportDataType
        {
            get
            {
                return _supportDataType;
            }
            protected set
            {
                _supportDataType = value;
            }
        }
        
        /// <summary>
        /// Combines the base flag with every parameter node using a short-circuit ||. For example,
        /// with only PortalCode dirty, the base and CompanyCode checks are false, PortalCode yields
        /// true, and SupportDataType is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _companyCode.IsDirty
                 || _portalCode.IsDirty
                 || _supportDataType.IsDirty
                ;
            }
        }
        
        public GetBestMatchSupportDataQueryParametersModelGenerated() 
        {
            // Each node is created, stored through its protected setter and then registered as a
            // child, so the property and the child share one instance.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PortalCode = new StringValueNode();
            AddChildNode(PortalCode);
            // Unlike the two codes above, the support data type uses its own value node type
            // rather than a string node.
            SupportDataType = new SupportDataTypeValueNode();
            AddChildNode(SupportDataType);
            // Set only after all children are registered; the concrete validator in the Models
            // namespace derives from the validator base below.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModelValidator();
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryParametersModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel>
    {
        
        /// <summary>
        /// Accepts every node, including null, since the argument is not read and isValid keeps its
        /// initial true.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel node) 
        {
            bool isValid = true;
            return isValid;
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel>
    {
        public GetBestMatchSupportDataQueryParametersModelValueNodeGenerated() 
        {
        }
        
        /// <summary>
        /// Hands the wrapped model to MVCModelValueNodeBase; the parameterless overload above uses
        /// the base's parameterless constructor instead.
        /// </summary>
        public GetBestMatchSupportDataQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryParametersModelCollectionGenerated: NodeBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel> 
    {
        /// <summary>
        /// Protected, so only the concrete collection class in the Models namespace can be
        /// constructed.
        /// </summary>
        protected GetBestMatchSupportDataQueryParametersModelCollectionGenerated() 
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetBestMatchSupportDataQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModelValueNode, AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryParametersModel> 
    {
        /// <summary>
        /// Also protected; the concrete collection value node in the Models namespace is the type
        /// to instantiate.
        /// </summary>
        protected GetBestMatchSupportDataQueryParametersModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}
