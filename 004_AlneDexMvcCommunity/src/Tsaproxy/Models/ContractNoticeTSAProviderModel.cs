namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    
    /// <summary>
    /// This class is located in another file, so it can be expanded for adding stuff.
    /// It extends the ContractNoticeTSAProviderModel.cs generated class
    /// </summary>
    [global::System.Serializable()]
    public class ContractNoticeTSAProviderModel : ContractNoticeTSAProviderModelGenerated
    {
    }
    
    /// <summary>
    /// Represents a value node in ContractNoticeTSAProvider. The value is to be retrieved from ContractNoticeTSAProviderCollectionValueNode
    /// Kind means value types, reference does not.
    /// Reference ones() are NEVER null in either nodes, so there is no HasValue check of the inner node
    /// </summary>
    [global::System.Serializable()]
    public class ContractNoticeTSAProviderModelValueNode : ContractNoticeTSAProviderModelValueNodeGenerated
    {
        /// <summary>
        /// Empty value node; the value can be set later.
        /// </summary>
        public ContractNoticeTSAProviderModelValueNode() : 
                base()
        {
        }
        /// <summary>
        /// Value node that starts out holding the given model.
        /// </summary>
        public ContractNoticeTSAProviderModelValueNode(ContractNoticeTSAProviderModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Collection of elements of type ContractNoticeTSAProviderModel
    /// Extends NodeBase of same type to provide object behavior
    /// It provides a strongly typed means of adding, deleting and manipulating actual objects 
    /// (instead of value nodes, for which you would have to use Value.Add() and other methods)
    /// </summary>
    [global::System.Serializable()]
    public class ContractNoticeTSAProviderModelCollection : ContractNoticeTSAProviderModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// Collection of ValueNodes of certain Object type ContractNoticeTSAProviderModel
    /// </summary>
    [global::System.Serializable()]
    public class ContractNoticeTSAProviderModelValueNodeCollectionValueNode : ContractNoticeTSAProviderModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// This class is located in another file, so it can be expanded for adding stuff.
    /// It extends the ContractNoticeTSAProviderModelValidator.cs generated class
    /// </summary>
    [global::System.Serializable()]
    public class ContractNoticeTSAProviderModelValidator : ContractNoticeTSAProviderModelValidatorGenerated
    {
    }
}
