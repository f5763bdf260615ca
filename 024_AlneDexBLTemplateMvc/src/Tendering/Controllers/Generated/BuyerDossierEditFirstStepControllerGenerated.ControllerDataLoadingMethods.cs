/*
 * Supplies the data-loading helpers used to build the view for the first step of editing a buyer
 * dossier. Each binding method casts the Value of base.Model.CurrentDossier to
 * BuyerDossierModelGenerated and returns one of its nodes, which ties a select, checkbox or grid
 * to that dossier field. The option factories turn one support-data item into an MVCViewOption,
 * and they set Selected by comparing the dossier's stored code with the item's key. The row
 * factory builds one row of the commercial agreement grid with a selection column and a
 * description column, and the perspective check reports whether the model is in the view-dossier
 * perspective. Every method except the element getters reads base.Model, so the model and its
 * CurrentDossier must be set before these helpers run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.Generated;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Web;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;

    
    
    /// <summary>
    /// Represents the MVC controller class for the first step of buyer dossier editing.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {
        #region Controller data loading methods
        
        #region View Element data loading methods
        
        /// <summary>
        /// Returns the dossier's SubProcedureTypeCode node. The explicit cast assumes
        /// CurrentDossier's Value is a BuyerDossierModelGenerated, and every binding in this class
        /// makes the same assumption.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSubProcedureTypeSelectedBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubProcedureTypeCode;
        }

        /// <summary>
        /// The option shows the item's Description and posts its UniqueIdentifier. Selected is true
        /// only when the dossier's SubProcedureTypeCode has a value equal to the item's
        /// UniqueIdentifier.Value. Example: with a stored code of 5 and items with identifiers 4
        /// and 5, the options come out unselected, then selected. An empty code leaves every option
        /// unselected.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateSubProcedureTypeSelectedOption(AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNode item)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
							   {
                                   Text = ((AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelGenerated)(item).Value).Description,
                                   Value = ((AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelGenerated)(item).Value).UniqueIdentifier,
                                   Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubProcedureTypeCode.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubProcedureTypeCode.Value.Equals(((AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeItemModelGenerated)(item).Value).UniqueIdentifier.Value),
                               };
        }
        /// <summary>
        /// Returns the select element kept in a controller field, so each call yields the same
        /// instance rather than a new element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSubProcedureTypeSelectedElement()
        {
            return _selSubProcedureTypeSelected;
        }

        /// <summary>
        /// Binds the flag that records whether this dossier is related to another buyer dossier.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetIsRelatedToBuyerDossierBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).IsRelatedToBuyerDossier;
        }

        /// <summary>
        /// Binds the flag that records whether the contracting authority is also the managing
        /// authority.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetContractingAuthorityIsTheManagingAuthorityBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).ContractingAuthorityIsTheManagingAuthority;
        }

        /// <summary>
        /// Binds TypeOfContractCode, which the option factory below compares against each item's
        /// ExternalID.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetTypeOfContractSelectBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).TypeOfContractCode;
        }

        /// <summary>
        /// Unlike the sub-procedure options, these use the item's ExternalID as both the posted
        /// value and the comparison key. TypeOfContractCode must therefore hold an ExternalID, not
        /// a UniqueIdentifier, or no option will match.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateTypeOfContractSelectOption(AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNode item)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
							   {
                                   Text = ((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).Description,
                                   Value = ((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).ExternalID,
                                   Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).TypeOfContractCode.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).TypeOfContractCode.Value.Equals(((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).ExternalID.Value),
                               };
        }
        /// <summary>
        /// Returns the type-of-contract select element kept in a controller field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTypeOfContractSelectElement()
        {
            return _selTypeOfContractSelect;
        }

        /// <summary>
        /// Binds SubTypeOfContractCode, whose options are built from the same item type as the
        /// type-of-contract list.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSubTypeOfContractSelectedBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubTypeOfContractCode;
        }

        /// <summary>
        /// Uses the same TypeOfContractItemModelValueNode items and ExternalID matching as the
        /// type-of-contract options, but checks Selected against SubTypeOfContractCode. Both lists
        /// can therefore be filled from the same kind of items and still show different selections.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateSubTypeOfContractSelectedOption(AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNode item)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
							   {
                                   Text = ((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).Description,
                                   Value = ((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).ExternalID,
                                   Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubTypeOfContractCode.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SubTypeOfContractCode.Value.Equals(((AlneDex.Mvc.Community.SupportData.Models.Generated.TypeOfContractItemModelGenerated)(item).Value).ExternalID.Value),
                               };
        }
        /// <summary>
        /// Returns the sub-type select element kept in a controller field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSubTypeOfContractSelectedElement()
        {
            return _selSubTypeOfContractSelected;
        }

        /// <summary>
        /// Binds JustificationTypeOfContractCode, which is matched against item UniqueIdentifiers
        /// rather than ExternalIDs.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetJustificationTypeOfContractSelectedBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).JustificationTypeOfContractCode;
        }

        /// <summary>
        /// Posts the item's UniqueIdentifier and marks the option selected only when the stored
        /// justification code has a value equal to that identifier.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateJustificationTypeOfContractSelectedOption(AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNode item)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
							   {
                                   Text = ((AlneDex.Mvc.Community.SupportData.Models.Generated.JustificationTypeOfContractItemModelGenerated)(item).Value).Description,
                                   Value = ((AlneDex.Mvc.Community.SupportData.Models.Generated.JustificationTypeOfContractItemModelGenerated)(item).Value).UniqueIdentifier,
                                   Selected = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).JustificationTypeOfContractCode.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).JustificationTypeOfContractCode.Value.Equals(((AlneDex.Mvc.Community.SupportData.Models.Generated.JustificationTypeOfContractItemModelGenerated)(item).Value).UniqueIdentifier.Value),
                               };
        }
        /// <summary>
        /// Returns the justification select element kept in a controller field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetJustificationTypeOfContractSelectedElement()
        {
            return _selJustificationTypeOfContractSelected;
        }

        /// <summary>
        /// Binds the dossier's CommercialAgreement node, whose items are turned into grid rows one
        /// by one by the row factory below.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCommercialAgreementGridBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).CommercialAgreement;
        }

        /// <summary>
        /// Builds the row at the given index for one agreement. The row copies the grid's IsVisible
        /// at build time, so a later change to the grid's visibility does not reach rows already
        /// built. The first column is the selection cell.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow CreateCommercialAgreementGridRow(int rowIdxCommercialAgreementGrid, AlneDex.Mvc.Marketplace.Tendering.Models.CommercialAgreementModelValueNode item)
        {
            var gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdCommercialAgreementGrid, rowIdxCommercialAgreementGrid);
						gridRow.Controller = this;
						gridRow.IsVisible = _grdCommercialAgreementGrid.IsVisible;
                var columnCheckbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow);
						columnCheckbox.Id = "grdCommercialAgreementGrid_tdCheck";
						columnCheckbox.HeaderId = "grdCommercialAgreementGrid_thCheck";
						columnCheckbox.CssClass = "GridSelectionCell";
					gridRow.Columns.Add(columnCheckbox);
                    var checkBoxSelection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
                        // Putting the row index in the Id keeps each checkbox unique; index 2
                        // gives grdCommercialAgreementGrid_chkCheck_2. The Name is the same for
                        // every row, so posted values arrive together under one name.
                        checkBoxSelection.Id = string.Format("grdCommercialAgreementGrid_chkCheck_{0}", rowIdxCommercialAgreementGrid);
                        checkBoxSelection.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                        checkBoxSelection.Name = "grdCommercialAgreementGrid_chkCheck";
                        // The box is checked when CommercialAgreementsSelected has a value and any
                        // entry equals this agreement's UniqueIdentifier. A model with no
                        // selection list leaves every row unchecked rather than throwing.
                        checkBoxSelection.IsChecked = base.Model.CommercialAgreementsSelected.HasValue && base.Model.CommercialAgreementsSelected.Value.Any(obj => obj.Value.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CommercialAgreementModelGenerated)(item).Value).UniqueIdentifier.Value));
										checkBoxSelection.Controller = this;
									columnCheckbox.Elements.Add(checkBoxSelection);
                        // A hidden field placed next to the checkbox carries the agreement's
                        // UniqueIdentifier under a name shared by all rows, so each row posts its
                        // identifier alongside its checkbox.
                        var checkBoxSelectionRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
                        checkBoxSelectionRowValue.Id = string.Format("grdCommercialAgreementGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCommercialAgreementGrid);
                        checkBoxSelectionRowValue.Name = "grdCommercialAgreementGrid_hdfRowValue";
                        checkBoxSelectionRowValue.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CommercialAgreementModelGenerated)(item).Value).UniqueIdentifier;
										checkBoxSelectionRowValue.Controller = this;
									columnCheckbox.Elements.Add(checkBoxSelectionRowValue);
                // The second column holds the agreement description.
                var columnCommercialAgreementDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow);
						columnCommercialAgreementDescription.Id = "grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription";
						columnCommercialAgreementDescription.HeaderId = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription";
					gridRow.Columns.Add(columnCommercialAgreementDescription);
                        // A separate initializer builds the description element from the column,
                        // the item and the row index, and the result is then added to the column.
                        var spnCommercialAgreementDescription = InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(columnCommercialAgreementDescription, item, rowIdxCommercialAgreementGrid);
						columnCommercialAgreementDescription.Elements.Add(spnCommercialAgreementDescription);

			return gridRow;
        }

        /// <summary>
        /// Binds the flag that records whether the operation uses the same address.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSameAddressOfOperationBinding()
        {
            return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(base.Model.CurrentDossier).Value).SameAddressOfOperation;
        }
        
        /// <summary>
        /// The result is true only when CurrentPerspective equals ViewDossier. object.Equals boxes
        /// both sides, so a null perspective yields false instead of throwing. The declared type is
        /// nullable, but the value is always true or false.
        /// </summary>
        private System.Nullable<bool> IsViewDossierPerspective()
        {
            return object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier);
        }

        #endregion
        #endregion
    }
}
