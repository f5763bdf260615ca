/*
 * Defines the reply to the buyer-catalog lot save as a WCF message contract. It returns the
 * updated lot and a container of division updates. It also returns two outline entries, one for
 * the request side and one for the reply side, matching the two division ids in the request. A
 * position and an updated question list complete the reply. Both classes are built with no
 * arguments, and every member starts at its type default.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotForBuyerCatalogResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Lot as stored; it is null unless the service assigns it.
    /// </summary>
    private LotDataContract _updateLotField;
    /// <summary>
    /// Division changes come back as one container object rather than as separate lists.
    /// </summary>
    private BusinessItemOutlineContainerSimpleUpdateDataContract _dataDivisionUpdatesField;
    /// <summary>
    /// Outline for the request side, matching RequestDivisionId in the request.
    /// </summary>
    private BusinessItemOutlineDataContract _requestLotOutlineField;
    /// <summary>
    /// Outline for the reply side, matching the optional ReplyDivisionId; it is null unless the
    /// service assigns it.
    /// </summary>
    private BusinessItemOutlineDataContract _replyLotOutlineField;
    /// <summary>
    /// Not nullable, so an unassigned position reads as 0 and cannot be told apart from a real
    /// position 0.
    /// </summary>
    private int _lotOutlinePositionField;
    /// <summary>
    /// Null until the service assigns a list.
    /// </summary>
    private CustomListDataContract<QuestionHelperDataContract> _updatedQuestionsListField;
    /// <summary>
    /// Keeps unknown members for round-tripping and is skipped by [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public LotDataContract UpdateLot
    {
      get { return _updateLotField; }
      set { _updateLotField = value; }
    }
    [MessageBodyMember]
    public BusinessItemOutlineContainerSimpleUpdateDataContract DataDivisionUpdates
    {
      get { return _dataDivisionUpdatesField; }
      set { _dataDivisionUpdatesField = value; }
    }
    [MessageBodyMember]
    public BusinessItemOutlineDataContract RequestLotOutline
    {
      get { return _requestLotOutlineField; }
      set { _requestLotOutlineField = value; }
    }
    [MessageBodyMember]
    public BusinessItemOutlineDataContract ReplyLotOutline
    {
      get { return _replyLotOutlineField; }
      set { _replyLotOutlineField = value; }
    }
    [MessageBodyMember]
    public int LotOutlinePosition
    {
      get { return _lotOutlinePositionField; }
      set { _lotOutlinePositionField = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<QuestionHelperDataContract> UpdatedQuestionsList
    {
      get { return _updatedQuestionsListField; }
      set { _updatedQuestionsListField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveLotForBuyerCatalogResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotForBuyerCatalogResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveLotForBuyerCatalogResponseMessageGenerated
  {
    /// <summary>
    /// Only re-exposes the parameterless constructor; every member is inherited.
    /// </summary>
    public SaveLotForBuyerCatalogResponseMessage() {}
  }
}
