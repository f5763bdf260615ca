/*
 * Defines the abstract search-parameter model for indexed holiday searches, plus abstract bases
 * for its collection, value-node wrapper, value-node collection and validator. The parameters
 * model holds eight typed value nodes: three strings, two dates, two Int64 values and an
 * order-parameter node. Its constructor creates and registers each of them and then attaches its
 * validator. IsDirty combines the base flag with every child's flag, so an edit to any one node
 * marks the whole model dirty. The value-node wrapper only forwards its constructors, and the
 * validator base accepts every node.
 */
using System;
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
    public abstract class HolidayIndexedSearchQueryParametersModelGenerated 
        : MVCManSearchQueryParametersModelBase
    {
        #region Properties
		StringValueNode _countryCode;
        /// <summary>
        /// Setters are protected, so only this class hierarchy can swap a node. The getter hands
        /// out the node itself, so callers change the value through the node rather than by
        /// reassigning the property.
        /// </summary>
        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
			protected set { _countryCode = value; }
        }
		
		StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
			protected set { _name = value; }
        }
		
		StringValueNode _publicHolidayId;
        public virtual StringValueNode PublicHolidayId
        {
            get { return _publicHolidayId; }
			protected set { _publicHolidayId = value; }
        }
		
		DateTimeValueNode _publisDateTo;
        public virtual DateTimeValueNode PublisDateTo
        {
            get { return _publisDateTo; }
			protected set { _publisDateTo = value; }
        }
		
		DateTimeValueNode _modificationDateFrom;
        public virtual DateTimeValueNode ModificationDateFrom
        {
            get { return _modificationDateFrom; }
			protected set { _modificationDateFrom = value; }
        }
		
		Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
			protected set { _startIdx = value; }
        }
		
		Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
			protected set { _endIdx = value; }
        }
		
		HolidayIndexedSearchOrderParamValueNode _orderParam;
        public virtual HolidayIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
			protected set { _orderParam = value; }
        }
		

        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR in declared order: if only EndIdx was edited, base.IsDirty and
                // the first six nodes report false, EndIdx reports true, and OrderParam is never
                // read. Every field is dereferenced, so a subclass must not set any node to null
                // through its protected setter.
                return base.IsDirty || _countryCode.IsDirty || _name.IsDirty || _publicHolidayId.IsDirty || _publisDateTo.IsDirty || _modificationDateFrom.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor runs first, then each node is created and passed to AddChildNode
        /// right away, one pair per property. A node assigned later through a setter is not passed
        /// to AddChildNode by this code.
        /// </summary>
        public HolidayIndexedSearchQueryParametersModelGenerated()
        {
			CountryCode = new StringValueNode();
			this.AddChildNode(CountryCode);

			Name = new StringValueNode();
			this.AddChildNode(Name);

			PublicHolidayId = new StringValueNode();
			this.AddChildNode(PublicHolidayId);

			PublisDateTo = new DateTimeValueNode();
			this.AddChildNode(PublisDateTo);

			ModificationDateFrom = new DateTimeValueNode();
			this.AddChildNode(ModificationDateFrom);

			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);

			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);

			OrderParam = new HolidayIndexedSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);

            // Assigned only after every child node exists, so the validator is attached to a fully
            // built model.
            Validator = new HolidayIndexedSearchQueryParametersModelValidator();
        }
        #endregion
    }
	
	
    #region Collection
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryParametersModelCollectionGenerated
		: NodeBase<HolidayIndexedSearchQueryParametersModel>
	{
	}
	#endregion

	#region MVCModelValueNode
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryParametersModelValueNodeGenerated
		: MVCModelValueNodeBase<HolidayIndexedSearchQueryParametersModel>
	{
		/// <summary>
		/// Both constructors only forward to the base: this one passes no value, and the overload
		/// below passes an existing parameters model.
		/// </summary>
		public HolidayIndexedSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public HolidayIndexedSearchQueryParametersModelValueNodeGenerated(HolidayIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
	#endregion
	
	#region MVCModelValueNodeCollection
	[Serializable()]
	public abstract class HolidayIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<HolidayIndexedSearchQueryParametersModelValueNode, HolidayIndexedSearchQueryParametersModel>
	{
	}
	#endregion

	#region Validator
    [Serializable()]
    public abstract class HolidayIndexedSearchQueryParametersModelValidatorGenerated
        : NodeValidator<HolidayIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node; any rules come only from a subclass that overrides this
        /// again.
        /// </summary>
        protected override bool OnValidate(HolidayIndexedSearchQueryParametersModel node)
        {
            bool valid = true;

            return valid;
        }
    }
    #endregion
}
