/*
 * Supplies four concrete classes for the company model by code query result set: the model, a
 * value node built empty or from a model, a collection, and a collection value node. Each is an
 * empty subclass of its counterpart in the Generated namespace and is marked Serializable itself.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Generated;

    [Serializable]
	public class GetCompanyModelByCodeQueryResultSetModel : Generated.GetCompanyModelByCodeQueryResultSetModelGenerated
	{
		public GetCompanyModelByCodeQueryResultSetModel()
		{
		}
	}

	[Serializable()]
	public class GetCompanyModelByCodeQueryResultSetModelValueNode : Generated.GetCompanyModelByCodeQueryResultSetModelValueNodeGenerated
	{

		/// <summary>
		/// Must stay explicit next to the model overload, or calling new
		/// GetCompanyModelByCodeQueryResultSetModelValueNode() with no arguments stops compiling.
		/// </summary>
		public GetCompanyModelByCodeQueryResultSetModelValueNode() : base()
		{
		}

		public GetCompanyModelByCodeQueryResultSetModelValueNode(GetCompanyModelByCodeQueryResultSetModel value) : base(value)
		{
		}
		
	}

	[Serializable()]
	public class GetCompanyModelByCodeQueryResultSetModelCollection : Generated.GetCompanyModelByCodeQueryResultSetModelCollectionGenerated
	{

		public GetCompanyModelByCodeQueryResultSetModelCollection() : base()
		{
		}
	}

	[Serializable()]
	public class GetCompanyModelByCodeQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyModelByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

		/// <summary>
		/// Relies wholly on the base parameterless constructor.
		/// </summary>
		public GetCompanyModelByCodeQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
