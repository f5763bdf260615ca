namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Generated;
  
  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByPPIQueryParametersModel : GetContractNoticeByPPIQueryParametersModelGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModel()
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByPPIQueryParametersModelValueNode : GetContractNoticeByPPIQueryParametersModelValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelValueNode() 
      : base()
    { 
    }
    
    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelValueNode( GetContractNoticeByPPIQueryParametersModel value ) 
      : base( value )
    { 
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByPPIQueryParametersModelCollection : GetContractNoticeByPPIQueryParametersModelCollectionGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelCollection() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNode() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByPPIQueryParametersModelValidator : GetContractNoticeByPPIQueryParametersModelValidatorGenerated
  {
  }
}
