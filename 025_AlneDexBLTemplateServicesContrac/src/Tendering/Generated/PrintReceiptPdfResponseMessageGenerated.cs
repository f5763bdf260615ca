using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/PrintReceiptPdfResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// The reply has no body members of its own, so everything it carries comes from
     /// ResponseMessageDataContract.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class PrintReceiptPdfResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Kept out of binary serialization. It holds only XML elements this contract does not
          /// know about, so they survive a round trip through the data contract serializer.
          /// </summary>
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// WCF builds the reply through this parameterless constructor, so it must stay public.
          /// </summary>
          public PrintReceiptPdfResponseMessageGenerated()
          {

          }

     }
}
