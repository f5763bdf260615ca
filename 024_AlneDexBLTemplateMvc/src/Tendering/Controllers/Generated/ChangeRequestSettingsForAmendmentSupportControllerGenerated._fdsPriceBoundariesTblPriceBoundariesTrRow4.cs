/*
 * Builds, on demand, part of one price-boundaries table row: an inner price row's two cells,
 * holding a minimum-price currency box and a read-only currency text box, plus a third cell styled
 * for validation. Each Initialize method creates its element only while the backing field is null,
 * then sets Controller, Id and ParentElement and registers it through AddViewElementInstance under
 * a key. Each cell initializer calls its control's initializer before adding that control to its
 * ChildElements, so building the cell also builds the control. The row fields used as parents are
 * read but never assigned in these methods, so they should be set before these initializers run;
 * otherwise ParentElement is stored as null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.ReferenceData.Mvc.Core.Models;
  using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  using AlneDex.ReferenceData.Mvc.Client.Helpers;
  using ModelMetadata=System.Web.Mvc.ModelMetadata;

  /// <summary>
  /// Generated class for editing ChangeRequestSettingsForAmendment
  /// </summary>
  public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
  {
    /// <summary>
    /// Outer row of the price-boundaries table, used here only as the parent of the third cell.
    /// </summary>
    protected MVCViewTableRow _fdsPriceBoundariesTblPriceBoundariesTrRow4;
    
    /// <summary>
    /// Inner price-table row that parents both cells built below, the one with the minimum-price
    /// box and the one with the currency box.
    /// </summary>
    protected MVCViewTableRow _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1;
    
    protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1;
    
    /// <summary>
    /// Currency input bound to the current amendment's MinPrice node; its bounds come from that
    /// node when present.
    /// </summary>
    protected MvcViewCurrencyBox _cbxMinPrice;
    
    protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2;
    
    /// <summary>
    /// Display-only box showing the procedure currency's description rather than its code.
    /// </summary>
    protected MVCViewTextBox _txtProcedureCurrency1P3Gen;
    
    protected MVCViewTableCell _fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3;
    
    /// <summary>
    /// Initializes the PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1Element
    /// </summary>
    public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1Element()
    {
      // The null guard makes repeated calls harmless: a second call keeps the existing cell and
      // does not register it again.
      if ((this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1 == null))
      {
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1 = new MVCViewTableCell(null);
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.Controller = this;
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell1";
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.ParentElement = this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1;
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The box must exist before it is added, or a null would go into ChildElements;
        // InitializeMinPriceElement's own guard keeps an earlier call from producing a second box.
        this.InitializeMinPriceElement();
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1.ChildElements.Add(this._cbxMinPrice);
        this.AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell1", this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1);
      }
    }

    /// <summary>
    /// Initializes the MinPriceElement
    /// </summary>
    public virtual void InitializeMinPriceElement()
    {
      if ((this._cbxMinPrice == null))
      {
        // One empty-string wrapper is shared as both HelpText and Title.
        global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewElementHelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        this._cbxMinPrice = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxMinPrice");
        this._cbxMinPrice.Controller = this;
        this._cbxMinPrice.Id = "cbxMinPrice";
        this._cbxMinPrice.Name = "cbxMinPrice";
        // ValueNode is a lambda, so it reads MinPrice each time it is invoked, while Value below
        // is a snapshot taken once at initialization.
        this._cbxMinPrice.ValueNode = () => ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice;
        this._cbxMinPrice.CssClass = "AlignRight";
        // If this method runs before the cell initializer, the cell field is still null here and
        // the box keeps a null parent.
        this._cbxMinPrice.ParentElement = this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell1;
        this._cbxMinPrice.HelpText = tempMVCViewElementHelpText;
        this._cbxMinPrice.Title = tempMVCViewElementHelpText;
        this._cbxMinPrice.Value = ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice;
        // A bound is copied only when MinPrice exists and that bound has a value; otherwise the
        // box keeps whatever default MinValue it already had.
        if ((((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice != null)
                    && (((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MinValue != null)
                    && ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MinValue.HasValue)
        {
          this._cbxMinPrice.MinValue = ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MinValue;
        }
        // Same rule for the upper bound: for example, a MinPrice whose MaxValue has no value
        // leaves the box's MaxValue untouched.
        if ((((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice != null)
                    && (((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MaxValue != null)
                    && ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MaxValue.HasValue)
        {
          this._cbxMinPrice.MaxValue = ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.MaxValue;
        }
        // Only an enabled node of a present amendment gets a NodeId, which ties the model node to
        // the element named cbxMinPrice; disabled or absent nodes stay unlinked.
        if (this.Model.CurrentAmendment.HasValue
                    && ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice != null
                    && ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.IsEnabled)
        {
          MVCViewElementNodeIdentifier tempMVCViewElementNodeId41 = new MVCViewElementNodeIdentifier(((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice);
          tempMVCViewElementNodeId41.Name = "cbxMinPrice";
          ((RequestAmendmentModelGenerated)this.Model.CurrentAmendment.Value).MinPrice.NodeId = tempMVCViewElementNodeId41;
        }
        // Registered under "MinPrice", a key that differs from the element Id "cbxMinPrice".
        this.AddViewElementInstance("MinPrice", this._cbxMinPrice);
      }
    }

    /// <summary>
    /// Initializes the PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2Element
    /// </summary>
    public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2Element()
    {
      if ((this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2 == null))
      {
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2 = new MVCViewTableCell(null);
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.Controller = this;
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell2_tblPrice_trRow1_tdCell2";
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.ParentElement = this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1;
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Creates the currency box first so the Add below receives the instance this method then
        // registers.
        this.InitializeProcedureCurrency1P3GenElement();
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2.ChildElements.Add(this._txtProcedureCurrency1P3Gen);
        this.AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell2PriceRow1Cell2", this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2);
      }
    }

    /// <summary>
    /// Initializes the ProcedureCurrency1P3GenElement
    /// </summary>
    public virtual void InitializeProcedureCurrency1P3GenElement()
    {
      if ((this._txtProcedureCurrency1P3Gen == null))
      {
        global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempMVCViewElementHelpText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        this._txtProcedureCurrency1P3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtProcedureCurrency1P3Gen");
        this._txtProcedureCurrency1P3Gen.Controller = this;
        this._txtProcedureCurrency1P3Gen.Id = "txtProcedureCurrency1P3Gen";
        this._txtProcedureCurrency1P3Gen.Name = "txtProcedureCurrency1P3Gen";
        // The bound node is the currency Code, even though the displayed text is set from a
        // description lookup.
        this._txtProcedureCurrency1P3Gen.ValueNode = () =>((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code;
        // Disabled because the box only shows the currency; it is not meant for input.
        this._txtProcedureCurrency1P3Gen.IsEnabled = false;
        this._txtProcedureCurrency1P3Gen.ParentElement = this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell2TblPriceTrRow1TdCell2;
        this._txtProcedureCurrency1P3Gen.HelpText = tempMVCViewElementHelpText;
        this._txtProcedureCurrency1P3Gen.Title = tempMVCViewElementHelpText;
        // When Code has a value, that value is looked up in CurrencyRefDataCache and the cached
        // entry's Description becomes the text; for example, a code with value X shows the
        // description stored for X. Without a value the text is empty.
        this._txtProcedureCurrency1P3Gen.Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code.HasValue
                    ? ((CurrencyRefDataModelGenerated)CurrencyRefDataCache.Instance.Get(((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code.Value)).Description.Value
                    : string.Empty);
        // Caps the text length at 100 characters.
        this._txtProcedureCurrency1P3Gen.MaxLength = 100;
        // Same linking rule as for MinPrice: only an enabled Code node on a present currency
        // receives a NodeId named after this box.
        if (this.Model.CurrentCurrency.HasValue
                    && ((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code != null
                    && ((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code.IsEnabled)
        {
          MVCViewElementNodeIdentifier tempMVCViewElementNodeId48 = new MVCViewElementNodeIdentifier(((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code);
          tempMVCViewElementNodeId48.Name = "txtProcedureCurrency1P3Gen";
          ((CurrencyRefDataModelGenerated)this.Model.CurrentCurrency.Value).Code.NodeId = tempMVCViewElementNodeId48;
        }
        // Registered under the key without the "txt" prefix that the Id carries.
        this.AddViewElementInstance("ProcedureCurrency1P3Gen", this._txtProcedureCurrency1P3Gen);
      }
    }

    /// <summary>
    /// Initializes the PriceBoundariesPriceBoundariesRow4Cell3Element
    /// </summary>
    public virtual void InitializePriceBoundariesPriceBoundariesRow4Cell3Element()
    {
      // Same null guard as the other cells, so the validation cell is created and registered at
      // most once.
      if ((this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3 == null))
      {
        // Unlike the other two cells, this one gets no ChildElements collection and no control; it
        // is an empty cell.
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3 = new MVCViewTableCell(null);
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3.Controller = this;
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3.Id = "fdsPriceBoundaries_tblPriceBoundaries_trRow4_tdCell3";
        // Styled with the "Validation" CSS class, the only one of these three cells that sets a
        // CssClass.
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3.CssClass = "Validation";
        // Parented directly to the outer row field, not to the inner price row that holds the two
        // cells above.
        this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3.ParentElement = this._fdsPriceBoundariesTblPriceBoundariesTrRow4;
        this.AddViewElementInstance("PriceBoundariesPriceBoundariesRow4Cell3", this._fdsPriceBoundariesTblPriceBoundariesTrRow4TdCell3);
      }
    }
  }
}
