/*
 * Exposes four string-node keys of the buyer work area model as virtual properties that return and
 * store their backing fields directly, with no checks. The receipts and supplier documents keys
 * each hold a collection of string nodes, while the two buyer dossier keys each hold a single
 * node.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  /// <summary>
   /// ModelGenaratedBase for BuyerWorkAreaModel
  /// </summary>
  public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
  {
        
    #region Properties
    public virtual StringValueNodeCollection ReceiptsWidgetModelKey
    {
      get
      { 
      return _receiptsWidgetModelKey;        
      }
      // The protected setter lets only this class and its subclasses replace the node, so outside
      // code can read the key but not swap it out.
      protected set
      {
      _receiptsWidgetModelKey = value;
        }
    }
        
    public virtual StringValueNodeCollection SupplierDocumentsWidgetModelKey
    {
      get
      { 
      return _supplierDocumentsWidgetModelKey;        
      }
      protected set
      {
      _supplierDocumentsWidgetModelKey = value;
        }
    }
        
    /// <summary>
    /// Being virtual, a subclass can override this getter to supply its own node instead of the
    /// stored field.
    /// </summary>
    public virtual StringValueNode BuyerDossierGeneralInformationModelKey
    {
      get
      { 
      return _buyerDossierGeneralInformationModelKey;        
      }
      protected set
      {
      _buyerDossierGeneralInformationModelKey = value;
        }
    }
        
    public virtual StringValueNode BuyerDossierConfigureProcessModelKey
    {
      get
      { 
      return _buyerDossierConfigureProcessModelKey;        
      }
      protected set
      {
      _buyerDossierConfigureProcessModelKey = value;
        }
    }
    
    #endregion
  }
}
