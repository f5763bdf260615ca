/*
 * Builds part of the view-element tree for the general-information step's dossier-information
 * table: the description text area, the third cell of row 2, row 3 with its three cells, the
 * business-operation label in row 3's first cell, and the lookup added to its second cell. Each
 * initializer builds its element only when the backing field is still null, so repeated calls keep
 * the same instance and attach children once. A child's parent is read from the parent's field
 * when the child is built, so the parent must be assigned first: row 3 assigns itself before
 * calling its cell initializers, and each cell assigns itself before building and adding its
 * child. The description text area also binds to the model's dossier description and, when that
 * node is enabled, tags it with an identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Windows;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Interfaces;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaModels;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.IO;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the generated controller for Controller OpportunityDossierFromScratchController
    /// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated: BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Controller Methods

        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.txaDossierDescription'
        /// </summary>
        public virtual void InitializeDossierDescriptionElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing text
            // area and its label link untouched.
            if (this._txaDossierDescription == null)
            {
                // Title and help text are empty wrappers, so the text area carries no tooltip or
                // help of its own.
                var title = (IValueWrapper<String>) new StringValueWrapper(@"");                
                var helpText = (IValueWrapper<String>) new StringValueWrapper(@"");
                // ValueNode is a delegate evaluated later, while Value is read now; both
                // dereference Model.OpportunityDossier.Value, so the model and its dossier must be
                // loaded first. ParentElement takes whatever the row 2 cell 2 field holds at this
                // moment. MaxLength is set to 500.
                this._txaDossierDescription = new MVCViewTextArea("BusinessLine.Tendering.OpportunityDossierFromScratch.txaDossierDescription")
				{
					Controller = this,
					Id = "txaDossierDescription",
					Name = "txaDossierDescription",
					ValueNode = () => this.Model.OpportunityDossier.Value.Description,
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2,
					HelpText = helpText,
					Title = title,
					Value = this.Model.OpportunityDossier.Value.Description,
					MaxLength = 500
                };
                // Stores the current value of the label field, so the description label should be
                // initialized before this text area if the link is to be non-null.
                this._txaDossierDescription.AssociatedLabel = this._lblDossierDescriptionLabel;                
				
				// The identifier is attached only when the dossier has a value, its Description is
				// non-null and IsEnabled compares equal to true; if IsEnabled is a nullable bool,
				// null fails the test and no identifier is set.
				if (this.Model.OpportunityDossier.HasValue && this.Model.OpportunityDossier.Value.Description != null && this.Model.OpportunityDossier.Value.Description.IsEnabled == true)
				{
                    // The identifier wraps the description node and is stored back on it, pairing
                    // the node with this control's name, label text and a sentence code equal to
                    // the element's constructor key.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.OpportunityDossier.Value.Description);
                    nodeId.Name = @"txaDossierDescription";
                    nodeId.Label = new StringValueWrapper(@"Dossier Description:");
                    nodeId.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.OpportunityDossierFromScratch.txaDossierDescription");
					this.Model.OpportunityDossier.Value.Description.NodeId = nodeId;
				}
            }
        }        
        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation.fdsDossierInformationFieldSet.tblDossierInformationTable.trRow2.tdCell3'
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow2Cell3Element()
        {
            // This cell gets the "Validation" class, unlike the "Label" and "Field" classes of the
            // cells before it, and no child collection is created for it here.
            if (this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell3 == null)
            {
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2
                };
			}
        }
        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation.fdsDossierInformationFieldSet.tblDossierInformationTable.trRow3'
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Element()
        {
            if (this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3 == null)
            {
                // The row is assigned to its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement; reversing the order would leave the
                // cells without a parent.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow3",
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable
                };
                // A fresh Cells collection is filled in the order cell 1, 2, 3, which is the order
                // the cells are held in; each Add follows its initializer so the field is already
                // set when added.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell1Element();
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3.Cells.Add(this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1);
                this.InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell2Element();
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3.Cells.Add(this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2);
                this.InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell3Element();
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3.Cells.Add(this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell3);
			}
        }
        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation.fdsDossierInformationFieldSet.tblDossierInformationTable.trRow3.tdCell1'
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell1Element()
        {
            if (this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1 == null)
            {
                // This cell is assigned before its child label is built, since the label reads
                // this field as its parent.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3
                };
                // The child collection must exist before the Add below; the label initializer runs
                // in between so the label field is set when it is added.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBusinessOperationLabelElement();
				this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1.ChildElements.Add(this._lblBusinessOperationLabel);
			}
        }
        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.lblBusinessOperationLabel'
        /// </summary>
        public virtual void InitializeBusinessOperationLabelElement()
        {
            if (this._lblBusinessOperationLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Business
                // Operation:".
                var helpText = (IValueWrapper<String>) new StringValueWrapper(@"Business Operation:");               
                // AssociatedElementId ties the label to the element whose id is
                // "txtBusinessOperationText", matched by id string rather than by reference.
                this._lblBusinessOperationLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblBusinessOperationLabel")
				{
					Controller = this,
					Id = "lblBusinessOperationLabel",
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					AssociatedElementId = @"txtBusinessOperationText"
                };
				// This branch runs only when Text is a StringFormatValueWrapper; with the
				// StringValueWrapper assigned above, it runs only if that type derives from
				// StringFormatValueWrapper.
				if (this._lblBusinessOperationLabel.Text is StringFormatValueWrapper)
				{
					var slist = new List<object>();
					var swp = (this._lblBusinessOperationLabel.Text as StringFormatValueWrapper);
					// Each format value becomes an entry with an empty key k and its value v, or
					// an empty string when it has no value; for example, values "A" and one
					// without a value give entries (k "", v "A") and (k "", v "").
					foreach (var iv in swp.Values)
					{
						slist.Add(new { k = string.Empty, v = iv.HasValue ? iv.Value : string.Empty });
					}
					// The list is serialized into the label's data-sentencevalues attribute,
					// replacing any earlier value under that key.
					this._lblBusinessOperationLabel.Attributes[@"data-sentencevalues"] = slist.SerializeToHtmlAttribute();
				}
            }
        }
        /// <summary>
        /// Method that initializes the controller element: 'BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepGeneralInformation.fdsDossierInformationFieldSet.tblDossierInformationTable.trRow3.tdCell2'
        /// </summary>
        public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow3Cell2Element()
        {
            if (this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2 == null)
            {
                // This cell is assigned before the lookup is built so the lookup can take it as
                // its parent.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3
                };
                // The child collection is created before the lookup initializer runs, and the
                // lookup field is added right after, so it is set by then unless that initializer
                // leaves it null.
                this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBusinessOperationElement();
				this._stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2.ChildElements.Add(this._lkpBusinessOperation);
			}
        }
        #endregion
    }
}
