/*
 * Defines the generated base for a single public holiday record held as eight value nodes
 * (identifier, name, description, date, year and three country fields) alongside the Id inherited
 * from the base. The constructor creates and registers each node and sets a HolidayModelValidator.
 * IsDirty combines the base flag with each node's, and Clone copies every value into a new
 * HolidayModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Model class for 'Holiday' entity.
	/// \ingroup EntityModels
	/// Contains all value nodes and behaviors.
	/// </summary>
	[Serializable]
	public abstract partial class HolidayModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _publicHolidayId;

		public virtual StringValueNode PublicHolidayId
		{
			get { return _publicHolidayId; }
			protected set { _publicHolidayId = value; }
		}

		private StringValueNode _name;

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		private StringValueNode _description;

		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		private DateTimeValueNode _date;

		public virtual DateTimeValueNode Date
		{
			get { return _date; }
			protected set { _date = value; }
		}

		private Int32ValueNode _year;

		public virtual Int32ValueNode Year
		{
			get { return _year; }
			protected set { _year = value; }
		}

		private StringValueNode _countryCode;

		public virtual StringValueNode CountryCode
		{
			get { return _countryCode; }
			protected set { _countryCode = value; }
		}

		private StringValueNode _countryVersion;

		public virtual StringValueNode CountryVersion
		{
			get { return _countryVersion; }
			protected set { _countryVersion = value; }
		}

		private StringValueNode _countryNorm;

		public virtual StringValueNode CountryNorm
		{
			get { return _countryNorm; }
			protected set { _countryNorm = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// True once the base or any of the eight nodes is dirty; a new field must be
				// created in the constructor, listed here and copied in Clone, or its changes go
				// unnoticed.
				return base.IsDirty ||
				    _publicHolidayId.IsDirty ||
				    _name.IsDirty ||
				    _description.IsDirty ||
				    _date.IsDirty ||
				    _year.IsDirty ||
				    _countryCode.IsDirty ||
				    _countryVersion.IsDirty ||
				    _countryNorm.IsDirty;
			}
		}

		/// <summary>
		/// Nodes are assigned through the protected setters before being added, so once
		/// construction finishes IsDirty and Clone can dereference every field.
		/// </summary>
		public HolidayModelGenerated()
		{
			// create all child nodes
			PublicHolidayId = new StringValueNode();
			this.AddChildNode(PublicHolidayId);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			Date = new DateTimeValueNode();
			this.AddChildNode(Date);
			Year = new Int32ValueNode();
			this.AddChildNode(Year);
			CountryCode = new StringValueNode();
			this.AddChildNode(CountryCode);
			CountryVersion = new StringValueNode();
			this.AddChildNode(CountryVersion);
			CountryNorm = new StringValueNode();
			this.AddChildNode(CountryNorm);

			// Setup validator
			Validator = new HolidayModelValidator();
		}

		/// <summary>
		/// Clone() is Clone(false): the copy keeps the source Id and MarkNew is not called.
		/// </summary>
		public override object Clone() { return Clone(false); }

		public virtual HolidayModel Clone(Boolean markAsNew)
		{
			// Values are copied node to node into the new model's own nodes, so setting a value on
			// one model's node does not change the other's.
			HolidayModel result = new HolidayModel();
			result.PublicHolidayId.Value = this.PublicHolidayId.Value;
			result.Name.Value = this.Name.Value;
			result.Description.Value = this.Description.Value;
			result.Date.Value = this.Date.Value;
			result.Year.Value = this.Year.Value;
			result.Id.Value = this.Id.Value;
			result.CountryCode.Value = this.CountryCode.Value;
			result.CountryVersion.Value = this.CountryVersion.Value;
			result.CountryNorm.Value = this.CountryNorm.Value;

			// For example, Clone(true) on a holiday with Id X first copies X, then MarkNew flags
			// the result and its Id is replaced by GenerateRandomId, so the copy no longer carries
			// X.
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			return result;
		}
	}
}
