namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Generated;
  
  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel : GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel()
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode : GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode() 
      : base()
    { 
    }
    
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode( GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel value ) 
      : base( value )
    { 
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelCollection : GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelCollectionGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelCollection() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeCollectionValueNode() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValidator : GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValidatorGenerated
  {
  }
}
