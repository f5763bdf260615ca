namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;
	using System.ComponentModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Component for configuring the exact query to retrieve AdTypes.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryParametersModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryParametersModelGenerated
   {
		#region Constructor

		/// <summary>
		/// This constructor adds nothing of its own. All filter nodes and the validator come from
		/// the generated base constructor, so new filters belong there.
		/// </summary>
		public AdTypeSearchQueryParametersModel()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// Value node for AdTypeSearchQueryParametersModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryParametersModelValueNodeGenerated
   {
		#region Constructor

		/// <summary>
		/// Basic Constructor.
		/// </summary>
		public AdTypeSearchQueryParametersModelValueNode()
			: base()
		{
		}  //End of constructor

		/// <summary>
		/// Constructor with value.
		/// </summary>
		public AdTypeSearchQueryParametersModelValueNode(AdTypeSearchQueryParametersModel value)
			: base(value)
		{
		} //End of constructor
		
		#endregion Constructor
	} //End of class

	/// <summary>
	/// Collection for AdTypeSearchQueryParametersModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryParametersModelCollectionGenerated
   {
		#region Constructor

		/// <summary>
		/// This is an empty collection of query models. Its behaviour comes entirely from NodeBase.
		/// </summary>
		public AdTypeSearchQueryParametersModelCollection()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

	/// <summary>
	/// ValueNode collection for AdTypeSearchQueryParametersModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
   {
		#region Constructor

		/// <summary>
		/// This is a value-node collection for query models. It adds nothing beyond its generated
		/// base.
		/// </summary>
		public AdTypeSearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{
		} //End of constructor

		#endregion Constructor
	} //End of class

	/// <summary>
	/// Validator for AdTypeSearchQueryParametersModel.
	/// </summary>
	[Serializable()]
	public class AdTypeSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeSearchQueryParametersModelValidatorGenerated
   {
		#region Constructor

		/// <summary>
		/// This validator adds no rules, so OnValidate in the generated base still returns true for
		/// every query.
		/// </summary>
		public AdTypeSearchQueryParametersModelValidator()
			: base()
		{
		} //End of constructor

		#endregion Constructor

	} //End of class

} //End of namespace
