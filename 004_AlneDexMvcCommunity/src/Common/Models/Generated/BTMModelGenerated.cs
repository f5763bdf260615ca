/*
 * Holds a full name, a name and a billable flag as child value nodes of an entity model. It
 * reports itself dirty when it or any of those nodes changed, and can copy itself into a new
 * BTMModel, optionally as a new record with a random id.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class BTMModelGenerated : MVCEntityModelBase
	{
			private StringValueNode _fullName;
			private StringValueNode _name;
			private BooleanValueNode _isBillable;
			public virtual StringValueNode FullName
			{
				get
				{
					return _fullName;
				}
				protected set
				{
					this._fullName = value;
				}
			}
			public virtual StringValueNode Name
			{
				get
				{
					return _name;
				}
				protected set
				{
					this._name = value;
				}
			}
			public virtual BooleanValueNode IsBillable
			{
				get
				{
					return _isBillable;
				}
				protected set
				{
					this._isBillable = value;
				}
			}

			/// <summary>
			/// Reads the fields directly, so the constructor must have set all three; a change in
			/// any one node makes the whole model dirty.
			/// </summary>
			public override bool IsDirty { get { return base.IsDirty || this._fullName.IsDirty || this._name.IsDirty || this._isBillable.IsDirty;  } }



		public BTMModelGenerated() : base()
		{
			FullName = new StringValueNode();
			this.AddChildNode(FullName);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			IsBillable = new BooleanValueNode();
			this.AddChildNode(IsBillable);
			Validator = new BTMModelValidator();
		}

		public override object Clone()
		{
    		return Clone(false);
		}
		/// <summary>
		/// With markAsNew false the copy keeps this Id; with true it is marked new and given a
		/// random id instead.
		/// </summary>
		public virtual new BTMModel Clone(bool markAsNew)
		{
			var clone = new BTMModel();
				   clone.FullName.Value = this.FullName.Value;
				   clone.Name.Value = this.Name.Value;
				   clone.IsBillable.Value = this.IsBillable.Value;
				   clone.Id.Value = this.Id.Value;
			if (markAsNew)
    	    {
    			clone.MarkNew();
    			clone.Id = GenerateRandomId();
		    }
		    return clone;
		}
	}
}
