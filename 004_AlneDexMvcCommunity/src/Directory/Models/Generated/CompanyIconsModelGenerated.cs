using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    #region Primary Model

    /// <summary>
    /// Type that represents <seealso cref="AlneDex.Mvc.Community.Directory.Models.CompanyIconsModel"/> node in tree model.
    /// </summary>
    [Serializable()]
    public abstract class CompanyIconsModelGenerated : MVCEntityModelBase
    {
        #region Members	
        /// <summary>
        /// Both child nodes are created in the constructor and never reassigned there, so IsDirty
        /// and Clone read them without null checks.
        /// </summary>
        private ServiceEnumValueNode _service;
        private Int64ValueNode _profileId;
         #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CompanyIconsModelGenerated()
        {
            // Each node is created, then added as a child. A new field also needs copying in
            // Clone(bool) and a term in IsDirty.
            this.Service = new ServiceEnumValueNode();
            this.AddChildNode(this.Service);
            
            this.ProfileId = new Int64ValueNode();
            this.AddChildNode(this.ProfileId);
            
            //
            //Assign validator
            //
            this.Validator = new CompanyIconsModelValidator();
        }
        #endregion

        #region Properties Implementation	
        /// <summary>
        /// Gets accessor to Service child node
        /// </summary>
        public virtual ServiceEnumValueNode Service
        {
            get
            {
                return this._service;
            }
            protected set
			{
                this._service = value;
            }
        }
        
        /// <summary>
        /// Gets accessor to ProfileId child node
        /// </summary>
        public virtual Int64ValueNode ProfileId
        {
            get
            {
                return this._profileId;
            }
            protected set
			{
                this._profileId = value;
            }
        }
        
        #endregion

        #region Clone implementation

        /// <summary>
        /// Clone this instance of this CompanyIconsModel.
        /// </summary>
        /// <returns>Cloned instance.</returns>
        public override Object Clone()
        {
            // The parameterless Clone keeps the source Id and does not mark the copy as new.
            return this.Clone(false);
        }

        /// <summary>
        /// Clone this instance of this CompanyIconsModel.
        /// </summary>
        /// <param name="markAsNew">Determines if model should be marked as new</param>
        /// <returns>Cloned instance.</returns>
        public virtual CompanyIconsModel Clone(Boolean markAsNew)
        {
            // Copying starts from a fresh CompanyIconsModel, so only the values assigned below
            // carry over: Service, Id and ProfileId. Dirty and new state come from the new
            // instance, not the source.
            var newModel = new CompanyIconsModel();  
                                                
            newModel.Service.Value = this.Service.Value;
            
            // Id is copied before the markAsNew branch so that a plain clone keeps the source
            // identity. The branch then replaces it when a new entity is wanted.
            newModel.Id.Value = this.Id.Value;
            
            newModel.ProfileId.Value = this.ProfileId.Value;
            
            // With markAsNew the copy is marked new and given an Id from GenerateRandomId, so it
            // is not taken for the entity it was copied from.
            if(markAsNew)
            {
                newModel.MarkNew();
                newModel.Id = MVCEntityModelBase.GenerateRandomId();
            }     
            return (newModel);
        }
        #endregion

        #region Is Dirty Implementation
        
        /// <summary>
        /// Gets whether this instance or any of its child nodes is dirty.
        /// </summary> 
        public override Boolean IsDirty
        {
            get
            {                
                // Dirty if the base entity state is dirty or either child node is. The trailing
                // false only ends the || chain.
                return
                    base.IsDirty ||
                    
                    this._service.IsDirty ||
                    
                    this._profileId.IsDirty ||
                    false;
            }
        }
        #endregion
    }
    
    #endregion
}
