/*
 * Builds one branch of the view-element tree for the recognized-certificate display form on
 * demand. The branch covers the second and third cells of row 5 in the allowed-actions table, and
 * the data-encryption radio button group that is bound to the model. It also covers the
 * actions-scope field set, down to the first cell of the action-scope table's first row. Each
 * Initialize method returns at once if its own field is already set. Otherwise it creates the
 * element, takes ParentElement from another field's current value, runs its children's
 * initializers and adds their fields to its collection. A parent therefore has to be built before
 * its child is first initialized.
 */
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Certificatekb.Models; 

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated 
{
	/// <summary>
	/// Web Controller for Community.Certificatekb.RecognizedCertificateDisplay 
	/// </summary>
	public abstract partial class RecognizedCertificateDisplayControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>   	
    {

		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsAllowedActionsFieldSet/tblAllowedActionsTable/trRow5/tdCell2
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell2Element() 
		{
            // A set field means this cell and its child were already built, so a repeat call
            // changes nothing and does not add the radio group a second time.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 != null)
				return;
			
   		  	// ParentElement copies whatever the row-5 field holds right now. If the row has not
   		  	// been built yet, this cell keeps a null parent, and the early return stops any later
   		  	// call from correcting it.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 =			
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5_tdCell2" ,
					CssClass = "Field" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 
				};
			
			// The collection has to exist before the Add below. The child initializer runs after
			// this cell's field is assigned, so the radio group picks up this cell as its parent.
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// If the group was built earlier, this returns without doing anything. The existing
			// instance is still added below.
			InitializeDataEncryptionElement();
			
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2.ChildElements.Add(_rdbgDataEncryption);
			
		}
		
		
		/// <summary>
        /// Element generation method for the rdbgDataEncryption
		/// </summary>
        public virtual void InitializeDataEncryptionElement() 
		{
            // Once built, the group, its item creator and the node identifier are not touched
            // again, even if the model's current certificate changes later.
            if(_rdbgDataEncryption != null)
				return;
			
			// HelpText and Title both get this one empty wrapper instance, not two separate
			// wrappers.
			StringValueWrapper helpText = new StringValueWrapper("");
			
   		  	// The constructor gets the false-text sentence code. ValueNode is a lambda, so it does
   		  	// not touch the model here. It reads CurrentRecognizedCertificate each time the
   		  	// element asks for its value.
   		  	this._rdbgDataEncryption =  
				new MVCViewRadioButtonGroup("Community.Certificatekb.RecognizedCertificateDisplay.rdbgDataEncryptionFalseText")
				{
					Controller = this,
					Id = "rdbgDataEncryption" ,
                    Name = "rdbgDataEncryption" , 
					ValueNode = () => Model.CurrentRecognizedCertificate.Value.DataEncryption ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell2 ,
					HelpText = helpText , 
					Title = helpText 
				};			

			// This stores the label field's current value. If the label initializer has not run
			// yet, the group keeps null as its associated label.
			_rdbgDataEncryption.AssociatedLabel = _lblDataEncryptionLabel;
			// The creator receives the DataEncryption node read at this moment, while ValueNode
			// re-reads it through a lambda on each use; if CurrentRecognizedCertificate is
			// replaced later, the two can point at different nodes. When no current certificate
			// exists, the creator receives null.
			_rdbgDataEncryption.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgDataEncryption, Model.CurrentRecognizedCertificate.HasValue ? Model.CurrentRecognizedCertificate.Value.DataEncryption : null, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Certificatekb.RecognizedCertificateDisplay.rdbgDataEncryptionTrueText", "Community.Certificatekb.RecognizedCertificateDisplay.rdbgDataEncryptionFalseText");
			
			// The three checks run in order and short-circuit. The node is only touched once a
			// current certificate exists and its DataEncryption is non-null. A missing, null or
			// disabled node gets no new identifier and keeps whatever NodeId it had. For example,
			// a certificate with DataEncryption.IsEnabled false skips this whole block.
			if(Model.CurrentRecognizedCertificate.HasValue && Model.CurrentRecognizedCertificate.Value.DataEncryption != null && Model.CurrentRecognizedCertificate.Value.DataEncryption.IsEnabled)
			{
				// The identifier wraps the same DataEncryption node that the item creator received
				// above.
				MVCViewElementNodeIdentifier rdbgDataEncryptionId = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.DataEncryption);
				// This matches the group's Id and Name, so the identifier and the rendered element
				// share the key "rdbgDataEncryption".
				rdbgDataEncryptionId.Name = "rdbgDataEncryption";
				rdbgDataEncryptionId.Label = new StringValueWrapper("Encrypt/Decrypt Data:");
				// The sentence code is the shared stem of the TrueText and FalseText codes passed
				// to the item creator, without either suffix.
				rdbgDataEncryptionId.SentenceCode = new StringValueWrapper("Community.Certificatekb.RecognizedCertificateDisplay.rdbgDataEncryption");
				// The identifier is attached to the model node itself, so other code reading the
				// node's NodeId sees this name, label and sentence code.
				Model.CurrentRecognizedCertificate.Value.DataEncryption.NodeId = rdbgDataEncryptionId; 
			}
			
			
		}
		
		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsAllowedActionsFieldSet/tblAllowedActionsTable/trRow5/tdCell3
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetAllowedActionsTableRow5Cell3Element() 
		{
            // Row 5's third cell uses the "Validation" class and gets no child collection or
            // children here, unlike the second cell.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 != null)
				return;
			
   		  	// The parent is the same row-5 field used by the second cell, so both cells need that
   		  	// row to be built first.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5TdCell3 =			
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsAllowedActionsFieldSet_tblAllowedActionsTable_trRow5_tdCell3" ,
					CssClass = "Validation" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSetTblAllowedActionsTableTrRow5 
				};
			
		}
		
		
		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsActionsScopeFieldSet
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetElement() 
		{
            // The actions-scope field set hangs off row 2's first cell of the general-information
            // table, beside the allowed-actions field set, not inside row 5.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet != null)
				return;
			
   		  	// Besides its parent, the field set gets a sentence code here and a literal Legend
   		  	// below. The rendered legend can come from either one.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet =			
				new MVCViewFieldSet(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1 ,
					SentenceCode = "Community.Certificatekb.RecognizedCertificateDisplay.swActionsScope" 
				};
			
			// This fixed English legend is set in addition to the SentenceCode given above.
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.Legend = new StringValueWrapper ( "Actions Scope");
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// This builds the table before the Add below. The table's ParentElement is read from
			// this field set, which has already been assigned.
			InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableElement();
			
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable);
			
		}
		
		
		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsActionsScopeFieldSet/tblActionsScopeTable
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableElement() 
		{
            // A repeat call returns here, so the table keeps its first row collection and is not
            // given a second row 0.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable != null)
				return;
			
   		  	// The "Form" class matches the inner action-scope table built further down.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable =			
				new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable" ,
					CssClass = "Form" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet 
				};
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// This table holds only row 0. All of the action-scope content sits in that row's
			// single cell.
			InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Element();
			
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0);
		}
		
		
		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsActionsScopeFieldSet/tblActionsScopeTable/trRow0
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Element() 
		{
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 != null)
				return;
			
   		  	// Rows get no CssClass, unlike the cells and tables around them.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 =			
				new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable_trRow0" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTable 
				};
			
			// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection, not
			// in ChildElements as the tables, field sets and div do.
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0.Cells = 
				new MVCViewTableCellCollection();
			
			InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Cell1Element();
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1);
		}
		
		
		/// <summary>
        /// Element generation method for the frmMainForm/tblMainTable/trRow2/tdCell1/tblContentTableStepGeneralInformation/trRow2/tdCell1/fdsActionsScopeFieldSet/tblActionsScopeTable/trRow0/tdCell1
		/// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetActionsScopeTableRow0Cell1Element() 
		{
            // A repeat call returns before the ColumnSpan below is reapplied.
            if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 != null)
				return;
			
   		  	// A span of 3 lets this single cell fill the width that three columns take in the
   		  	// other rows of the form.
   		  	_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 =			
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsActionsScopeFieldSet_tblActionsScopeTable_trRow0_tdCell1" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0 ,
					ColumnSpan = new IntValueWrapper(3)
				};
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// The div is built after this cell is assigned, so the div's ParentElement points at
			// this cell.
			InitializeActionScopeDivElement();
			
			
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ChildElements.Add(_divActionScopeDiv);
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
		}
		
		
		/// <summary>
        /// Element generation method for the divActionScopeDiv
		/// </summary>
        public virtual void InitializeActionScopeDivElement() 
		{
            if(_divActionScopeDiv != null)
				return;
			
   		  	// The div has no CssClass. It is the only non-table container between the field set
   		  	// and the inner action-scope table.
   		  	this._divActionScopeDiv =  
				new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divActionScopeDiv" ,
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSetTblActionsScopeTableTrRow0TdCell1 
				};
			
			_divActionScopeDiv.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// This builds the inner table and its three rows before the table is added to the div.
			InitializeActionScopeDivActionScopeTableElement();
			
			
			_divActionScopeDiv.ChildElements.Add(_divActionScopeDivTblActionScopeTable);
			
		}
		
		
		/// <summary>
        /// Element generation method for the divActionScopeDiv/tblActionScopeTable
		/// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableElement() 
		{
            if(_divActionScopeDivTblActionScopeTable != null)
				return;
			
   		  	// The inner table takes the div as its parent. InitializeActionScopeDivElement assigns
   		  	// the div field before it calls this method, so the reference is set.
   		  	_divActionScopeDivTblActionScopeTable =			
				new MVCViewTable(null)
				{
					Controller = this,
					Id = "divActionScopeDiv_tblActionScopeTable" ,
					CssClass = "Form" ,
					ParentElement = _divActionScopeDiv 
				};
			
			_divActionScopeDivTblActionScopeTable.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// The rows are built and added one after another. Their order in ChildElements (rows
			// 1, 2, 3) follows the order of these Add calls.
			InitializeActionScopeDivActionScopeTableRow1Element();
			
			
			_divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow1);
			
			// Row 2 is built only after row 1 has been added. Each initializer returns early if
			// its row already exists.
			InitializeActionScopeDivActionScopeTableRow2Element();
			
			
			_divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow2);
			
			// Row 3 is the last child. Adding another row means adding an initializer call and an
			// Add after this one.
			InitializeActionScopeDivActionScopeTableRow3Element();
			
			
			_divActionScopeDivTblActionScopeTable.ChildElements.Add(_divActionScopeDivTblActionScopeTableTrRow3);
		}
		
		
		/// <summary>
        /// Element generation method for the divActionScopeDiv/tblActionScopeTable/trRow1
		/// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow1Element() 
		{
            if(_divActionScopeDivTblActionScopeTableTrRow1 != null)
				return;
			
   		  	// The parent is the inner action-scope table. The table's field is assigned before
   		  	// this initializer is called, so the reference is not null.
   		  	_divActionScopeDivTblActionScopeTableTrRow1 =			
				new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "divActionScopeDiv_tblActionScopeTable_trRow1" ,
					ParentElement = _divActionScopeDivTblActionScopeTable 
				};
			
			// The Cells collection is created before the cell initializer, so the Add below has a
			// target.
			_divActionScopeDivTblActionScopeTableTrRow1.Cells = 
				new MVCViewTableCellCollection();
			
			// Row 1 has one cell, and that cell has no ColumnSpan, unlike the outer cell that
			// spans 3.
			InitializeActionScopeDivActionScopeTableRow1Cell1Element();
			
			_divActionScopeDivTblActionScopeTableTrRow1.Cells.Add(_divActionScopeDivTblActionScopeTableTrRow1TdCell1);
		}
		
		
		/// <summary>
        /// Element generation method for the divActionScopeDiv/tblActionScopeTable/trRow1/tdCell1
		/// </summary>
        public virtual void InitializeActionScopeDivActionScopeTableRow1Cell1Element() 
		{
            if(_divActionScopeDivTblActionScopeTableTrRow1TdCell1 != null)
				return;
			
   		  	// No CssClass is set on this cell, unlike the "Field" and "Validation" cells in row 5
   		  	// of the allowed-actions table.
   		  	_divActionScopeDivTblActionScopeTableTrRow1TdCell1 =			
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "divActionScopeDiv_tblActionScopeTable_trRow1_tdCell1" ,
					ParentElement = _divActionScopeDivTblActionScopeTableTrRow1 
				};
			
			// The cell's collection is created before the label initializer runs, so the Add below
			// has a collection to add to.
			_divActionScopeDivTblActionScopeTableTrRow1TdCell1.ChildElements = 
				new MVCViewElementCollection<MVCViewElement>();
			
			// This builds the select-the-scope-options label. The cell's only child is the label
			// field after this call.
			InitializeSelectTheScopeOptionsTheOptionGenElement();
			
			
			// If the label initializer had already run before this cell existed, this adds that
			// earlier instance, whose ParentElement may not be this cell.
			_divActionScopeDivTblActionScopeTableTrRow1TdCell1.ChildElements.Add(_lblSelectTheScopeOptionsTheOptionGen);
		}
		
	}
}
