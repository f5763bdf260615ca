using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region nodes
	#region node
    /// <summary>
	/// Class for node implementation
	/// </summary>
    /// <remarks>
    /// If the class is generated, it is only generated if the it does not already exist. In other words, this class will never be
	/// overwritten by the model generator.
	/// </remarks>
    [System.Serializable()]
    [MvcAreasAccessAuthorize("")] //This attribute ensures that the model will not be accessible or updatable in custom views if the user does not have access to the area
    public class CompanyRegistryConfigEditModel : CompanyRegistryConfigEditModelGenerated
    {
        
        /// <summary>
        /// Constructor that initializes the model, performing any required actions
        /// </summary>
        /// <remarks>
        /// The model generator will first generate the fields and properties and will then generate the constructor with the class
        /// initialization. It will also generate a validator for this node. Use ./Extensions to modify the constructor or the validator 
        ///without affecting the model definition.
        /// </remarks>
        /// <param name="initAction">The initialization action to perform when instantiating the model.</param>
        public CompanyRegistryConfigEditModel(CompanyRegistryConfigEditInitActionEnum? initAction, CompanyRegistryConfigEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
#endregion
	#region node value
    /// <summary>
	/// Class for node value implementation
	/// </summary>
    [System.Serializable()]
    public class CompanyRegistryConfigEditModelValueNode : CompanyRegistryConfigEditModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor for node value
        /// </summary>
        public CompanyRegistryConfigEditModelValueNode()
            : base()
        { }

        /// <summary>
        /// Constructor for node value with value initialization
        /// </summary>
        /// <param name="value">The value of the node to initialize</param>
        public CompanyRegistryConfigEditModelValueNode(CompanyRegistryConfigEditModel value)
            : base(value)
        {}

    }
    #endregion
	#region collection node
    /// <summary>
	/// Class for collection node implementation
	/// </summary>
    /// <remarks>
    /// If the class is generated, it is only generated if the it does not already exist. In other words, this class will never be
	/// overwritten by the model generator.
	/// </remarks>
    [System.Serializable()]
    public class CompanyRegistryConfigEditModelCollection : CompanyRegistryConfigEditModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor for the node collection
        /// </summary>
        public CompanyRegistryConfigEditModelCollection()
        { }
    }
    #endregion
	#region node collection value
    /// <summary>
	/// Class for node collection value implementation
	/// </summary>
    [System.Serializable()]
    public class CompanyRegistryConfigEditModelValueNodeCollectionValueNode : CompanyRegistryConfigEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor for node collection value
        /// </summary>
        public CompanyRegistryConfigEditModelValueNodeCollectionValueNode()
        { }
    }
    #endregion
    #endregion
}
