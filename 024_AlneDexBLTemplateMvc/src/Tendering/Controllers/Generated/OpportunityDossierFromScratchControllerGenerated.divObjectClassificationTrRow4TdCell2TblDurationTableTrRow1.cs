/*
 * Builds, once each, the view elements for the first row of the duration table on a dossier form:
 * a numeric box bound to the dossier's Duration, a field cell holding a select bound to
 * DurationType, a validation cell in row 4 of the classification table, and an include that embeds
 * a categorization editor under the general information step. Each Initialize method creates its
 * element only when its field is still null, so later calls return without changes. Each child
 * copies its parent from a field at the moment it is built, so the parent must be initialized
 * first or the child's ParentElement stays null. For enabled value nodes, the code stores a node
 * identifier named after the element, which ties the model node to its control.
 */
using System;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Utils;
using System.ServiceModel;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Microsoft.Win32;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.SessionState;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Categories.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Controllers;
	
	public abstract partial class OpportunityDossierFromScratchControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
	{

	

		
		protected MVCViewTableRow _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1;
		protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1;
		protected MvcViewNumericBox _nbxDurationGen;
		protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2;
		protected MVCViewSelect _selDurationTypeP2Gen;
		protected MVCViewTableCell _divDiv1TblObjectClassificationTrRow4TdCell3;
		protected MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel> _stpStepGeneralInformationIncDossierCategorization;

		

		/// <summary>
		/// The element is built only on the first call, and later calls keep that first instance.
		/// Value, MinValue and MaxValue are copied from the model once, here. ValueNode is a
		/// lambda, so it reads Model again each time it is evaluated.
		/// </summary>
		public virtual void InitializeDurationGenElement()
        {
            if (_nbxDurationGen  == null)
            {
				// One empty wrapper is shared as both HelpText and Title, so the box has no help
				// text or title of its own.
				StringValueWrapper sDefaultWrapper = new StringValueWrapper("");
							
				this._nbxDurationGen = new MvcViewNumericBox("BusinessLine.Tendering.OpportunityDossierFromScratch.nbxDurationGen");
				_nbxDurationGen.Controller = this;
                _nbxDurationGen.Id = "nbxDurationGen";
				_nbxDurationGen.Name = "nbxDurationGen";					  
								_nbxDurationGen.ValueNode = () => Model.OpportunityDossier.Value.Duration;
				// This reads the cell field as it is now, so the cell that contains the box should
				// already exist when this method runs.
				_nbxDurationGen.ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1;
				_nbxDurationGen.HelpText = sDefaultWrapper;
				_nbxDurationGen.Title = sDefaultWrapper;
								_nbxDurationGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Default;

                // This is a snapshot of Duration taken at creation. Later changes to the model
                // reach the box only through ValueNode.
                _nbxDurationGen.Value = Model.OpportunityDossier.Value.Duration;





                // The minimum is copied only when Duration exists and its MinValue holds a value.
                // Otherwise the box's MinValue is left unassigned here.
                if ((Model.OpportunityDossier.Value.Duration != null) && (Model.OpportunityDossier.Value.Duration.MinValue != null) && Model.OpportunityDossier.Value.Duration.MinValue.HasValue)
                {
                    _nbxDurationGen.MinValue = Model.OpportunityDossier.Value.Duration.MinValue;
                }



                // The maximum follows the same rule as the minimum: it is set only when Duration
                // exists and its MaxValue holds a value.
                if ((Model.OpportunityDossier.Value.Duration != null) && (Model.OpportunityDossier.Value.Duration.MaxValue != null) && Model.OpportunityDossier.Value.Duration.MaxValue.HasValue)
                {
                    _nbxDurationGen.MaxValue = Model.OpportunityDossier.Value.Duration.MaxValue;
                }



                // Only an enabled Duration node gets a NodeId named "nbxDurationGen". A disabled
                // or missing node keeps whatever NodeId it already had.
                if (this.Model.OpportunityDossier.HasValue && (this.Model.OpportunityDossier.Value.Duration != null) && this.Model.OpportunityDossier.Value.Duration.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementIdNbxDuration = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.Duration);

                    elementIdNbxDuration.Name = "nbxDurationGen";

                    this.Model.OpportunityDossier.Value.Duration.NodeId = elementIdNbxDuration;
                }

			}
        }


		/// <summary>
		/// Creates the field cell under duration row 1 and gives it a fresh child collection. It
		/// then builds the select and adds it, so the select is the only child this method puts in
		/// the cell.
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Cell2Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2  == null)
            {	
				this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2 = new MVCViewTableCell() {
								Controller = this,
                                Id = "divDiv1_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1_tdCell2",
																CssClass = "Field",
								
								ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1
								};

				this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The select takes this cell as its parent, which works because the cell field was
				// assigned above. Building the select before the Add also keeps a null from being
				// added to the collection.
				InitializeDurationTypeP2GenElement();
				this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2.ChildElements.Add(this._selDurationTypeP2Gen);

				


			}
        }


		/// <summary>
		/// Creates the duration type select once. Its options come from Model.DurationTypes, and
		/// its selection comes from the dossier's current DurationType.
		/// </summary>
		public virtual void InitializeDurationTypeP2GenElement()
        {
            if (_selDurationTypeP2Gen  == null)
            {
				StringValueWrapper sDefaultWrapper = new StringValueWrapper("");
							
				this._selDurationTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierFromScratch.selDurationTypeP2Gen");
				_selDurationTypeP2Gen.Controller = this;
                _selDurationTypeP2Gen.Id = "selDurationTypeP2Gen";
				_selDurationTypeP2Gen.Name = "selDurationTypeP2Gen";					  
								_selDurationTypeP2Gen.ValueNode = () => Model.OpportunityDossier.Value.DurationType;
				_selDurationTypeP2Gen.ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2;
				_selDurationTypeP2Gen.HelpText = sDefaultWrapper;
				_selDurationTypeP2Gen.Title = sDefaultWrapper;
				// The dropdown script is turned off and the orientation is set to a plain
				// drop-down list.
				_selDurationTypeP2Gen.LoadMSDropdownScript = false;
				_selDurationTypeP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown;
							// Each entry in Model.DurationTypes becomes one option. Its resource
							// code is the list prefix plus the enum name, its text is the enum
							// name, and its value is the underlying integer. For example, an entry
							// whose value converts to 3 gets Value "3". An option is Selected only
							// when the dossier's DurationType has a value equal to that entry, so
							// with no DurationType none are selected.
							_selDurationTypeP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator <DurationTypeLovValueNode, System.Nullable<DurationTypeLovDataContract>>(Model.DurationTypes, itemDurationType => new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value.ToString()) {Text = new StringValueWrapper(itemDurationType.Value.ToString()), Value = new StringValueWrapper(((int)itemDurationType.Value).ToString()), Selected = (Model.OpportunityDossier.Value.DurationType.HasValue && Model.OpportunityDossier.Value.DurationType .Value.Equals(itemDurationType.Value))});

                
				// Registers the same prefix that the option resource codes above are built from
				// with this controller's included screen codes.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");


                // Works like the Duration case: only an enabled DurationType node is tagged, with
                // the name "selDurationTypeP2Gen".
                if (this.Model.OpportunityDossier.HasValue && (this.Model.OpportunityDossier.Value.DurationType != null) && this.Model.OpportunityDossier.Value.DurationType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementIdSelDurationType = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.DurationType);

                    elementIdSelDurationType.Name = "selDurationTypeP2Gen";

                    this.Model.OpportunityDossier.Value.DurationType.NodeId = elementIdSelDurationType;
                }

			}
        }


		/// <summary>
		/// Creates the validation cell directly under row 4 of the classification table. No
		/// children are added here, and the parent comes from the row field as it is at this call.
		/// </summary>
		public virtual void InitializeDiv1ObjectClassificationRow4Cell3Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell3  == null)
            {	
				this._divDiv1TblObjectClassificationTrRow4TdCell3 = new MVCViewTableCell() {
								Controller = this,
                                Id = "divDiv1_tblObjectClassification_trRow4_tdCell3",
																CssClass = "Validation",
								
								ParentElement = this._divDiv1TblObjectClassificationTrRow4
								};

				

				


			}
        }


		/// <summary>
		/// Creates the include that renders the categorization editor inside the general
		/// information step, placing it at the element id "RenderElement".
		/// </summary>
		public virtual void InitializeStepGeneralInformationDossierCategorizationElement()
        {
            if (_stpStepGeneralInformationIncDossierCategorization  == null)
            {	
				this._stpStepGeneralInformationIncDossierCategorization = new MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel> () {
								Controller = this,
                                Id = "stpStepGeneralInformation_incDossierCategorization",
								Name = "stpStepGeneralInformation_incDossierCategorization",
								
								ParentElement = this._stpStepGeneralInformation,
								RenderElementId = "RenderElement"
								};
				// The model creator receives this.Model as it is at this call, so Model should
				// already be loaded before the include is initialized.
				_stpStepGeneralInformationIncDossierCategorization.ModelCreator = new OpportunityDossierFromScratchDossierCategorizationModelCreator(this.Model);

				


			}
        }


	}
}
