namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Generated;
  
  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByRequestUniqueIdentifierQueryParametersModel : GetContractNoticeByRequestUniqueIdentifierQueryParametersModelGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModel()
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNode : GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNode() 
      : base()
    { 
    }
    
    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNode( GetContractNoticeByRequestUniqueIdentifierQueryParametersModel value ) 
      : base( value )
    { 
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelCollection : GetContractNoticeByRequestUniqueIdentifierQueryParametersModelCollectionGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelCollection() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() 
      : base() 
    {
    }
  }

  /// <inheritdoc />
  [Serializable]
  public class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValidator : GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValidatorGenerated
  {
  }
}
