/*
 * Supplies the concrete QuanoTecModel classes, each adding only constructors to its abstract base.
 * Address, dirty tracking, validation and Clone come from that base layer, and Clone(bool) builds
 * instances of the QuanoTecModel declared here.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.Mvc.Community.Quanotec.Models.Generated;
using AlneDex.Mvc.Community.Quanotec.Models;

namespace AlneDex.Mvc.Community.Quanotec.Models
{
	/// <summary>
	///  Main Model class QuanoTecModel
	/// </summary>
	[Serializable]
	public class QuanoTecModel : QuanoTecModelGenerated
	{
		#region Constructors
		
		/// <summary>
		/// The base constructor creates the Address node and installs the validator.
		/// </summary>
		public QuanoTecModel()
		: base()
		{
		}
		#endregion Constructors
	}

	/// <summary>
	///  Validator class QuanoTecModelValidator
	/// </summary>
	[Serializable]
	public class QuanoTecModelValidator : QuanoTecModelValidatorGenerated
	{
	}

	/// <summary>
	///  ValueNode class QuanoTecModelValueNode
	/// </summary>
	[Serializable]
	public class QuanoTecModelValueNode : QuanoTecModelValueNodeGenerated
	{
		#region Constructors

		public QuanoTecModelValueNode() : base() { }

		/// <summary>
		/// Forwards the entity model to the base value node constructor.
		/// </summary>
		public QuanoTecModelValueNode(QuanoTecModel value)
			: base(value)
		{
		}

		#endregion Constructors
	}

	/// <summary>
	///  Collection class QuanoTecModelCollection
	/// </summary>
	[Serializable]
	public class QuanoTecModelCollection : QuanoTecModelCollectionGenerated
	{
		#region Constructors

		/// <summary>
		/// Public, while the base collection constructor is protected.
		/// </summary>
		public QuanoTecModelCollection() : base() { }

		#endregion Constructors
	}

	/// <summary>
	///  Collection class QuanoTecModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class QuanoTecModelValueNodeCollectionValueNode : QuanoTecModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public QuanoTecModelValueNodeCollectionValueNode() : base() { }

		#endregion Constructors
	}

}
