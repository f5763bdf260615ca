/*
 * Defines the abstract result-row model for indexed holiday searches, with matching abstract
 * collection, value-node wrapper, value-node collection and validator bases. Each row holds six
 * value nodes: an Int64 Id, four strings and a date. The constructor creates and registers these
 * nodes one by one before attaching the validator. IsDirty is true when the base model or any of
 * the six nodes is dirty. Unlike the parameters model, this model derives from MVCModelBase rather
 * than from the search-parameters base.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class HolidayIndexedSearchQueryResultSetModelGenerated 
        : MVCModelBase
    {
        #region Properties
		Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
			protected set { _id = value; }
        }
		
		StringValueNode _publicHolidayId;
        public virtual StringValueNode PublicHolidayId
        {
            get { return _publicHolidayId; }
			protected set { _publicHolidayId = value; }
        }
		
		StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
			protected set { _name = value; }
        }
		
		StringValueNode _description;
        public virtual StringValueNode Description
        {
            get { return _description; }
			protected set { _description = value; }
        }
		
		StringValueNode _countryCode;
        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
			protected set { _countryCode = value; }
        }
		
		DateTimeValueNode _date;
        public virtual DateTimeValueNode Date
        {
            get { return _date; }
			protected set { _date = value; }
        }
		

        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right and stops at the first true: if only Date changed, all
                // five earlier nodes are read before Date returns true. Each field must stay
                // non-null, since every one is dereferenced.
                return base.IsDirty || _id.IsDirty || _publicHolidayId.IsDirty || _name.IsDirty || _description.IsDirty || _countryCode.IsDirty || _date.IsDirty;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Same pattern as the parameters model: each node is created and registered with
        /// AddChildNode, and only then is the validator assigned.
        /// </summary>
        public HolidayIndexedSearchQueryResultSetModelGenerated()
        {
			Id = new Int64ValueNode();
			this.AddChildNode(Id);

			PublicHolidayId = new StringValueNode();
			this.AddChildNode(PublicHolidayId);

			Name = new StringValueNode();
			this.AddChildNode(Name);

			Description = new StringValueNode();
			this.AddChildNode(Description);

			CountryCode = new StringValueNode();
			this.AddChildNode(CountryCode);

			Date = new DateTimeValueNode();
			this.AddChildNode(Date);

            Validator = new HolidayIndexedSearchQueryResultSetModelValidator();
        }
        #endregion
    }
	
	
    #region Collection
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryResultSetModelCollectionGenerated
		: NodeBase<HolidayIndexedSearchQueryResultSetModel>
	{
	}
	#endregion

	#region MVCModelValueNode
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryResultSetModelValueNodeGenerated
		: MVCModelValueNodeBase<HolidayIndexedSearchQueryResultSetModel>
	{
		/// <summary>
		/// Forwards to the base without a value; the overload below forwards a given result-set
		/// model.
		/// </summary>
		public HolidayIndexedSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public HolidayIndexedSearchQueryResultSetModelValueNodeGenerated(HolidayIndexedSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
	#endregion
	
	#region MVCModelValueNodeCollection
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<HolidayIndexedSearchQueryResultSetModelValueNode, HolidayIndexedSearchQueryResultSetModel>
	{
	}
	#endregion

	#region Validator
    [Serializable()]
    public abstract class HolidayIndexedSearchQueryResultSetModelValidatorGenerated
        : NodeValidator<HolidayIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Always returns true, so validation at this level passes every row unless a subclass
        /// overrides it.
        /// </summary>
        protected override bool OnValidate(HolidayIndexedSearchQueryResultSetModel node)
        {
            bool valid = true;

            return valid;
        }
    }
    #endregion
}
