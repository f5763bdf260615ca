using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	/// <summary>
	/// Generated Model class. Do not update this class, instead update the class ApplicationClusterNodeModel, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[Serializable]
	public abstract partial class ApplicationClusterNodeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{ 

		/// <summary>
		/// This model has no field nodes of its own, so dirtiness comes only from the base entity
		/// state.
		/// </summary>
		public override bool IsDirty {
			get { return base.IsDirty; }
		}


		public ApplicationClusterNodeModelGenerated()
			: base()
		{
				
			Validator = new ApplicationClusterNodeModelValidator();
		}

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        /// <param name="markAsNew">If true, then state is marked as new and the id is being set to a random value as a side-effect</param>
        /// <returns></returns>
        public virtual ApplicationClusterNodeModel Clone(bool markAsNew)
        {
            // Only Id is carried over. With markAsNew set, the copy is marked new and given a
            // random Id in place of the copied one.
            var result = new ApplicationClusterNodeModel();
            
			result.Id.Value = Id.Value;

            if (markAsNew){
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            
            return result;
        }

	}
}
