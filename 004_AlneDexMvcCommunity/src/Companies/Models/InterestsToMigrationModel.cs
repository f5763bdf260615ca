/*
 * Concrete InterestsToMigrationModel types named by the generated code: Clone creates an
 * InterestsToMigrationModel, and the generated constructor creates an
 * InterestsToMigrationModelValidator. Each class here declares only a constructor that forwards to
 * its Generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.SerializableAttribute()]
    public class InterestsToMigrationModel : AlneDex.Mvc.Community.Companies.Models.Generated.InterestsToMigrationModelGenerated
    {
        #region Constructors
		/// <summary>
		/// base() creates the ExternalId and LogicalId nodes and sets the validator, so both string
		/// nodes exist before any caller reads them. IsDirty depends on that.
		/// </summary>
		public InterestsToMigrationModel()
            : base()
        {
        }
        #endregion

    }
	
    [System.SerializableAttribute()]
    public class InterestsToMigrationModelValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.InterestsToMigrationModelValueNodeGenerated
    {
        #region Constructors
		public InterestsToMigrationModelValueNode()
        {
        }

		/// <summary>
		/// Forwards the model to the base to hold as this node's value.
		/// </summary>
		public InterestsToMigrationModelValueNode(InterestsToMigrationModel value) 
            : base(value)
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class InterestsToMigrationModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.InterestsToMigrationModelCollectionGenerated
    {
        #region Constructors
		public InterestsToMigrationModelCollection()
            : base()
        {
        }
        #endregion
    }
    
    [System.SerializableAttribute()]
    public class InterestsToMigrationModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.InterestsToMigrationModelValueNodeCollectionValueNodeGenerated
	{
        #region Constructors
		public InterestsToMigrationModelValueNodeCollectionValueNode()
        {
        }
        #endregion
    }
	
    [System.SerializableAttribute()]
    public class InterestsToMigrationModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.InterestsToMigrationModelValidatorGenerated
    {
        #region Constructors
		/// <summary>
		/// Adds nothing to the inherited OnValidate, which accepts every node.
		/// </summary>
		public InterestsToMigrationModelValidator()
        {
        }
        #endregion
    }
}
