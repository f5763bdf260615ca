using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	/// <summary>
	/// Generated Model class. Do not update this class, instead update the class GetCompanySkinCodeByCompanyCodeQueryResultSetModel, which inherits this class. This class should never be touched by hand and it's functionality can and will change without any warning messages when the source code is being regenerated.
	/// </summary>
	[Serializable]
	public abstract partial class GetCompanySkinCodeByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{ 
		/// <summary>
		/// Holds the skin code string returned by the company code lookup.
		/// </summary>
		private StringValueNode _skinCode;
		public virtual StringValueNode SkinCode 
		{
			get
			{
				return _skinCode;
			}
			protected set
			{
				_skinCode = value;
			}
		}

		public override bool IsDirty {
			get { return base.IsDirty || _skinCode.IsDirty; }
		}


		/// <summary>
		/// SkinCode is built before the validator is set. IsDirty dereferences it, so it must never
		/// be null.
		/// </summary>
		public GetCompanySkinCodeByCompanyCodeQueryResultSetModelGenerated()
			: base()
		{
				
			SkinCode = new StringValueNode();
			AddChildNode(SkinCode);
				
			Validator = new GetCompanySkinCodeByCompanyCodeQueryResultSetModelValidator();
		}
	}
}
