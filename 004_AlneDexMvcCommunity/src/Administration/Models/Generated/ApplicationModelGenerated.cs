using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	/// <summary>
	/// Generated Model class. Do not update this class, instead update the class ApplicationModel, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[Serializable]
	public abstract partial class ApplicationModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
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

		private StringValueNode _virtualDirectoryName;
		public virtual StringValueNode VirtualDirectoryName 
		{
			get
			{
				return _virtualDirectoryName;
			}
			protected set
			{
				_virtualDirectoryName = value;
			}
		}

		public override bool IsDirty {
			// All three string nodes take part. A field node left out of this check would never
			// make the model dirty.
			get { return base.IsDirty || _name.IsDirty || _description.IsDirty || _virtualDirectoryName.IsDirty; }
		}


		public ApplicationModelGenerated()
			: base()
		{
				
			// Nodes are created and registered as children before the validator is set. IsDirty
			// and Clone dereference them, so they must exist from construction on.
			Name = new StringValueNode();
			AddChildNode(Name);
				
			Description = new StringValueNode();
			AddChildNode(Description);
				
			VirtualDirectoryName = new StringValueNode();
			AddChildNode(VirtualDirectoryName);
				
			Validator = new ApplicationModelValidator();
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
        public virtual ApplicationModel Clone(bool markAsNew)
        {
            // Name, Description, VirtualDirectoryName and Id values are copied. Id is overwritten
            // with a random value when markAsNew is true.
            var result = new ApplicationModel();
            
			result.Name.Value = Name.Value;
			result.Description.Value = Description.Value;
			result.VirtualDirectoryName.Value = VirtualDirectoryName.Value;
			result.Id.Value = Id.Value;

            if (markAsNew){
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            
            return result;
        }

	}
}
