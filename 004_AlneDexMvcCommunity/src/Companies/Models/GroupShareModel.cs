/*
 * Concrete group share types that the generated base classes refer to, such as the model built by
 * Clone and the validator set in the model constructor. Each class adds only a constructor and
 * inherits all behaviour from its Generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.SerializableAttribute()]
    public class GroupShareModel : AlneDex.Mvc.Community.Companies.Models.Generated.GroupShareModelGenerated
    {
        #region Constructors
		/// <summary>
		/// base() runs the generated constructor, which builds the six child nodes, wires the
		/// history events and installs a GroupShareModelValidator.
		/// </summary>
		public GroupShareModel()
            : base()
        {
        }
        #endregion

    }
	
    [System.SerializableAttribute()]
    public class GroupShareModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GroupShareModelValueNodeGenerated
    {
        #region Constructors
		public GroupShareModelValueNode()
        {
        }

		public GroupShareModelValueNode(GroupShareModel value) 
            : base(value)
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class GroupShareModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GroupShareModelCollectionGenerated
    {
        #region Constructors
		public GroupShareModelCollection()
            : base()
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class GroupShareModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GroupShareModelValueNodeCollectionValueNodeGenerated
	{
        #region Constructors
		public GroupShareModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
	
    [System.SerializableAttribute()]
    public class GroupShareModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GroupShareModelValidatorGenerated
    {
        #region Constructors
		/// <summary>
		/// Inherits the OnValidate that accepts every node, so no GroupShareModel fails validation
		/// through it.
		/// </summary>
		public GroupShareModelValidator()
        {
        }
        #endregion
    }
}
