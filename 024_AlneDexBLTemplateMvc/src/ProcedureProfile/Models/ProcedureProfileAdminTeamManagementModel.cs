using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using System;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models 
{
    #region Description
    /// <summary>
    ///     This is the root node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileAdminTeamManagementModel class. The ProcedureProfileAdminTeamManagementModel class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    
    [Serializable]
    public class ProcedureProfileAdminTeamManagementModel : ProcedureProfileAdminTeamManagementModelGenerated
    {
        /// <summary>
        /// Passes both nullable init values through unchanged. Defaults are applied by the
        /// generated getters, not here.
        /// </summary>
        public ProcedureProfileAdminTeamManagementModel(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> initPerspective) 
            : base(initAction, initPerspective){}
    }
    
    #region Description
    /// <summary>
    ///     This is the value node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileAdminTeamManagementModelValueNode class. The ProcedureProfileAdminTeamManagementModelValueNode class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileAdminTeamManagementModelValueNode : ProcedureProfileAdminTeamManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value node with no model attached.
        /// </summary>
        public ProcedureProfileAdminTeamManagementModelValueNode() : base() { }

        /// <summary>
        /// Builds a value node that wraps the given model.
        /// </summary>
        public ProcedureProfileAdminTeamManagementModelValueNode(ProcedureProfileAdminTeamManagementModel value) : base(value) { }
    }
    
    #region Description
    /// <summary>
    ///     This is the collection node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileAdminTeamManagementModelCollection class. The ProcedureProfileAdminTeamManagementModelCollection class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileAdminTeamManagementModelCollection : ProcedureProfileAdminTeamManagementModelCollectionGenerated 
    {

    }
    
    #region Description
    /// <summary>
    ///     This is the collection value node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileAdminTeamManagementModelValueNodeCollectionValueNode class. The ProcedureProfileAdminTeamManagementModelValueNodeCollectionValueNode class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileAdminTeamManagementModelValueNodeCollectionValueNode : ProcedureProfileAdminTeamManagementModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    
    #region Description
    /// <summary>
    ///     This is the Validator node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileAdminTeamManagementModelValidator class. The ProcedureProfileAdminTeamManagementModelValidator class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion

    [Serializable]
    public class ProcedureProfileAdminTeamManagementModelValidator : ProcedureProfileAdminTeamManagementModelValidatorGenerated
    {

    }
    
    
}
