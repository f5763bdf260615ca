namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Metadata;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
		{
		#region Initialize Elements
		
		/// <summary>
		/// Builds the action and document information table and all of its rows in display order;
		/// each row initializer is called before its field is read, because the Add that follows
		/// passes that field.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationElement()
			{
			// The table is built only when its field is null, so a second call does nothing and
			// keeps the rows already added; to rebuild it, the field has to be set back to null
			// first.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation == null)
				{
				//added childelement reference to the current element
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation = new MVCViewTable((string)null);
				// Each element keeps a reference to this controller, set right after it is created
				// and before any child is built.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.Controller = this;
						
				// This Id is the prefix for the Ids of the rows and cells below, which add "_tr…"
				// and "_td…" parts to it; changing it here without changing them breaks that
				// naming pattern.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation";
				// The table gets the "Form" class and its label cell gets "Label".
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.CssClass = "Form";
				// The parent is the field set field as it stands when this runs; no initializer
				// for it is called here, so it may still be null if the field set has not been
				// built yet.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ParentElement = _fdsFieldSetActionAndDocumentInforP2Gen;
						
					{		
					// A new collection is assigned only inside the null check, so rows are never
					// added twice to the same table on repeated calls.
					_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow2Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationToCompanyNameRowElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow5Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow6MElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow7Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow8Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow9BElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10Element();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow10NBElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PDElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11CDElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PCElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ADElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11IDElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RDElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11RElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ALElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11MAElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11PLElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ACElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11JLElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL);
					//Start initializing subViewElements
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11BLElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL);
					// Row11N is added last, after Row11BL; the order of these Add calls is the
					// order of ChildElements, and the rows after Row4 are not numbered in sequence
					// (EnvelopeLabel, ToCompanyName and ReceivedByCompanyName come before Row5),
					// so the order is set here, not by the names.
					InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11NElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation.ChildElements.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N);

					//end of InitializingView
					}
				}
			}
			

		/// <summary>
		/// Builds the first row and its two cells, which are added as Cell1 and then Cell2.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1Element()
			{
			// Same lazy pattern as the table: once the row field is set, later calls leave it and
			// its cells as they are.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1 == null)
				{
				//added childelement reference to the current element
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1 = new MVCViewTableRow((string)null);
				// Each row keeps a reference to this controller, set before its cells are built.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Controller = this;
						
				// The row Id is the table Id followed by
				// "_trTableActionAndDocumentInformationRow1".
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1";
				// The parent is the table field, so the row is linked to it before the table adds
				// the row to its ChildElements.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
							
					#region Initializing Table Cells
			
					{
					// Cells go in their own Cells collection rather than in ChildElements; the
					// cells are added to it in order, Cell1 then Cell2.
					_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells = new MVCViewTableCellCollection();
					//Start Initializing Cell Collection
						InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1Element();
							// Adding the newly created cell element to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1);
							//Start Initializing Cell Collection
						InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell2Element();
							// Adding the newly created cell element to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2);
					//end of FrameworkCellCollection
					}
				
					#endregion
				}
			}		

		/// <summary>
		/// Builds the label cell of the first row, which holds the receipt reference label as its
		/// only child.
		/// </summary>
		public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow1TableActionAndDocumentInformationRow1Cell1Element()
			{
			// Built only while the field is null, so the receipt reference label is added to this
			// cell once.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1 == null)
				{
				//added childelement reference to the current element
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1 = new MVCViewTableCell((string)null);
				// The cell keeps a reference to this controller, set before its child label is
				// built.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.Controller = this;
						
				// The cell Id is the row Id followed by
				// "_tdTableActionAndDocumentInformationRow1Cell1".
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow1_tdTableActionAndDocumentInformationRow1Cell1";
				// The "Label" class marks this as the label cell of the row.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.CssClass = "Label";				
				// The parent is the row field, which the row initializer sets before it calls this
				// method.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1;
								
					{		
					// The receipt reference label _lblReceiptRefGen is read right after
					// InitializeReceiptRefGenElement; if that method leaves the field null, a null
					// entry goes into this collection.
					_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					//Start initializing subViewElements
					InitializeReceiptRefGenElement();
							//added childelement reference to the parent element
						_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1.ChildElements.Add(_lblReceiptRefGen);

					//end of InitializingView
					}
				}
			}		
		#endregion
		}
}
