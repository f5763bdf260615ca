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
    ///     This is the root node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileCatalogEditModel class. The ProcedureProfileCatalogEditModel class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    
    [Serializable]
    public class ProcedureProfileCatalogEditModel : ProcedureProfileCatalogEditModelGenerated
    {
        /// <summary>
        /// Forwards the nullable init values. A null becomes Create or Default only when the
        /// property is read.
        /// </summary>
        public ProcedureProfileCatalogEditModel(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum> initPerspective) 
            : base(initAction, initPerspective){}
    }
    
    #region Description
    /// <summary>
    ///     This is the value node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileCatalogEditModelValueNode class. The ProcedureProfileCatalogEditModelValueNode class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileCatalogEditModelValueNode : ProcedureProfileCatalogEditModelValueNodeGenerated
    {
        /// <summary>
        /// Builds an empty value node with no model assigned.
        /// </summary>
        public ProcedureProfileCatalogEditModelValueNode() : base() { }

        /// <summary>
        /// Builds a value node that holds the given edit model.
        /// </summary>
        public ProcedureProfileCatalogEditModelValueNode(ProcedureProfileCatalogEditModel value) : base(value) { }
    }
    
    #region Description
    /// <summary>
    ///     This is the collection node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileCatalogEditModelCollection class. The ProcedureProfileCatalogEditModelCollection class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileCatalogEditModelCollection : ProcedureProfileCatalogEditModelCollectionGenerated 
    {

    }
    
    #region Description
    /// <summary>
    ///     This is the collection value node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileCatalogEditModelValueNodeCollectionValueNode class. The ProcedureProfileCatalogEditModelValueNodeCollectionValueNode class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion
    [Serializable]
    public class ProcedureProfileCatalogEditModelValueNodeCollectionValueNode : ProcedureProfileCatalogEditModelValueNodeCollectionValueNodeGenerated
    {
        
    }
    
    #region Description
    /// <summary>
    ///     This is the Validator node for AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel.
    /// </summary>
    /// <remarks>
    ///     To add custom logic to this node, use the ProcedureProfileCatalogEditModelValidator class. The ProcedureProfileCatalogEditModelValidator class inherits
    ///     from this generated class.
    /// </remarks>
    #endregion

    [Serializable]
    public class ProcedureProfileCatalogEditModelValidator : ProcedureProfileCatalogEditModelValidatorGenerated
    {

    }
    
    
}
