using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	/// <summary>
	/// Generated Model class. Do not update this class, instead update the class DoesRealmBelongsTsysaRixQueryResultSetModel, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[Serializable]
	public abstract partial class DoesRealmBelongsTsysaRixQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{ 
		/// <summary>
		/// Holds the single integer returned by the realm ownership query.
		/// </summary>
		private Int32ValueNode _result;
		public virtual Int32ValueNode Result 
		{
			get
			{
				return _result;
			}
			protected set
			{
				_result = value;
			}
		}

		public override bool IsDirty {
			// Dirty when the base state or the Result node changed.
			get { return base.IsDirty || _result.IsDirty; }
		}


		public DoesRealmBelongsTsysaRixQueryResultSetModelGenerated()
			: base()
		{
				
			// Result must be created before use, because IsDirty dereferences it.
			Result = new Int32ValueNode();
			AddChildNode(Result);
				
			Validator = new DoesRealmBelongsTsysaRixQueryResultSetModelValidator();
		}
	}
}
