/*
 * Defines the abstract base of the end-date model, which holds year, month, day, hour and minute
 * as five integer value nodes. The constructor creates each node, registers it as a child and then
 * attaches a TimeEventEndDateModelValidator. IsDirty combines the base flag with each node's own
 * flag. Clone builds a fresh TimeEventEndDateModel and copies the values across node by node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq.Expressions;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated
{
	/// <summary>
	/// Time when the event ends.
	/// </summary>
	[Serializable]
	public abstract class TimeEventEndDateModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Backing fields

		/// <summary>
		/// The constructor sets each of these five fields once. IsDirty reads the fields directly
		/// rather than through the virtual properties, so a field left null would make IsDirty
		/// throw.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _year;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _month;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _day;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _hour;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _minute;
		
		#endregion
		
		#region Properties

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Year
		{
			get 
			{ 
				return _year; 
			}
			
			// Assigning a node here only replaces the field. Unlike the nodes created in the
			// constructor, it is not registered with AddChildNode.
			protected set
			{
				_year = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Month
		{
			get 
			{ 
				return _month; 
			}
			
			protected set
			{
				_month = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Day
		{
			get 
			{ 
				return _day; 
			}
			
			protected set
			{
				_day = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Hour
		{
			get 
			{ 
				return _hour; 
			}
			
			protected set
			{
				_hour = value; 
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Minute
		{
			get 
			{ 
				return _minute; 
			}
			
			protected set
			{
				_minute = value; 
			}
		}

		#endregion

		#region IsDirty

		public override bool IsDirty
		{
			get
			{
				// The check stops at the first dirty part, so a change to Minute alone makes the
				// whole model report dirty.
				return base.IsDirty || _year.IsDirty || _month.IsDirty || _day.IsDirty || _hour.IsDirty || _minute.IsDirty;
			}
		}

		#endregion		


		#region Constructors

		public TimeEventEndDateModelGenerated() : base()
		{
			Year = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Year);

			Month = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Month);

			Day = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Day);

			Hour = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Hour);

			Minute = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(Minute);

			Validator = new TimeEventEndDateModelValidator();
		}

		#endregion
		
		#region Cloning

		public override object Clone()
		{
			return Clone(false);
		}

		public virtual TimeEventEndDateModel Clone(bool markAsNew)
		{
			// This always creates the concrete TimeEventEndDateModel, even when called on a
			// further subclass. The new instance's constructor supplies its own nodes, so only
			// values are copied, not node objects.
			var ret = new TimeEventEndDateModel();

			ret.Year.Value = this.Year.Value;
			ret.Month.Value = this.Month.Value;
			ret.Day.Value = this.Day.Value;
			ret.Hour.Value = this.Hour.Value;
			ret.Minute.Value = this.Minute.Value;
			ret.Id.Value = this.Id.Value;
				
			// With markAsNew set, the Id value copied above is discarded. The clone is marked new
			// and given an Id from GenerateRandomId. With false, the clone keeps the source's Id
			// value.
			if (markAsNew)
			{
				ret.MarkNew();
				ret.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return ret;
		}

		#endregion
	}
}
