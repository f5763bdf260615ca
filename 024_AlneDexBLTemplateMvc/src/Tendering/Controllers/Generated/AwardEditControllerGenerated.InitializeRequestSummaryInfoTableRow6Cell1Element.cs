/*
 * Builds part of the award edit screen's view-element tree: the three cells of row 6 of the
 * request summary table, the contract dossier summary field set with its table, the award state
 * row and that row's first cell. Each initializer creates its element only while the backing field
 * is still null, sets the parent link to a field the caller has already filled, calls the
 * initializers for its children and adds the results, then registers the element under a string
 * key. Parents must therefore run before their children. Calling an initializer again has no
 * effect.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcBase.Controls;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Code Generated controller AwardEditControllerGenerated.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		/// <summary>
		/// Builds the label cell of row 6 of the request summary table and puts the "Other
		/// References/IDs" label in it; the row itself comes from
		/// _tblRequestSummaryInfoTableTrRow6, which should already be set, since it becomes the
		/// parent.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoTableRow6Cell1Element ( )
		{
			// The null check makes the method idempotent, so a parent or a later caller can invoke
			// it again without building a second cell or registering it twice.
			if ( _tblRequestSummaryInfoTableTrRow6TdCell1 == null )
			{
				_tblRequestSummaryInfoTableTrRow6TdCell1    = new MVCViewTableCell ( null )
				{
					Controller  = this, 
					Id  = "tblRequestSummaryInfoTable_trRow6_tdCell1", 
					CssClass  = "Label", 
					ParentElement  = _tblRequestSummaryInfoTableTrRow6
				};
				// The child collection must exist before the Add below, because the object
				// initializer does not create one.
				_tblRequestSummaryInfoTableTrRow6TdCell1.ChildElements  = new MVCViewElementCollection<MVCViewElement> ( );


				// The child initializer runs before the Add so that _lblOtherReferencesIDsGen is
				// no longer null when it is added; the label's ParentElement reads the cell field
				// assigned just above.
				InitializeOtherReferencesIDsGenElement ( );
				_tblRequestSummaryInfoTableTrRow6TdCell1.ChildElements.Add ( _lblOtherReferencesIDsGen );

				// Registration happens last, after the cell's subtree is complete, under a key
				// that drops the "tbl", "tr" and "td" prefixes of the element Id.
				this.AddViewElementInstance ( "RequestSummaryInfoTableRow6Cell1",_tblRequestSummaryInfoTableTrRow6TdCell1 );
			}
		}

		/// <summary>
		/// Creates the read-only caption for row 6; one wrapper instance serves as help text, title
		/// and display text.
		/// </summary>
		public virtual void InitializeOtherReferencesIDsGenElement ( )
		{
			if ( _lblOtherReferencesIDsGen == null )
			{
				var helpTextAndTitleInstance    = new StringValueWrapper ( "Other References/IDs" );

				_lblOtherReferencesIDsGen   = new MVCViewLabel ( "BusinessLine.Tendering.AwardEdit.lblOtherReferencesIDsGen" )
				{
					Controller = this, 
					Id  = "lblOtherReferencesIDsGen", 
					ParentElement  = _tblRequestSummaryInfoTableTrRow6TdCell1 ,
					HelpText  = helpTextAndTitleInstance,        
					Title  = helpTextAndTitleInstance ,       
					Text  = helpTextAndTitleInstance
				};

				// When the label text is a format wrapper, its values are exposed to the client as
				// an attribute; for a plain StringValueWrapper this block is skipped.
				if ( _lblOtherReferencesIDsGen.Text is StringFormatValueWrapper )
				{
					var  sentence    = new List<object> ( );
					var swvw         = _lblOtherReferencesIDsGen.Text as StringFormatValueWrapper;
					foreach ( var item in swvw.Values )
					{
						// Each format value becomes an anonymous object with an empty Key, and a
						// value without HasValue becomes an empty string; for example, two values,
						// one present as "X" and one absent, give [{Key:"", Value:"X"}, {Key:"",
						// Value:""}].
						sentence.Add ( new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty } );
					}
					// The list is serialized into the data-sentencevalues HTML attribute through
					// the library's JSON helper.
					_lblOtherReferencesIDsGen.Attributes [ "data-sentencevalues" ]    = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
				}

				this.AddViewElementInstance ( "OtherReferencesIDsGen",_lblOtherReferencesIDsGen );
			}
		}

		/// <summary>
		/// Builds the "Field" cell of row 6, which holds the External References text area,
		/// following the same create, attach children and register pattern as the label cell.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoTableRow6Cell2Element ( )
		{
			if ( _tblRequestSummaryInfoTableTrRow6TdCell2 == null )
			{
				_tblRequestSummaryInfoTableTrRow6TdCell2    = new MVCViewTableCell ( null )
				{
					Controller  = this, 
					Id  = "tblRequestSummaryInfoTable_trRow6_tdCell2", 
					CssClass  = "Field", 
					ParentElement  = _tblRequestSummaryInfoTableTrRow6
				};
				_tblRequestSummaryInfoTableTrRow6TdCell2.ChildElements  = new MVCViewElementCollection<MVCViewElement> ( );


				InitializeExternalReferencesGenElement ( );
				_tblRequestSummaryInfoTableTrRow6TdCell2.ChildElements.Add ( _txaExternalReferencesGen );

				this.AddViewElementInstance ( "RequestSummaryInfoTableRow6Cell2",_tblRequestSummaryInfoTableTrRow6TdCell2 );
			}
		}

		/// <summary>
		/// Creates a disabled three-row text area bound to
		/// Model.CurrentRequest.Value.ExternalReferences, both through the ValueNode delegate and
		/// through the Value assigned when the element is built.
		/// </summary>
		public virtual void InitializeExternalReferencesGenElement ( )
		{
			if ( _txaExternalReferencesGen == null )
			{
				var helpTextAndTitleInstance    = new StringValueWrapper ( "" );

				_txaExternalReferencesGen   = new MVCViewTextArea ( "BusinessLine.Tendering.AwardEdit.txaExternalReferencesGen" )
				{
					Controller = this, 
					Id  = "txaExternalReferencesGen", 
					ValueNode = ( ) => Model.CurrentRequest.Value.ExternalReferences, 
					Name  = "txaExternalReferencesGen",
					IsEnabled  = false, 
					ParentElement  = _tblRequestSummaryInfoTableTrRow6TdCell2 ,
					HelpText  = helpTextAndTitleInstance,        
					Title  = helpTextAndTitleInstance,
					Value  = Model.CurrentRequest.Value.ExternalReferences,
					Rows  = new ShortValueWrapper((short)3)
				};

				// A node identifier named after the text area is attached to the model node only
				// when a current request exists, its ExternalReferences node is non-null and that
				// node reports IsEnabled; otherwise NodeId is left untouched.
				if  ( Model.CurrentRequest.HasValue && (Model.CurrentRequest.Value.ExternalReferences != null) && Model.CurrentRequest.Value.ExternalReferences.IsEnabled )
				{
					var viewElementNodeIdentifierInstance    = new MVCViewElementNodeIdentifier ( Model.CurrentRequest.Value.ExternalReferences );
					viewElementNodeIdentifierInstance.Name   = "txaExternalReferencesGen";
					Model.CurrentRequest.Value.ExternalReferences.NodeId = viewElementNodeIdentifierInstance;
				}

				this.AddViewElementInstance ( "ExternalReferencesGen",_txaExternalReferencesGen );
			}
		}

		/// <summary>
		/// The "Validation" cell of row 6 gets no child collection and no children; it is only
		/// created and registered.
		/// </summary>
		public virtual void InitializeRequestSummaryInfoTableRow6Cell3Element ( )
		{
			if ( _tblRequestSummaryInfoTableTrRow6TdCell3 == null )
			{
				_tblRequestSummaryInfoTableTrRow6TdCell3    = new MVCViewTableCell ( null )
				{
					Controller  = this, 
					Id  = "tblRequestSummaryInfoTable_trRow6_tdCell3", 
					CssClass  = "Validation", 
					ParentElement  = _tblRequestSummaryInfoTableTrRow6
				};

				this.AddViewElementInstance ( "RequestSummaryInfoTableRow6Cell3",_tblRequestSummaryInfoTableTrRow6TdCell3 );
			}
		}

		/// <summary>
		/// Creates the "Contract Dossier Summary" field set under _sumGeneralData; the same wrapper
		/// serves as help text, title and legend, and help text is also addressed by its own
		/// sentence code.
		/// </summary>
		public virtual void InitializeContractDossierSummaryP2GenElement ( )
		{
			if ( _fdsContractDossierSummaryP2Gen == null )
			{
				var helpTextAndTitleInstance    = new StringValueWrapper ( "Contract Dossier Summary" );

				_fdsContractDossierSummaryP2Gen   = new MVCViewFieldSet ( "BusinessLine.Tendering.AwardEdit.fdsContractDossierSummaryP2Gen" )
				{
					Controller = this, 
					Id  = "fdsContractDossierSummaryP2Gen", 
					ParentElement  = _sumGeneralData ,
					HelpText  = helpTextAndTitleInstance,        
					Title  = helpTextAndTitleInstance, 
					 
					Legend  = helpTextAndTitleInstance,
					
					SentenceCode  = "BusinessLine.Tendering.AwardEdit.fdsContractDossierSummaryP2Gen.ScreenElementHelpText"
				};
				_fdsContractDossierSummaryP2Gen.ChildElements  = new MVCViewElementCollection<MVCViewElement> ( );


				// The table's ParentElement points back to _fdsContractDossierSummaryP2Gen, so the
				// field set must be assigned before this call.
				InitializeContractDossierSummaryTableElement ( );
				_fdsContractDossierSummaryP2Gen.ChildElements.Add ( _tblContractDossierSummaryTable );

				this.AddViewElementInstance ( "ContractDossierSummaryP2Gen",_fdsContractDossierSummaryP2Gen );
			}
		}

		/// <summary>
		/// Builds the dossier summary table with CssClass "Form" and fills it with six rows.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableElement ( )
		{
			if ( _tblContractDossierSummaryTable == null )
			{
				_tblContractDossierSummaryTable    = new MVCViewTable ( null )
				{
					Controller  = this, 
					Id  = "tblContractDossierSummaryTable", 
					CssClass  = "Form", 
					ParentElement  = _fdsContractDossierSummaryP2Gen
				};
				_tblContractDossierSummaryTable.ChildElements  = new MVCViewElementCollection<MVCViewElement> ( );


				// The rows are added in the order they are initialized (award state, dossier
				// reference, dossier title, public operation, legal framework, procurement
				// profile), and this order is the order of the collection.
				InitializeContractDossierSummaryTableAwardStateRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrAwardStateRow );
				InitializeContractDossierSummaryTableDossierReferenceRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrDossierReferenceRow );
				InitializeContractDossierSummaryTableDossierTitleRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrDossierTitleRow );
				InitializeContractDossierSummaryTablePublicOperationRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrPublicOperationRow );
				InitializeContractDossierSummaryTableLegalFrameworkRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrLegalFrameworkRow );
				InitializeContractDossierSummaryTableProcurementProfileRowElement ( );
				_tblContractDossierSummaryTable.ChildElements.Add ( _tblContractDossierSummaryTableTrProcurementProfileRow );

				this.AddViewElementInstance ( "ContractDossierSummaryTable",_tblContractDossierSummaryTable );
			}
		}

		/// <summary>
		/// Builds the award state row; the row's cells go into a Cells collection rather than
		/// ChildElements.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableAwardStateRowElement ( )
		{
			if ( _tblContractDossierSummaryTableTrAwardStateRow == null )
			{
				// Visibility is given as a delegate over
				// Model.CurrentRequest.Value.StateLabel.IsVisible rather than a fixed value, so it
				// follows that label's visibility.
				_tblContractDossierSummaryTableTrAwardStateRow    = new MVCViewTableRow ( null )
				{
					Controller  = this, 
					Id  = "tblContractDossierSummaryTable_trAwardStateRow", 
					IsVisible = new DelegateValueWrapper<bool?> ( ( ) => Model.CurrentRequest.Value.StateLabel.IsVisible ),
					ParentElement  = _tblContractDossierSummaryTable
				};
				// Three cells are added in label, field and validation order, as in the other rows
				// of this screen.
				_tblContractDossierSummaryTableTrAwardStateRow.Cells  = new MVCViewTableCellCollection ( );


				InitializeContractDossierSummaryTableAwardStateRowCell1Element ( );
				_tblContractDossierSummaryTableTrAwardStateRow.Cells.Add ( _tblContractDossierSummaryTableTrAwardStateRowTdCell1 );
				InitializeContractDossierSummaryTableAwardStateRowCell2Element ( );
				_tblContractDossierSummaryTableTrAwardStateRow.Cells.Add ( _tblContractDossierSummaryTableTrAwardStateRowTdCell2 );
				InitializeContractDossierSummaryTableAwardStateRowCell3Element ( );
				_tblContractDossierSummaryTableTrAwardStateRow.Cells.Add ( _tblContractDossierSummaryTableTrAwardStateRowTdCell3 );

				this.AddViewElementInstance ( "ContractDossierSummaryTableAwardStateRow",_tblContractDossierSummaryTableTrAwardStateRow );
			}
		}

		/// <summary>
		/// Builds the label cell of the award state row and puts the request phase label in it.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableAwardStateRowCell1Element ( )
		{
			if ( _tblContractDossierSummaryTableTrAwardStateRowTdCell1 == null )
			{
				_tblContractDossierSummaryTableTrAwardStateRowTdCell1    = new MVCViewTableCell ( null )
				{
					Controller  = this, 
					Id  = "tblContractDossierSummaryTable_trAwardStateRow_tdCell1", 
					CssClass  = "Label", 
					ParentElement  = _tblContractDossierSummaryTableTrAwardStateRow
				};
				_tblContractDossierSummaryTableTrAwardStateRowTdCell1.ChildElements  = new MVCViewElementCollection<MVCViewElement> ( );


				// The label's initializer runs first so that _lblRequestPhaseGen is set when it is
				// added.
				InitializeRequestPhaseGenElement ( );
				_tblContractDossierSummaryTableTrAwardStateRowTdCell1.ChildElements.Add ( _lblRequestPhaseGen );

				this.AddViewElementInstance ( "ContractDossierSummaryTableAwardStateRowCell1",_tblContractDossierSummaryTableTrAwardStateRowTdCell1 );
			}
		}

	}
}
