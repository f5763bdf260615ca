/*
 * Defines the reply to the lot price save as a WCF message contract. It reports success, an error
 * message, and, for base and minimum price separately, an updated flag and the price value, plus
 * an optional new version number. Apart from Success and ErrorMessage, every member is nullable,
 * so an unset value stays null instead of reading as false or 0. Both classes are built with no
 * arguments.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// A plain bool, so an unassigned reply reads as unsuccessful.
    /// </summary>
    private bool _successField;
    private string _errorMessageField;
    /// <summary>
    /// Nullable bool: null when the service does not assign it, separate from an explicit false.
    /// </summary>
    private System.Nullable<bool> _basePriceUpdatedField;
    /// <summary>
    /// Tracks the minimum price the same way BasePriceUpdated tracks the base price, with each flag
    /// set on its own.
    /// </summary>
    private System.Nullable<bool> _minimumPriceUpdatedField;
    /// <summary>
    /// Nullable decimal, so a missing base price comes back as null, not as 0m.
    /// </summary>
    private System.Nullable<decimal> _basePriceField;
    private System.Nullable<decimal> _minimumPriceField;
    /// <summary>
    /// Nullable, unlike the evaluation-sheet reply's version field, so the absence of a new version
    /// arrives as null rather than 0.
    /// </summary>
    private System.Nullable<int> _newVersionNumberField;
    /// <summary>
    /// Keeps unknown members for round-tripping and is skipped by [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public bool Success
    {
      get { return _successField; }
      set { _successField = value; }
    }
    [MessageBodyMember]
    public string ErrorMessage
    {
      get { return _errorMessageField; }
      set { _errorMessageField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<bool> BasePriceUpdated
    {
      get { return _basePriceUpdatedField; }
      set { _basePriceUpdatedField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<bool> MinimumPriceUpdated
    {
      get { return _minimumPriceUpdatedField; }
      set { _minimumPriceUpdatedField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<decimal> BasePrice
    {
      get { return _basePriceField; }
      set { _basePriceField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<decimal> MinimumPrice
    {
      get { return _minimumPriceField; }
      set { _minimumPriceField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<int> NewVersionNumber
    {
      get { return _newVersionNumberField; }
      set { _newVersionNumberField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveLotViewModelResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveLotViewModelResponseMessageGenerated
  {
    /// <summary>
    /// Only re-exposes the parameterless constructor; every member is inherited.
    /// </summary>
    public SaveLotViewModelResponseMessage() {}
  }
}
