/*
 * Represents a start date and time as five integer value nodes (year, month, day, hour, minute)
 * held as children of an entity model. It also declares the validator, single-value wrapper and
 * collection bases for that model. The constructor creates and registers each node and then
 * attaches the validator. IsDirty and Clone each walk the same five nodes, so a new part must be
 * added to the constructor, IsDirty and Clone together.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Selectors;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	[Serializable]	  	
	public abstract class TimeEventStartDateModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Set only in the constructor; IsDirty reads these fields directly, so each must hold a
		/// node before it is queried.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _year;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _month;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _day;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _hour;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _minute;
		
		/// <summary>
		/// The setter is protected, so outside code changes a part through the node's Value rather
		/// than replacing the node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Year
		{
			get { return _year; }
			protected set
			{
				_year = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Month
		{
			get { return _month; }
			protected set
			{
				_month = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Day
		{
			get { return _day; }
			protected set
			{
				_day = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Hour
		{
			get { return _hour; }
			protected set
			{
				_hour = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Minute
		{
			get { return _minute; }
			protected set
			{
				_minute = value;
			}
		}
			
		
		/// <summary>
		/// Any single changed part dirties the whole model; for example, editing only Minute makes
		/// IsDirty true even when base and the other four parts are clean.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _year.IsDirty || _month.IsDirty || _day.IsDirty || _hour.IsDirty || _minute.IsDirty ; } } 
		
		public TimeEventStartDateModelGenerated() 
		{
			// Each node is registered as a child right after it is created, before the validator
			// is attached.
			Year = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode() ;
			this.AddChildNode( Year );
			Month = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode() ;
			this.AddChildNode( Month );
			Day = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode() ;
			this.AddChildNode( Day );
			Hour = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode() ;
			this.AddChildNode( Hour );
			Minute = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode() ;
			this.AddChildNode( Minute );
			this.Validator = new TimeEventStartDateModelValidator();
			
		}

		public override object Clone() 
		{
			// markAsNew is false here, so the copy keeps this model's Id.
			return this.Clone(false);
		}         

		public virtual TimeEventStartDateModel Clone(bool markAsNew) 
		{
			  // The concrete type's constructor builds fresh nodes, and the values below are
			  // copied into them, so the clone shares no node objects with this model.
			  var clone = new TimeEventStartDateModel();
			   
			clone.Year.Value = this.Year.Value;
			clone.Month.Value = this.Month.Value;
			clone.Day.Value = this.Day.Value;
			clone.Hour.Value = this.Hour.Value;
			clone.Minute.Value = this.Minute.Value;
			clone.Id.Value = this.Id.Value;
			 
			// Id was copied above and is replaced only in this branch, so a plain clone refers to
			// the same entity while a new one gets its Id from GenerateRandomId.
			if ( markAsNew )
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}
	}	

	[Serializable]	 
    public abstract class TimeEventStartDateModelValidatorGenerated : NodeValidator<TimeEventStartDateModel>
	{
		protected override bool OnValidate(TimeEventStartDateModel node)
		{
			// No rule is checked: valid starts true and is returned unchanged, so validation
			// passes whatever the five parts hold.
			var valid = true;
			
			return valid;
		}
	}

	[Serializable]
	public abstract class TimeEventStartDateModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimeEventStartDateModel>
	{
		/// <summary>
		/// Both constructors only pass through to the base, one with no wrapped model and one
		/// wrapping the given model.
		/// </summary>
		public TimeEventStartDateModelValueNodeGenerated( ) : base()
		{

		}
		
		public TimeEventStartDateModelValueNodeGenerated( TimeEventStartDateModel value ) : base(value)
		{

		}
	}
	
	[Serializable]
	public abstract class TimeEventStartDateModelCollectionGenerated : NodeBase<TimeEventStartDateModel>
	{  		   
	}	
	
	[Serializable]
	public abstract class TimeEventStartDateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeEventStartDateModelValueNode, TimeEventStartDateModel>  
	{ 	
	}
}
