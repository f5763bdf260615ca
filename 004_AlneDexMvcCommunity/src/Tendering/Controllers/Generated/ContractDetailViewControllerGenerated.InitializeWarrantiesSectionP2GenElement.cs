/*
 * Builds the warranties part of the contract detail view once per controller and caches the pieces
 * in controller fields: a field set, and the form table of warranty rows inside it. The field set
 * method creates an MVCViewFieldSet and links it to this controller and to its parent cell. It
 * gives it a visibility rule read from the model's warranties flag, then runs each child
 * initializer and appends the element that initializer stored. The table method follows the same
 * pattern for one MVCViewTable and its rows. Each initializer returns at once when its field is
 * already set, so repeated calls reuse the same tree.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  using AlneDex.Mvc.Community.Tendering.Controllers;
  using AlneDex.Mvc.Community.Tendering.Models;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.DocumentsManager;
  using Fenlalio.CommonLibrary.Enums;
  using Fenlalio.CommonLibrary.Messages;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Commands;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Events;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
  using Fenlalio.CommonLibrary.MvcLib.Web;
  using Fenlalio.CommonLibrary.Results;
  using Fenlalio.CommonLibrary.Services.Contracts.Proxies;
  
  
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
  {
    
    /// <summary>
    /// Creates the warranties field set and its six children on first call; later calls leave the
    /// existing element, its children and its settings untouched.
    /// </summary>
    public virtual void InitializeWarrantiesSectionP2GenElement()
    {
      // The null check makes the method idempotent: without it a second call would replace the
      // cached field set and rebuild every child list.
      if ((_fdsWarrantiesSectionP2Gen == null))
      {
        // A single wrapper instance is assigned to HelpText, Title and Legend below, so all three
        // show the same text.
        StringValueWrapper HelpTextWrapper;
        HelpTextWrapper = new StringValueWrapper("Financial Settings - Warranties");
        _fdsWarrantiesSectionP2Gen = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsWarrantiesSectionP2Gen");
        _fdsWarrantiesSectionP2Gen.Controller = this;
        _fdsWarrantiesSectionP2Gen.Id = "fdsWarrantiesSectionP2Gen";
        // The delegate runs each time visibility is read, not once here, so the section follows
        // the current model. If FinancialSettings is null, or Warranties is null or holds no
        // value, the result is false. If Warranties holds true the result is true, and if it holds
        // false the result is false.
        _fdsWarrantiesSectionP2Gen.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                return this.Model.ContractDetail.Value.FinancialSettings != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.HasValue ? this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value : false;
            });
        // The parent is read from the cell field as it stands now, so that cell must already be
        // initialized or ParentElement is left null.
        _fdsWarrantiesSectionP2Gen.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1;
        _fdsWarrantiesSectionP2Gen.HelpText = HelpTextWrapper;
        _fdsWarrantiesSectionP2Gen.Title = HelpTextWrapper;
        _fdsWarrantiesSectionP2Gen.Legend = HelpTextWrapper;
        // Sentence code for the help text; it sits alongside the literal wrapper text set above.
        _fdsWarrantiesSectionP2Gen.SentenceCode = "Community.Tendering.ContractDetailView.fdsWarrantiesSectionP2Gen.ScreenElementHelpText";
        // A new collection is created before the Add calls, so children are never appended to a
        // list from an earlier build.
        _fdsWarrantiesSectionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Each initializer must run before its Add, because the Add reads the field that
        // initializer sets; swapping them could add a null or stale element.
        this.InitializeWarrantiesSectionP2GenFinancialSettingsWarrantiesTableElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable);
        // Children are added in display order: warranties table, documents grid title, documents
        // div, a break, supplier warranties label, then the supplier warranties grid.
        this.InitializeWarrantyDocsGridTitleLabelElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_lblWarrantyDocsGridTitleLabel);
        this.InitializeWarrantyDocumentsDivElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_divWarrantyDocumentsDiv);
        // The break element separates the warranty documents block from the supplier warranties
        // label and grid that follow.
        this.InitializeWarrantiesSectionP2GenSupplierWarrantiesListBreakElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_fdsWarrantiesSectionP2GenBrkSupplierWarrantiesListBreak);
        this.InitializeSupplierWarrantiesLabelElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_lblSupplierWarrantiesLabel);
        // The supplier warranties grid is the last child, so it renders at the end of the field
        // set.
        this.InitializeSupplierWarrantiesListElement();
        _fdsWarrantiesSectionP2Gen.ChildElements.Add(_grdSupplierWarrantiesList);
      }
    }
    
    /// <summary>
    /// Creates the form table that holds every warranty setting row and fills it in a fixed order;
    /// it returns at once when the table already exists.
    /// </summary>
    public virtual void InitializeWarrantiesSectionP2GenFinancialSettingsWarrantiesTableElement()
    {
      // Same guard as the field set: once the table field is set, rows are neither rebuilt nor
      // appended again.
      if ((_fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable == null))
      {
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable = new MVCViewTable(null);
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.Controller = this;
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.Id = "fdsWarrantiesSectionP2Gen_tblFinancialSettingsWarrantiesTable";
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.CssClass = "Form";
        // The parent comes from the field set field. When the call comes from the field set
        // method, that field is already assigned. A direct call made earlier would leave the
        // parent null.
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ParentElement = _fdsWarrantiesSectionP2Gen;
        // Starts an empty row list; each following pair runs a row initializer and then appends
        // the row field it set.
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Row order: general warranties and the by-lots-groups-stages row, then seriousness with
        // percentage, minimum wages and value rows. Next come compliance groups of investment,
        // repayment, contract, wages, works, service, goods and other, each a heading row followed
        // by its percentage and value rows.
        this.InitializeWarrantiesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trWarrantiesRow);
        this.InitializeWarrantiesByLotsGroupsStagesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trWarrantiesByLotsGroupsStagesRow);
        this.InitializeSeriousnessRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trSeriousnessRow);
        // The three seriousness detail rows follow the seriousness row directly, in the order
        // percentage, minimum wages, value.
        this.InitializeSeriousnessPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trSeriousnessPercentageRow);
        this.InitializeSeriousnessMinWagesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trSeriousnessMinWagesRow);
        this.InitializeSeriousnessValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trSeriousnessValueRow);
        // The compliance heading row sits before all compliance sub-groups. Each sub-group appends
        // its heading, percentage and value rows as one run of three.
        this.InitializeComplianceRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceRow);
        this.InitializeComplianceInvestmentRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceInvestmentRow);
        this.InitializeComplianceInvestPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceInvestPercentageRow);
        this.InitializeComplianceInvestValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceInvestValueRow);
        this.InitializeComplianceRepaymentRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceRepaymentRow);
        this.InitializeComplianceRepayPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceRepayPercentageRow);
        this.InitializeComplianceRepayValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceRepayValueRow);
        this.InitializeComplianceContractRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceContractRow);
        this.InitializeComplianceContractPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceContractPercentageRow);
        this.InitializeComplianceContractValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceContractValueRow);
        this.InitializeComplianceWagesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWagesRow);
        this.InitializeComplianceWagesPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWagesPercentageRow);
        this.InitializeComplianceWagesValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWagesValueRow);
        this.InitializeComplianceWorksQualityRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWorksQualityRow);
        this.InitializeComplianceWorksPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWorksPercentageRow);
        this.InitializeComplianceWorksValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceWorksValueRow);
        this.InitializeComplianceServiceQualityRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceServiceQualityRow);
        this.InitializeComplianceServicePercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceServicePercentageRow);
        this.InitializeComplianceServiceValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceServiceValueRow);
        this.InitializeComplianceGoodsQualityRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceGoodsQualityRow);
        this.InitializeComplianceGoodsPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceGoodsPercentageRow);
        this.InitializeComplianceGoodsValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceGoodsValueRow);
        this.InitializeComplianceOtherRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceOtherRow);
        this.InitializeComplianceOtherPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceOtherPercentageRow);
        this.InitializeComplianceOtherValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trComplianceOtherValueRow);
        // Civil liability rows use the order value, percentage, minimum wages, which differs from
        // the percentage-then-value order used for the compliance groups.
        this.InitializeCivilLiabilityRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trCivilLiabilityRow);
        this.InitializeCivilLiabilityValueRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trCivilLiabilityValueRow);
        this.InitializeCivilLiabilityPercentageRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trCivilLiabilityPercentageRow);
        this.InitializeCivilLiabilityMinWagesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trCivilLiabilityMinWagesRow);
        // The delivery dates row is appended last, so it is the final row of the table.
        this.InitializeWarranitesDeliveryDatesRowElement();
        _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable.ChildElements.Add(_trWarranitesDeliveryDatesRow);
      }
    }
  }
}
