/*
 * Concrete classes for the contract indexed search query parameters: a model, a value node holding
 * such a model, a validator, a node collection and a value node collection. Each derives from its
 * counterpart in the Generated namespace and adds nothing but constructors, so all behaviour comes
 * from those bases and custom members can be added here without touching them.
 */
using System;
using System.Web;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models {
 #region Model
 [System.Serializable()]
 public class ContractIndexedSearchQueryQueryParametersModel : ContractIndexedSearchQueryQueryParametersModelGenerated {
	/// <summary>
	/// Calling base() runs the Generated constructor, which creates and registers every child node
	/// and assigns the validator declared below.
	/// </summary>
	public ContractIndexedSearchQueryQueryParametersModel() : base() {
	}
 }
 #endregion

 #region ValueNode
 [System.Serializable()]
 public class ContractIndexedSearchQueryQueryParametersModelValueNode: ContractIndexedSearchQueryQueryParametersModelValueNodeGenerated {
	public ContractIndexedSearchQueryQueryParametersModelValueNode() : base() {
	}
	/// <summary>
	/// Hands the given model straight to the base value node constructor, with no checks of its
	/// own.
	/// </summary>
	public ContractIndexedSearchQueryQueryParametersModelValueNode(ContractIndexedSearchQueryQueryParametersModel value) : base(value){
	}
 }
 #endregion

 #region Validator
 [System.Serializable()]
 public class ContractIndexedSearchQueryQueryParametersModelValidator : ContractIndexedSearchQueryQueryParametersModelValidatorGenerated {
	/// <summary>
	/// The Generated model constructor creates this class, so it must keep a public parameterless
	/// constructor; its OnValidate comes from the Generated validator base.
	/// </summary>
	public ContractIndexedSearchQueryQueryParametersModelValidator() : base() {}
 }
 #endregion

 #region Node Collection
 [System.Serializable()]
 public class ContractIndexedSearchQueryQueryParametersModelCollection : ContractIndexedSearchQueryQueryParametersModelCollectionGenerated {
	public ContractIndexedSearchQueryQueryParametersModelCollection() : base(){}
 }
 #endregion
 #region ValueNode Collection
 [System.Serializable()]
 public class ContractIndexedSearchQueryQueryParametersModelValueNodeCollectionValueNode: ContractIndexedSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated {
	public ContractIndexedSearchQueryQueryParametersModelValueNodeCollectionValueNode() : base(){}
 }
 #endregion
}
