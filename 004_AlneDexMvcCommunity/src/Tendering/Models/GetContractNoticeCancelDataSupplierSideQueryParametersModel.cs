namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Generated;
  
  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryParametersModel : GetContractNoticeCancelDataSupplierSideQueryParametersModelGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModel()
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNode : GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNode() 
      : base()
    { 
    }
    
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNode( GetContractNoticeCancelDataSupplierSideQueryParametersModel value ) 
      : base( value )
    { 
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryParametersModelCollection : GetContractNoticeCancelDataSupplierSideQueryParametersModelCollectionGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelCollection() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeCollectionValueNode() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryParametersModelValidator : GetContractNoticeCancelDataSupplierSideQueryParametersModelValidatorGenerated
  {
  }
}
