/*
 * Builds a serializable parameters model for a users-access query from four value nodes: a company
 * id, a start index, an end index and an ordering choice. The constructor creates each node,
 * registers it with AddChildNode, and installs the concrete validator. IsDirty reports dirty when
 * the base or any of the four nodes is dirty. No relation between the two indexes is enforced
 * here, and the validator accepts every model.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.User;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Image;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Contact;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    [Serializable]
    public abstract class GetUsersAccessByCompanyIdQueryParametersModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

        /// <summary>
        /// This node wraps the contract enum, and comparing it to a string parses the name with
        /// Enum.Parse, so a non-blank unknown name throws ArgumentException. A node whose Value is
        /// null gives true for == " " and false for != " ". A node with a set value compared with a
        /// blank string gives false for == and true for !=.
        /// </summary>
        private AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdOrderParamValueNode _orderParam;

        #region Generated Properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }

        public virtual AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            // Replacing a node through any of these setters skips AddChildNode, yet IsDirty reads
            // the field, so a replacement must not be null.
            protected set
            {
                _orderParam = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is dirty (has been modified after creation or last save).
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits in declaration order, so the first dirty source stops the check,
                // and a null field reached on the way throws NullReferenceException.
                return base.IsDirty ||
                    _companyId.IsDirty   || 
                    _startIdx.IsDirty   || 
                    _endIdx.IsDirty   || 
                    _orderParam.IsDirty   ;
            }
        }

        /// <summary>
        ///  Default constructor.  Sets up the tree of nodes.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryParametersModelGenerated() : base()
        {
            CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(CompanyId);
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new AlneDex.Mvc.Community.Users.Models.GetUsersAccessByCompanyIdOrderParamValueNode();
            AddChildNode(OrderParam);
            Validator = new GetUsersAccessByCompanyIdQueryParametersModelValidator();
        }
    }
}
