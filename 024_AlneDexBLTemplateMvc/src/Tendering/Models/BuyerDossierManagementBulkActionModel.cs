/*
 * Supplies the hand-editable side of a tree-model node for a buyer dossier bulk action, along with
 * its single-value wrapper, collection, collection-of-wrappers and validator types. Each class
 * here adds nothing beyond constructors that forward to the generated bases, so state, child nodes
 * and dirty tracking all come from those bases. The model's constructor must be given the initial
 * action and perspective, and either of them may be null.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Model node
    /// <para style="font-weight:bold;margin-bottom:.2em">Identifier:</para>
    /// "BuyerDossierManagementBulkActionModel"
    /// </summary>
	[Serializable()]
    public partial class BuyerDossierManagementBulkActionModel : BuyerDossierManagementBulkActionModelGenerated
	{
		#region Constructors

		/// <summary>
		/// Both arguments may be null: the base stores them as given, and the InitAction and
		/// CurrentPerspective getters supply the fallbacks only when the values are read.
		/// </summary>
		public BuyerDossierManagementBulkActionModel(System.Nullable<BuyerDossierManagementBulkActionInitActionEnum> initAction, System.Nullable<BuyerDossierManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
		
		#endregion Constructors
	}
    #region BuyerDossierManagementBulkActionModelValueNode
    /// <summary>
    /// <c>BuyerDossierManagementBulkActionModel</c> node.
    /// </summary>
    [Serializable()]
    public class BuyerDossierManagementBulkActionModelValueNode : BuyerDossierManagementBulkActionModelValueNodeGenerated
    {

		#region Constructors
		public BuyerDossierManagementBulkActionModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing model instance as a single value node by handing it to the generated
		/// base, which passes it on to MVCModelValueNodeBase.
		/// </summary>
		public BuyerDossierManagementBulkActionModelValueNode(BuyerDossierManagementBulkActionModel value) : base(value)
		{
		}
		#endregion Constructors
    }
    #endregion BuyerDossierManagementBulkActionModelValueNode
    
    #region BuyerDossierManagementBulkActionModelCollection
    /// <summary>
    /// <c>BuyerDossierManagementBulkActionModel</c> node collection value.
    /// </summary>
    [Serializable()]
    public class BuyerDossierManagementBulkActionModelCollection : BuyerDossierManagementBulkActionModelCollectionGenerated
    {

		#region Constructors
		public BuyerDossierManagementBulkActionModelCollection() : base()
		{
		}
		#endregion Constructors
    }
    #endregion BuyerDossierManagementBulkActionModelCollection
    
    #region BuyerDossierManagementBulkActionModelValueNodeCollectionValueNode
    /// <summary>
    /// Model node collection container.
    /// <para style="font-weight:bold;margin-bottom:.2em">Identifier:</para>
    /// "BuyerDossierManagementBulkActionModelCollection"
    /// </summary>
    [Serializable()]
    public class BuyerDossierManagementBulkActionModelValueNodeCollectionValueNode : BuyerDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {

		/// <summary>
		/// The constructor is empty because all the collection behaviour comes from the generated
		/// base and its generic parent.
		/// </summary>
		public BuyerDossierManagementBulkActionModelValueNodeCollectionValueNode()
		{
		}
    }
		#endregion BuyerDossierManagementBulkActionModelValueNodeCollectionValueNode
    
	#region BuyerDossierManagementBulkActionModelValidator
	/// <summary>
	/// <c>BuyerDossierManagementBulkActionModelValidator</c> the validator for the node.
    /// </summary>
	[Serializable()]
    public partial class BuyerDossierManagementBulkActionModelValidator : BuyerDossierManagementBulkActionModelValidatorGenerated
    {
	}
	#endregion BuyerDossierManagementBulkActionModelValidator
}
