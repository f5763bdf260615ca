/*
 * Builds, on first use, the view-element tree for the receipt display's attachments section. The
 * tree is a field set holding a form table with one row and one two-column cell, and that cell
 * holds a grid bound to the model's InstructionDocuments collection. Each initializer creates its
 * element only when its field is null, sets the parent, then calls the initializer of its single
 * child and adds that child, so calling InitializeIDFSP2GenElement builds the whole chain down to
 * the grid. The grid's row creator builds one row per attachment node, with name, description and
 * signature columns whose elements come from per-row initializers.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        public virtual void InitializeIDFSP2GenElement()
        {
            // The null guard makes repeat calls reuse the existing tree; every initializer below
            // follows the same pattern.
            if ( _fdsIDFSP2Gen == null )
            {
                // A single wrapper is shared by help text, title and legend, so all three show
                // "Attachments List".
                var titleAndHelpText = new StringValueWrapper("Attachments List");
                var current = this;
                current._fdsIDFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsIDFSP2Gen")
                {
                    Controller = this,
                    Id = "fdsIDFSP2Gen",
                    ParentElement =  _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID,
                    HelpText =titleAndHelpText ,
                    Title = titleAndHelpText,
                    Legend = titleAndHelpText,
                    SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsIDFSP2Gen.ScreenElementHelpText"
                };
                // The collection must exist before the child is added two lines below.
                _fdsIDFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child reads _fdsIDFSP2Gen as its ParentElement, so this call must come after
				// the assignment above; calling the child initializer first would leave its parent
				// null, and the guard would then skip it here.
				this.InitializeIDFSP2GenIDFSTElement();
                _fdsIDFSP2Gen.ChildElements.Add(_fdsIDFSP2GenTblIDFST);
			}
		}
        public virtual void InitializeIDFSP2GenIDFSTElement()
        {
            if ( _fdsIDFSP2GenTblIDFST == null )
            {
                var current = this;
                current._fdsIDFSP2GenTblIDFST = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsIDFSP2Gen_tblIDFST",
                    CssClass = "Form",
                    ParentElement =  _fdsIDFSP2Gen
                };
                // The table's child collection is created before the row initializer runs, because
                // the row is added to it right after.
                _fdsIDFSP2GenTblIDFST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIDFSP2GenIDFSTIDFSTR1Element();
                _fdsIDFSP2GenTblIDFST.ChildElements.Add(_fdsIDFSP2GenTblIDFSTTrIDFSTR1);
			}
		}
        public virtual void InitializeIDFSP2GenIDFSTIDFSTR1Element()
        {
            if ( _fdsIDFSP2GenTblIDFSTTrIDFSTR1 == null )
            {
                var current = this;
                current._fdsIDFSP2GenTblIDFSTTrIDFSTR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsIDFSP2Gen_tblIDFST_trIDFSTR1",
                    ParentElement =  _fdsIDFSP2GenTblIDFST
                };
                // Rows keep their children in Cells rather than ChildElements.
                _fdsIDFSP2GenTblIDFSTTrIDFSTR1.Cells = new MVCViewTableCellCollection();
				this.InitializeIDFSP2GenIDFSTIDFSTR1IDFSTC1Element();
                _fdsIDFSP2GenTblIDFSTTrIDFSTR1.Cells.Add(_fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1);
			}
		}
        public virtual void InitializeIDFSP2GenIDFSTIDFSTR1IDFSTC1Element()
        {
            if ( _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1 == null )
            {
                var current = this;
                // The cell spans two columns and is the grid's parent.
                current._fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsIDFSP2Gen_tblIDFST_trIDFSTR1_tdIDFSTC1",
                    CssClass = "Field",
                    ParentElement =  _fdsIDFSP2GenTblIDFSTTrIDFSTR1,
                    ColumnSpan = new IntValueWrapper(2)
                };
                _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeIDGP2GenElement();
                _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1.ChildElements.Add(_grdIDGP2Gen);
                _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1.ColumnSpan = new IntValueWrapper(2);
			}
		}
        public virtual void InitializeIDGP2GenElement()
        {
            if ( _grdIDGP2Gen == null )
            {
                // The grid gets an empty title and help text.
                var titleAndHelpText = new StringValueWrapper("");
                var current = this;
				
				current._grdIDGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdIDGP2Gen")
                {
                    Controller = this,
                    Id = "grdIDGP2Gen",
                    ValueNode = () => base.Model.InstructionDocuments,
                    ParentElement =  _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1,
                    HelpText =titleAndHelpText ,
                    Title = titleAndHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable	= false
                };	
				
				var itemBase_0 = base.Model.InstructionDocuments.Value;
				
				
				// Each header Id here matches the HeaderId given to the row columns below, which
				// is how data cells are paired with their headers.
				var thIDNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdIDNameColP2Gen@")
				{
					Id  = "grdIDGP2Gen_thIDNameCol",					
					Text = new StringValueWrapper("Name"),
					DisplayOrderBy = false			
				};
				
				
				current._grdIDGP2Gen.HeaderColumns.Add(thIDNameCol);
				
				var thIDDescriptionCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdIDDescriptionColP2Gen@")
				{
					Id  = "grdIDGP2Gen_thIDDescriptionCol",					
					Text = new StringValueWrapper("Description"),
					DisplayOrderBy = false			
				};
				
				
				current._grdIDGP2Gen.HeaderColumns.Add(thIDDescriptionCol);
				
				var thIDFileIsSigned = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdIDFileIsSignedP2Gen@")
				{
					Id  = "grdIDGP2Gen_thIDFileIsSigned",					
					Text = new StringValueWrapper("Signed"),
					DisplayOrderBy = false			
				};
				
				
				current._grdIDGP2Gen.HeaderColumns.Add(thIDFileIsSigned);
					
				// The delegate receives a row index and one attachment node and returns a fully
				// built row. The index is passed to each span initializer so element ids stay
				// distinct across rows.
				var generatorRows_0IDG = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>((rowIdxIDG, item) => 
				{
				
				var rowIDG = new MVCViewGridRow(current._grdIDGP2Gen, rowIdxIDG, null)
					{
						Controller = this,
						IsVisible = current._grdIDGP2Gen.IsVisible
					};
					
				var tdIDNameCol = new MVCViewGridColumn(rowIDG, null)
					{
						Id = "grdIDGP2Gentd_thIDNameCol",
						HeaderId = "grdIDGP2Gen_thIDNameCol"
					};
					

				rowIDG.Columns.Add(tdIDNameCol);
				

				var IDNameColIDNameSpan = current.InitializeIDNameColP2GenIDNameElement(tdIDNameCol, item, rowIdxIDG);
					tdIDNameCol.Elements.Add(IDNameColIDNameSpan);
				
				var tdIDDescriptionCol = new MVCViewGridColumn(rowIDG, null)
					{
						Id = "grdIDGP2Gentd_thIDDescriptionCol",
						HeaderId = "grdIDGP2Gen_thIDDescriptionCol"
					};
					

				rowIDG.Columns.Add(tdIDDescriptionCol);
				

				var IDDescriptionColIDDescriptionSpan = current.InitializeIDDescriptionColP2GenIDDescriptionElement(tdIDDescriptionCol, item, rowIdxIDG);
					tdIDDescriptionCol.Elements.Add(IDDescriptionColIDDescriptionSpan);
				
				var tdIDFileIsSigned = new MVCViewGridColumn(rowIDG, null)
					{
						Id = "grdIDGP2Gentd_thIDFileIsSigned",
						HeaderId = "grdIDGP2Gen_thIDFileIsSigned"
					};
					

				rowIDG.Columns.Add(tdIDFileIsSigned);
				

				// The signed column gets two elements, the signature table and the not-signed
				// span, added in that order.
				var IDFileIsSignedIDTableSignatures = current.InitializeIDFileIsSignedP2GenIDTableSignaturesElement(tdIDFileIsSigned, item, rowIdxIDG);
					tdIDFileIsSigned.Elements.Add(IDFileIsSignedIDTableSignatures);
				
				var TableSignaturesNotSignedSpan = current.InitializeNotSigned2GenElement(tdIDFileIsSigned, item, rowIdxIDG);
					tdIDFileIsSigned.Elements.Add(TableSignaturesNotSignedSpan);
				
					return rowIDG;
					});
				
				// The rows creator pairs the InstructionDocuments node with the delegate above to
				// produce rows for the collection's items.
				current._grdIDGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(base.Model.InstructionDocuments, generatorRows_0IDG);
				
				// The node identifier is attached only when the collection node exists and is
				// enabled, and it is named after the grid's Id.
				if(base.Model.InstructionDocuments != null && (base.Model.InstructionDocuments).IsEnabled)
					{
						var IDGP2Genid = new MVCViewElementNodeIdentifier(base.Model.InstructionDocuments);
						IDGP2Genid.Name = "grdIDGP2Gen";
						(base.Model.InstructionDocuments).NodeId  = IDGP2Genid;
					}		
			}
		}
        /// <summary>
        /// Builds the span for an attachment's name in the given row and column, and returns it for
        /// the caller to add.
        /// </summary>
        public virtual MVCViewSpan InitializeIDNameColP2GenIDNameElement(MVCViewElement iDNameColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxIDG)
        {
            var spnIDNAME = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tdIDNameColP2Gen_spnIDName_{0}", rowIdxIDG),
                    ValueNode = ()=> item.Value.Name,
                    ParentElement = iDNameColColumn,
                    Text = (item.HasValue && (item.Value.Name).HasValue ? item.Value.Name : null)
                };

            // When the text is a format wrapper, its arguments go into the data-sentencevalues
            // attribute as JSON. Each argument becomes an entry with an empty type, and a missing
            // value is written as an empty string.
            if (spnIDNAME.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strVal = spnIDNAME.Text as StringFormatValueWrapper;
                foreach (var i in strVal.Values)
                {
                    sentenceValues.Add(new {type = string.Empty, value = i.HasValue ? i.Value : string.Empty});
                }
                spnIDNAME.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The Name node gets an identifier only when the item has a value and Name is non-null
            // and enabled. The identifier uses the same string as the span's Id, which links the
            // node to that span.
            if(item.HasValue && item.Value.Name !=null	&& (item.Value.Name).IsEnabled)
            	{
            		var newId = new MVCViewElementNodeIdentifier((item.Value.Name));
            		newId.Name = string.Format("tdIDNameColP2Gen_spnIDName_{0}", rowIdxIDG);
            		(item.Value.Name).NodeId  = newId;
            	}

                return spnIDNAME;
        }
    }
}
