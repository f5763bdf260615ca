using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersToMigrationModelGenerated : MVCEntityModelBase 
	{

        /// <summary>
        /// No fields of its own, so dirtiness comes only from the entity base.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }

		public UsersToMigrationModelGenerated() : base()
        {			
		    this.Validator = new UsersToMigrationModelValidator();
		}
				
		
        /// <summary>
        /// The plain clone keeps the same id and entity state, so saving it targets the existing
        /// record.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Provides a clone of the current instance
        /// </summary>
        /// <param name="markAsNew">Diffrentiates if the clone will be a new instance (result in DB insert)</param>
        /// <returns>Cloned instance of the current instance</returns>
        public virtual UsersToMigrationModel Clone(bool markAsNew)
        {
            // Only the id is copied, because this entity carries no other fields.
            UsersToMigrationModel target = new UsersToMigrationModel();
            
            target.Id.Value = this.Id.Value;            
            // With markAsNew the copied id is replaced by a random one, and the instance is
            // flagged new so a save inserts rather than updates.
            if (markAsNew)
            {
                target.MarkNew();
                target.Id = UsersToMigrationModel.GenerateRandomId();
            }
            return target;
        }
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersToMigrationModelValidatorGenerated : NodeValidator<UsersToMigrationModel> 
	{
		
		/// <summary>
		/// No rule is applied, so every migration entity is valid.
		/// </summary>
		protected override bool OnValidate(UsersToMigrationModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersToMigrationModelValueNodeGenerated : MVCEntityModelValueNodeBase<UsersToMigrationModel>
	{
		/// <summary>
		/// The parameterless constructor leaves the node without an entity; the other wraps the
		/// given entity.
		/// </summary>
		public UsersToMigrationModelValueNodeGenerated() : base() {}
		public UsersToMigrationModelValueNodeGenerated(UsersToMigrationModel value) : base(value) {}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersToMigrationModelCollectionGenerated: NodeBase<UsersToMigrationModel>
	{}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UsersToMigrationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UsersToMigrationModelValueNode, UsersToMigrationModel>
	{}
	
}
