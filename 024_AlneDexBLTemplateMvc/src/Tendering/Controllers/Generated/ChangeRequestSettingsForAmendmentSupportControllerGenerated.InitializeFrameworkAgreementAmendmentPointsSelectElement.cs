/*
 * Builds, on first use only, the view elements for the framework agreement part of the amendment
 * budget-settings table: a select of agreement points, a validation cell, the pillars row and that
 * row's label cell. Each Initialize method checks its backing field for null, creates the element
 * linked to this controller and to whatever its parent field holds at that moment, fills and
 * attaches any children by calling their own Initialize methods in order, and registers the
 * element under a key with AddViewElementInstance. The select reads the current amendment's
 * agreement point code and posts each change by Ajax to the AgreementPointChanged action. The
 * pillars row depends on that same code and stays hidden until a point other than "Undefined" is
 * chosen.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /* Generated Code */
   using System;
   using System.Web;
   using System.Web.Mvc;
   using System.Drawing.Drawing2D;
   using Fenlalio.CommonLibrary.EntitiesBase;
   using Fenlalio.CommonLibrary.Collections;
   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Linq;
   using Fenlalio.CommonLibrary.Localization;
   using Fenlalio.CommonLibrary.MetaModels;
   using Fenlalio.CommonLibrary.MetaModels.Types;
   using CommonLibraryBase = Fenlalio.CommonLibrary.EntitiesBase;
   using AlneDex.Mvc.Marketplace;
   using AlneDex.Mvc.Marketplace.MetaModels;
   using AlneDex.Mvc.Marketplace.Models;
   using AlneDex.Mvc.Marketplace.Helpers;
   using Fenlalio.CommonLibrary.MvcLib;
   using Fenlalio.CommonLibrary.MvcLib.Configuration;
   using Fenlalio.CommonLibrary.MvcLib.Controllers;
   using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;
   using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.Localization;
   using Fenlalio.CommonLibrary.MvcLib.Models;
   using Fenlalio.CommonLibrary.MvcLib.RequestHandling;
   using Fenlalio.CommonLibrary.MvcLib.Security;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   using Fenlalio.CommonLibrary.MvcLib.Utils;
   using Fenlalio.CommonLibrary.MvcLib.Validation;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
   using Fenlalio.CommonLibrary.MvcLib.Views;
   using Fenlalio.CommonLibrary.Services.Contracts.Base;
   using System.Web.WebPages;
   using AlneDex.BLTemplate.Mvc.Tendering.Models;
   using AlneDex.BLTemplate.Services.Contracts;
   using Fenlalio.ReferenceData.Mvc;
   using AlneDex.CommonBusiness.Mvc;
   using BlEntity = Fenlalio.CommonLibrary.EntitiesBase;
   using BlBase = Fenlalio.CommonLibrary.MvcBase;
   using BlCommon = Fenlalio.CommonLibrary.Common;
   using AlneDex.Mvc.Community.SupportData.Models;
   
   public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
   {
       public virtual void InitializeFrameworkAgreementAmendmentPointsSelectElement()
       {
           // The null check makes repeated calls do nothing, so the select is built and registered
           // once per controller instance.
           if (_selFrameworkAgreementAmendmentPointsSelect == null) 
           {
              // One empty wrapper serves as both help text and title.
              var helpText = new StringValueWrapper("");
           
              // ValueNode is a lambda read when needed, but IsEnabled is computed once here. It is
              // true only when the code node is enabled and BudgetSettingsEditable and its Value
              // are both non-null and true, so a null wrapper disables the select instead of
              // throwing. The first operand already dereferences CurrentAmendment and
              // SIIFIntegration before those checks run.
              _selFrameworkAgreementAmendmentPointsSelect = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selFrameworkAgreementAmendmentPointsSelect")
              {
                  Controller = this,
                  Id = "selFrameworkAgreementAmendmentPointsSelect",
                  Name = "selFrameworkAgreementAmendmentPointsSelect",
                  ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode,
                  IsEnabled = 
                      this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.IsEnabled &&
                      this.Model.BudgetSettingsEditable != null &&
                      this.Model.BudgetSettingsEditable.Value != null &&
                      this.Model.BudgetSettingsEditable.Value == true,
                  ParentElement = _trFrameworkAgreementAmendmentPointsRowTdCell2,
                  HelpText = helpText,
                  Title = helpText,
                  LoadMSDropdownScript = false,
                  DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft, 
                  ItemCreator = new MVCViewOptionValueNodeCollectionCreator<FrameworkAgreementPointItemModelValueNode, FrameworkAgreementPointItemModel>(
                                   this.Model.FrameworkAgreementPoints, new MVCViewOptionValueNodeCreator<FrameworkAgreementPointItemModelValueNode, FrameworkAgreementPointItemModel>(item => {
                                       // Each agreement point becomes one option with its
                                       // description as text and its identifier as value. It is
                                       // marked selected only when the current code has a value
                                       // equal to that identifier; for example, a code of "P2"
                                       // selects only the item whose identifier is "P2", and no
                                       // code selects nothing.
                                       return new MVCViewOption() { 
                                           Text = item.Value.Description, 
                                           Value = item.Value.UniqueIdentifier, 
                                           Selected = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.HasValue &&
                                                      this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value.Equals(item.Value.UniqueIdentifier.Value)
                                       };
                                       })
                                    )
              };
              // On change, the form is blocked and an Ajax POST goes to AgreementPointChanged in
              // this area and controller. The "value" argument reads the select through a lambda
              // when the trigger fires and is URI-encoded.
              _selFrameworkAgreementAmendmentPointsSelect.OnChange.Add(new MVCViewElementCallActionTrigger
              {
                  AreaName = AREA_NAME,
                  ControllerName = CONTROLLER_NAME, 
                  ActionName = "AgreementPointChanged",
                  UseAjax = true, 
                  BlockForm = true,
                  Method= System.Web.Mvc.HttpVerbs.Post, 
                  Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "value", Value = new MVCViewFormElementArgumentValue { Element = () => this._selFrameworkAgreementAmendmentPointsSelect, AddEncodeUri = true} })
              });
              // A node identifier is attached only when the amendment and its SIIF integration
              // have values and the code is non-null and enabled. Otherwise the model's NodeId is
              // left as it was.
              if (this.Model.CurrentAmendment.Value.HasValue && 
                  this.Model.CurrentAmendment.Value.SIIFIntegration.Value.HasValue &&
                  this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value != null &&
                  this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.IsEnabled
                  ) {
                  var selectedNodeIdentifierPO = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode);
                  // The identifier takes the select's Id and Name string, which ties the model
                  // node to this element.
                  selectedNodeIdentifierPO.Name = "selFrameworkAgreementAmendmentPointsSelect";
                  // The identifier is stored on the model node, so the binding lives in the model
                  // rather than in the select.
                  this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.NodeId = selectedNodeIdentifierPO;
              }

              // Service action configuration is requested for the AgreementPointChanged action
              // with the select passed along, before the element is registered.
              GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.AgreementPointChanged" }, _selFrameworkAgreementAmendmentPointsSelect);
              // Registration comes last, after the options, trigger and node identifier are all in
              // place.
              AddViewElementInstance("FrameworkAgreementAmendmentPointsSelect", _selFrameworkAgreementAmendmentPointsSelect);
           }
       }

       public virtual void InitializeFrameworkAgreementAmendmentPointsRowCell3Element()
       {
           if (_trFrameworkAgreementAmendmentPointsRowTdCell3 == null) 
           {
              // This third cell has the "Validation" CSS class and no child elements.
              _trFrameworkAgreementAmendmentPointsRowTdCell3 = new MVCViewTableCell()
              {
                  Controller = this,
                  Id = "trFrameworkAgreementAmendmentPointsRow_tdCell3",
                  CssClass = "Validation",
                  ParentElement = _trFrameworkAgreementAmendmentPointsRow
              };
              AddViewElementInstance("FrameworkAgreementAmendmentPointsRowCell3", _trFrameworkAgreementAmendmentPointsRowTdCell3);
           }
       }
       
       public virtual void InitializeFrameworkAgreementPillarsAmendmentRowElement()
       {
           if (_trFrameworkAgreementPillarsAmendmentRow == null) 
           {
              // Unlike IsEnabled on the select, IsVisible is a delegate and is evaluated on each
              // read, so it follows later changes to the point code. The row shows only when the
              // pillar code is visible and the point code has a value other than "Undefined"; with
              // no value or "Undefined", it stays hidden.
              _trFrameworkAgreementPillarsAmendmentRow = new MVCViewTableRow()
              {
                  Controller = this,
                  Id = "trFrameworkAgreementPillarsAmendmentRow",
                  IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.IsVisible && 
                      this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.HasValue && 
                      !this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value.Equals("Undefined")),
                  ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable
              };
              // The cell collection is replaced and then filled in order 1, 2, 3. The row field is
              // already set at this point, so each cell gets it as its parent. Because each cell
              // initializer returns early once its field is set, Add appends whatever that field
              // already holds.
              _trFrameworkAgreementPillarsAmendmentRow.Cells = new MVCViewTableCellCollection();
              InitializeFrameworkAgreementPillarsAmendmentRowCell1Element();
              _trFrameworkAgreementPillarsAmendmentRow.Cells.Add(_trFrameworkAgreementPillarsAmendmentRowTdCell1);
              InitializeFrameworkAgreementPillarsAmendmentRowCell2Element();
              _trFrameworkAgreementPillarsAmendmentRow.Cells.Add(_trFrameworkAgreementPillarsAmendmentRowTdCell2);
              InitializeFrameworkAgreementPillarsAmendmentRowCell3Element();
              _trFrameworkAgreementPillarsAmendmentRow.Cells.Add(_trFrameworkAgreementPillarsAmendmentRowTdCell3);
    
              // The row is registered only after its three cells are attached.
              AddViewElementInstance("FrameworkAgreementPillarsAmendmentRow", _trFrameworkAgreementPillarsAmendmentRow);
           }
       }

       public virtual void InitializeFrameworkAgreementPillarsAmendmentRowCell1Element()
       {
           if (_trFrameworkAgreementPillarsAmendmentRowTdCell1 == null) 
           {
              // The parent is the pillars row field, which is null unless that row was initialized
              // first, as happens when this is called from the row's initializer.
              _trFrameworkAgreementPillarsAmendmentRowTdCell1 = new MVCViewTableCell()
              {
                  Controller = this,
                  Id = "trFrameworkAgreementPillarsAmendmentRow_tdCell1",
                  CssClass = "Label",
                  ParentElement = _trFrameworkAgreementPillarsAmendmentRow
              };
              // The child collection is created before the label is initialized, and the label is
              // added even if an earlier call had already built it.
              _trFrameworkAgreementPillarsAmendmentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeFrameworkAgreementPillarsAmendmentLabelElement();
              _trFrameworkAgreementPillarsAmendmentRowTdCell1.ChildElements.Add(_lblFrameworkAgreementPillarsAmendmentLabel);
    
              // The cell is registered after its label child is attached.
              AddViewElementInstance("FrameworkAgreementPillarsAmendmentRowCell1", _trFrameworkAgreementPillarsAmendmentRowTdCell1);
           }
       }
    }
}
