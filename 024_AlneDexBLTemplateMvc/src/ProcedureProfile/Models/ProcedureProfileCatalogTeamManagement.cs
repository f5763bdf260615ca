/*
 * Holds the concrete, non-abstract types for each generated base of the catalog team management
 * screen. Each one only forwards its constructor arguments to its generated base, so the model,
 * its value node, both collection types and the validator behave exactly as their bases define.
 * The model constructor passes initAction and initPerspective unchanged, so a null for either one
 * still falls back to the defaults applied in the generated property getters.
 */
#region Using Directives

using System;
using System.Web;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	/// <summary>
	/// Model of the ProcedureProfileCatalogTeamManagement screen
	/// </summary>
	[Serializable]
    public class ProcedureProfileCatalogTeamManagementModel : ProcedureProfileCatalogTeamManagementModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcedureProfileCatalogTeamManagementModel"/> class.
        /// </summary>
        /// <param name="initAction">
        /// The init action.
        /// </param>
        /// <param name="initPerspective">
        /// The init perspective.
        /// </param>
        public ProcedureProfileCatalogTeamManagementModel(ProcedureProfileCatalogTeamManagementInitActionEnum? initAction, ProcedureProfileCatalogTeamManagementPerspectiveEnum? initPerspective)
            :
                base(initAction, initPerspective)
        {
        }

        #endregion
    }
    
    /// <summary>
    /// Concrete value node for the screen model. Both constructors pass straight to the generated
    /// base.
    /// </summary>
    [Serializable]
    public class ProcedureProfileCatalogTeamManagementModelValueNode: ProcedureProfileCatalogTeamManagementModelValueNodeGenerated
    {
        #region Constructors
        
        public ProcedureProfileCatalogTeamManagementModelValueNode() : base()
        {
            
        }
        
        /// <summary>
        /// The given model goes unchanged to the generated base constructor, which stores it as the
        /// node's value.
        /// </summary>
        public ProcedureProfileCatalogTeamManagementModelValueNode(ProcedureProfileCatalogTeamManagementModel value) : base(value)
        {            
        }    
        
        #endregion
        
    }
    
    /// <summary>
    /// Concrete model collection. Its only constructor calls the empty generated base.
    /// </summary>
    [Serializable]
    public class ProcedureProfileCatalogTeamManagementModelCollection : ProcedureProfileCatalogTeamManagementModelCollectionGenerated
    {
        #region Constructors
        
        public ProcedureProfileCatalogTeamManagementModelCollection() : base()
        {
            
        }
        
        #endregion
        
    }
    
    /// <summary>
    /// Concrete collection of screen model value nodes, with nothing beyond its generated base.
    /// </summary>
    [Serializable]
    public class ProcedureProfileCatalogTeamManagementModelValueNodeCollectionValueNode: ProcedureProfileCatalogTeamManagementModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        
        public ProcedureProfileCatalogTeamManagementModelValueNodeCollectionValueNode() : base()
        {
            
        }
        
        #endregion
        
    }
    
    /// <summary>
    /// The generated model constructor creates this validator. It adds no rules, so validation
    /// still returns true for every model.
    /// </summary>
    [Serializable]
    public class ProcedureProfileCatalogTeamManagementModelValidator: ProcedureProfileCatalogTeamManagementModelValidatorGenerated
    {
        #region Constructors
        
        public ProcedureProfileCatalogTeamManagementModelValidator() : base()
        {
            
        }
        
        #endregion
        
    }
}
