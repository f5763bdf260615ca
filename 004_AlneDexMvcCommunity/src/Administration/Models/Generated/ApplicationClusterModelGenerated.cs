using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeEventUtils;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	/// <summary>
	/// Generated Model class. Do not update this class, instead update the class ApplicationClusterModel, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[Serializable]
	public abstract partial class ApplicationClusterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{ 
		private StringValueNode _name;
		public virtual StringValueNode Name 
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}

		private StringValueNode _description;
		public virtual StringValueNode Description 
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}

		/// <summary>
		/// Dirty if the entity itself or either string node changed. A new field node must also be
		/// added here, or its edits will not count.
		/// </summary>
		public override bool IsDirty {
			get { return base.IsDirty || _name.IsDirty || _description.IsDirty; }
		}


		public ApplicationClusterModelGenerated()
			: base()
		{
				
			// Each value node is created and registered as a child before the validator is set.
			// IsDirty reads these fields directly, so they must never be left null.
			Name = new StringValueNode();
			AddChildNode(Name);
				
			Description = new StringValueNode();
			AddChildNode(Description);
				
			Validator = new ApplicationClusterModelValidator();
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
        public virtual ApplicationClusterModel Clone(bool markAsNew)
        {
            // Copies values into the fresh nodes of a new model rather than sharing nodes. Id is
            // copied first and is only replaced when markAsNew is true.
            var result = new ApplicationClusterModel();
            
			result.Name.Value = Name.Value;
			result.Description.Value = Description.Value;
			result.Id.Value = Id.Value;

            if (markAsNew){
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            
            return result;
        }

	}
}
