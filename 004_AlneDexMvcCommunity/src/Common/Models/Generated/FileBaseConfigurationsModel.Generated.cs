namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
	/// <summary>
	/// Entity holding the largest allowed upload size in megabytes, stored as a decimal, for
	/// example 2.5.
	/// </summary>
	[System.Serializable()]
	public abstract class FileBaseConfigurationsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase  
    {
		#region Private fields	
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _maxAllowedFileSizeInMegaBytes;

        #endregion				
        
		#region Properties
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode MaxAllowedFileSizeInMegaBytes
        {
            get 
			{
				return _maxAllowedFileSizeInMegaBytes;
			}
            protected set
            {
				_maxAllowedFileSizeInMegaBytes = value;
			}
        }

        #endregion
        
		#region IsDirty

        /// <summary>
        /// Determines whether this object was changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this object was changed; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
			// The entity counts as changed when its base state changed or when the size changed.
			get { return
                     base.IsDirty
                     || _maxAllowedFileSizeInMegaBytes.IsDirty
                ;
			}
        }

		#endregion		

        
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsModel" /> class.
        /// </summary>
        public FileBaseConfigurationsModelGenerated()
        {
			// The size node starts without a value, so the mandatory check below fails until a
			// size is set.
			MaxAllowedFileSizeInMegaBytes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(MaxAllowedFileSizeInMegaBytes);  
            this.Validator = new FileBaseConfigurationsModelValidator();
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
                    
        /// <summary>
        /// Clones the specified marks it as new instance.
        /// </summary>  
        /// <param name="markAsNew">if set to <c>true</c> marks the cloned object as new instance.</param>
        /// <returns>The cloned model.</returns>
        public virtual FileBaseConfigurationsModel Clone(bool markAsNew)
        {
            var clone = new FileBaseConfigurationsModel();
			// Copies values into the new instance's own nodes rather than sharing the node
			// objects, so the clone tracks its changes separately.
			clone.MaxAllowedFileSizeInMegaBytes.Value = this.MaxAllowedFileSizeInMegaBytes.Value;
			clone.Id.Value = this.Id.Value;

            // With markAsNew the copy gets a new random Id and is marked new, so saving it does
            // not overwrite the source record.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            
            return clone;
        }
    }
}
