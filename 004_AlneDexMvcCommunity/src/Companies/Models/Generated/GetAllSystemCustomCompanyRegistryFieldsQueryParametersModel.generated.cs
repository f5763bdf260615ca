/*
 * Gives a query-parameter model its abstract layer: one boolean node, GetAuditFields, plus a
 * validator that always passes, a value-node wrapper and two collection bases. The constructor's
 * order matters: it creates the node, registers it as a child, and only then installs the
 * validator. IsDirty joins the base state with that node's own flag. Each concrete class in the
 * Models namespace derives from one of these and adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    ///Model class for GetAllSystemCustomCompanyRegistryFieldsQueryParameters.
    ///</summary>
    [Serializable]
    public abstract class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The <see cref="BooleanValueNode" /> wrapping the corresponding GetAuditFields field in associated<see cref="GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelGenerated" />        /// </summary>
        private BooleanValueNode _getAuditFields;
 /// <summary>
        /// Public access to the generated GetAuditFields associated ValueNode.        /// </summary>
        public virtual BooleanValueNode GetAuditFields { get { return _getAuditFields; } protected set { _getAuditFields = value; } }

        public override bool IsDirty
        {
              // This is a short-circuit OR read left to right, so the node is skipped when the
              // base is already dirty; otherwise a null _getAuditFields would throw here, which is
              // why the constructor assigns it first.
              get { return base.IsDirty || _getAuditFields.IsDirty; }
        }



        /// <summary>
        /// Creates a <see cref="GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelGenerated" /> object with the default validator:<see cref="GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidatorGenerated"/>.
        /// </summary>
        public GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelGenerated()
        {
         // The node must exist before the next line, which registers whatever this property holds
         // at that moment.
         GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);


         
            // This builds the concrete validator subclass, not the generated one named in the
            // summary, because the generated validator is abstract. The subclass adds no members,
            // so OnValidate below decides every result.
            Validator = new AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidator();
        }
    }

    ///<summary>
    ///Validator class for GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValidatorGenerated :NodeValidator<AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel>
    {
            /// <summary>
            /// The node argument is ignored and no field is read, so any parameter set passes,
            /// whether GetAuditFields is true or false.
            /// </summary>
            protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    ///<summary>
    ///ValueNode class encapsulating a GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel.
    ///</summary>
    [Serializable]
    public abstract class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel>
    {
        /// <summary>
        /// C# does not supply a default constructor once the overload below is declared, so this
        /// one is written out.
        /// </summary>
        public GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeGenerated() { }

        /// <summary>
        /// The wrapped model goes to MVCModelValueNodeBase, and the concrete value node chains to
        /// this constructor.
        /// </summary>
        public GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel value) : base(value) { }
    }
    ///<summary>
    ///Collection NodeBase class that contains GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel items.
    ///</summary>
    [Serializable]
    public abstract class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel>
    {
        
    }
    ///<summary>
    ///Collection ValueNode class that contains GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel value nodes.
    ///</summary>
    [Serializable]
    public abstract class GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModelValueNode, AlneDex.Mvc.Community.Companies.Models.GetAllSystemCustomCompanyRegistryFieldsQueryParametersModel>
    {
        
    }
}
