/*
 * Builds a tree of view elements on demand for the object-classification part of a buyer dossier
 * editing step: a row of an outer table holds a cell, the cell holds a fieldset, the fieldset
 * holds a form table of rows, and the first row holds a label cell. Each Initialize method creates
 * its element only while the backing field is null, sets its parent from a field already filled by
 * the caller, runs its children's initializers, adds the children in order and registers the
 * element by name. Entering from the top fills each parent field before its children read it.
 * Another method builds one span per autocomplete item that shows a group company name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

#pragma warning disable 612,1591

#region Generated MVC controllers

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BuyerDossierEditFirstStepControllerGenerated
    
    /// <summary>
    /// Class that represents the generated base UI for the BuyerDossierEditFirstStepControllerBase component.
    /// </summary>
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {         
		#region Declarations of UI element instances
		/// <summary>
		/// Each field holds its element once built, so a null field means "not yet initialized".
		/// Every Initialize method below tests this to build and register its element at most once.
		/// </summary>
		protected MVCViewTable _tblBuyerDossierFirstStepTableInternal;
		protected MVCViewTableRow _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow;
		protected MVCViewTableCell _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1;
		protected MVCViewFieldSet _fdsObjectClassification;
		protected MVCViewTable _fdsObjectClassificationTblObjectClassification;
		protected MVCViewTableRow _fdsObjectClassificationTblObjectClassificationTrRow1;
		protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow1TdCell1;
		protected MVCViewLabel _lblTypeOfContractGen;
		protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2;
		protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow1TdCell3;
		/// <summary>
		/// These rows are filled by initializers called from the form table's initializer, and they
		/// are added in that order.
		/// </summary>
		protected MVCViewTableRow _trSubTypeOfContractRowGen;
		protected MVCViewTableRow _trJustificationTypeOfContract;
		protected MVCViewTableRow _trJustificationTypeOfContractFreeText;
		protected MVCViewTableRow _trIsPublic;
		protected MVCViewTableRow _fdsObjectClassificationTblObjectClassificationTrRow3;
		protected MVCViewTableRow _fdsObjectClassificationTblObjectClassificationTrRow4;
		#endregion 
		 
		#region UI element initializers
		/// <summary>
		/// Unlike the other initializers, this has no null guard and does not register the element.
		/// Each call returns a new span whose id embeds the row index. For example, index 2 gives
		/// "lkpContractingAuthorityGroup_acplAutoComplete3_2_spnItemContractAuthName", so spans in
		/// one list stay distinct.
		/// </summary>
		public virtual MVCViewSpan InitializeContractingAuthorityGroupAutoComplete3ItemContractAuthNameElement(MVCViewElement parent, GetAllGroupCompaniesQueryResultSetModelValueNode item, System.Int32 rowIdxAutoComplete3)
		{
			MVCViewSpan _spnItemContractAuthName = new MVCViewSpan(null) { Controller = this, Id = string.Format("lkpContractingAuthorityGroup_acplAutoComplete3_{0}_spnItemContractAuthName", rowIdxAutoComplete3) };
			// The lambda casts item.Value only when ValueNode is read, not here, so it sees the
			// item's value at that time.
			_spnItemContractAuthName.ValueNode = () => {return ((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name; };
			_spnItemContractAuthName.ParentElement = parent;
			// Text stays null when the item has no value or its Name has no value. The ValueNode
			// lambda above is not protected by these checks.
			_spnItemContractAuthName.Text = item.HasValue && ((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name.HasValue ? ((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name : null;
			
			// When the text is a format wrapper, each of its values becomes a pair with an empty
			// key, and a value that is absent becomes an empty string. The list is then serialized
			// into the data-sentencevalues attribute for the page to use.
			if (_spnItemContractAuthName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = _spnItemContractAuthName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (IValueWrapper<string> tmpStaticText in valueWrapper.Values)
				{
					sentenceValues.Add(new KeyValuePair<string, string>("", tmpStaticText.HasValue ? tmpStaticText.Value : string.Empty));
				}
				_spnItemContractAuthName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			 
			 
			// The node identifier is attached only when the item has a value and its Name exists
			// and is enabled. The identifier uses the same string as the span id, which links the
			// model node back to this element.
			if (item.HasValue 
				&& ((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name != null
				&& ((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier _spnItemContractAuthName_nodeId = new MVCViewElementNodeIdentifier(((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name);
				_spnItemContractAuthName_nodeId.Name = string.Format("lkpContractingAuthorityGroup_acplAutoComplete3_{0}_spnItemContractAuthName", rowIdxAutoComplete3);
				((GetAllGroupCompaniesQueryResultSetModelGenerated)item.Value).Name.NodeId = _spnItemContractAuthName_nodeId;
			}
			return _spnItemContractAuthName;
		}
		 
		 
		
		public virtual void InitializeBuyerDossierFirstStepTableInternalObjectClassificationRowElement()
		{
			// A second call does nothing, so the row is not added or registered twice.
			if (_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow == null)
			{
				{
					// The parent is read from the root table field at this moment, so that field
					// must already be set for the link to be non-null.
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow = new MVCViewTableRow(null) { Controller = this, Id = "tblBuyerDossierFirstStepTableInternal_trObjectClassificationRow", ParentElement = _tblBuyerDossierFirstStepTableInternal };
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow.Cells = new MVCViewTableCellCollection();
					// The child initializer runs before the Add call so the cell field is non-null
					// when it is added. If the cell was built earlier, its guard skips
					// construction and the existing instance is added.
					InitializeBuyerDossierFirstStepTableInternalObjectClassificationRowCell1Element();
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow.Cells.Add(_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1);
					 
					this.AddViewElementInstance("BuyerDossierFirstStepTableInternalObjectClassificationRow", _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow);
				}
			}
		}

		public virtual void InitializeBuyerDossierFirstStepTableInternalObjectClassificationRowCell1Element()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1 == null)
			{
				{
					// The parent row field was assigned just before this call when the chain is
					// entered from the row initializer.
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblBuyerDossierFirstStepTableInternal_trObjectClassificationRow_tdCell1", ParentElement = _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow };
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeObjectClassificationElement();
					_tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1.ChildElements.Add(_fdsObjectClassification);
					 
					this.AddViewElementInstance("BuyerDossierFirstStepTableInternalObjectClassificationRowCell1", _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1);
				}
			}
		}

		public virtual void InitializeObjectClassificationElement()
		{
			if (_fdsObjectClassification == null)
			{
                // One wrapper instance serves as the help text, the title and the legend, so all
                // three show the same text.
                StringValueWrapper ObjectClassificationFieldSetLegendText = new StringValueWrapper("Object Classification");
				{
					// The string passed to the constructor and the SentenceCode are passed through
					// to the element as given and are not read anywhere in this code.
					_fdsObjectClassification = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsObjectClassification") { Controller = this, Id = "fdsObjectClassification", ParentElement = _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1, HelpText = ObjectClassificationFieldSetLegendText, Title = ObjectClassificationFieldSetLegendText, Legend = ObjectClassificationFieldSetLegendText, SentenceCode = "BusinessLine.Tendering.BuyerDossierEditFirstStep.fdsObjectClassification.ScreenElementHelpText" };
					_fdsObjectClassification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeObjectClassificationObjectClassificationElement();
					_fdsObjectClassification.ChildElements.Add(_fdsObjectClassificationTblObjectClassification);
					 
					this.AddViewElementInstance("ObjectClassification", _fdsObjectClassification);
				}
			}
		}

		public virtual void InitializeObjectClassificationObjectClassificationElement()
		{
			if (_fdsObjectClassificationTblObjectClassification == null)
			{
				{
					// The "Form" CSS class is set on this inner table only, not on the outer table
					// or its cells.
					_fdsObjectClassificationTblObjectClassification = new MVCViewTable(null) { Controller = this, Id = "fdsObjectClassification_tblObjectClassification", CssClass = "Form", ParentElement = _fdsObjectClassification };
					_fdsObjectClassificationTblObjectClassification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The order of these initialize-and-add pairs sets the row order: first row,
					// subtype, justification, free-text justification, is-public, then rows 3 and
					// 4. Changing the order changes how the rows are laid out.
					InitializeObjectClassificationObjectClassificationRow1Element();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_fdsObjectClassificationTblObjectClassificationTrRow1);
					 
					InitializeSubTypeOfContractRowGenElement();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_trSubTypeOfContractRowGen);
					 
					InitializeJustificationTypeOfContractElement();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_trJustificationTypeOfContract);

					InitializeJustificationTypeOfContractFreeTextElement();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_trJustificationTypeOfContractFreeText);

					InitializeIsPublicElement();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_trIsPublic);
					 
					InitializeObjectClassificationObjectClassificationRow3Element();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_fdsObjectClassificationTblObjectClassificationTrRow3);
					 
					InitializeObjectClassificationObjectClassificationRow4Element();
					_fdsObjectClassificationTblObjectClassification.ChildElements.Add(_fdsObjectClassificationTblObjectClassificationTrRow4);
					 
					this.AddViewElementInstance("ObjectClassificationObjectClassification", _fdsObjectClassificationTblObjectClassification);
				}
			}
		}

		public virtual void InitializeObjectClassificationObjectClassificationRow1Element()
		{
			if (_fdsObjectClassificationTblObjectClassificationTrRow1 == null)
			{
				{
					// Visibility is a delegate that is evaluated each time it is read, so the row
					// follows the visibility of the current dossier's TypeOfContractCode.
					// Model.CurrentDossier.Value must hold a value when it is read, not when the
					// row is built.
					_fdsObjectClassificationTblObjectClassificationTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsObjectClassification_tblObjectClassification_trRow1", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.TypeOfContractCode.IsVisible; }), ParentElement = _fdsObjectClassificationTblObjectClassification };
					_fdsObjectClassificationTblObjectClassificationTrRow1.Cells = new MVCViewTableCellCollection();
					// The three cells are added in order; only the first cell's initializer is
					// defined among these methods.
					InitializeObjectClassificationObjectClassificationRow1Cell1Element();
					_fdsObjectClassificationTblObjectClassificationTrRow1.Cells.Add(_fdsObjectClassificationTblObjectClassificationTrRow1TdCell1);
					 
					InitializeObjectClassificationObjectClassificationRow1Cell2Element();
					_fdsObjectClassificationTblObjectClassificationTrRow1.Cells.Add(_fdsObjectClassificationTblObjectClassificationTrRow1TdCell2);
					 
					InitializeObjectClassificationObjectClassificationRow1Cell3Element();
					_fdsObjectClassificationTblObjectClassificationTrRow1.Cells.Add(_fdsObjectClassificationTblObjectClassificationTrRow1TdCell3);
					 
					this.AddViewElementInstance("ObjectClassificationObjectClassificationRow1", _fdsObjectClassificationTblObjectClassificationTrRow1);
				}
			}
		}

		public virtual void InitializeObjectClassificationObjectClassificationRow1Cell1Element()
		{
			if (_fdsObjectClassificationTblObjectClassificationTrRow1TdCell1 == null)
			{
				{
					// The "Label" CSS class marks this cell as the caption column of the form row.
					_fdsObjectClassificationTblObjectClassificationTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsObjectClassification_tblObjectClassification_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow1 };
					_fdsObjectClassificationTblObjectClassificationTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeTypeOfContractGenElement();
					_fdsObjectClassificationTblObjectClassificationTrRow1TdCell1.ChildElements.Add(_lblTypeOfContractGen);
					 
					this.AddViewElementInstance("ObjectClassificationObjectClassificationRow1Cell1", _fdsObjectClassificationTblObjectClassificationTrRow1TdCell1);
				}
			}
		}

		public virtual void InitializeTypeOfContractGenElement()
		{
			if (_lblTypeOfContractGen == null)
			{
                // As with the fieldset, one wrapper supplies the help text, the title and the
                // visible text.
                StringValueWrapper TypeOfContractLabelElementHelpText = new StringValueWrapper("Type of Contract");
                {
					// AssociatedElementId points the label at the element with id
					// "selTypeOfContractSelect", so that id must stay in step with the select
					// element it names.
					_lblTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblTypeOfContractGen") { Controller = this, Id = "lblTypeOfContractGen", ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow1TdCell1, HelpText = TypeOfContractLabelElementHelpText, Title = TypeOfContractLabelElementHelpText, Text = TypeOfContractLabelElementHelpText, AssociatedElementId = "selTypeOfContractSelect" };
					// This is the same sentence-value serialization as in the span initializer. It
					// runs only if the wrapper assigned above is a StringFormatValueWrapper.
					if (_lblTypeOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = _lblTypeOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach (IValueWrapper<string> tmpStaticText in valueWrapper.Values)
						{
							sentenceValues.Add(new KeyValuePair<string, string>("", tmpStaticText.HasValue ? tmpStaticText.Value : string.Empty));
						}
						_lblTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
					 
					// The element is registered under this name, which differs from its Id
					// "lblTypeOfContractGen", so a lookup must use the name given here.
					this.AddViewElementInstance("TypeOfContractGen", _lblTypeOfContractGen);
				}
			}
		}
		#endregion 
	}
	#endregion 
}
#endregion 
#pragma warning restore 1591
