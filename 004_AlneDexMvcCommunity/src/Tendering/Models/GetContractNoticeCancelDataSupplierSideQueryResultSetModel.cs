namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Generated;
  
  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryResultSetModel : GetContractNoticeCancelDataSupplierSideQueryResultSetModelGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModel()
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode : GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode() 
      : base()
    { 
    }
    
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode( GetContractNoticeCancelDataSupplierSideQueryResultSetModel value ) 
      : base( value )
    { 
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryResultSetModelCollection : GetContractNoticeCancelDataSupplierSideQueryResultSetModelCollectionGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelCollection() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeCollectionValueNode() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValidator : GetContractNoticeCancelDataSupplierSideQueryResultSetModelValidatorGenerated
  {
  }
}
