/*
 * Builds part of a search form's element tree on demand: the field and validation cells of the
 * search widget table's second row, and its whole third row. The third row holds a VAT number
 * label and a VAT text box, and the second row's field cell holds a company name text box. Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * reuse the first instance. A row or cell is stored in its field before its child initializers
 * run, because each child copies that field into ParentElement when it is constructed. Text boxes
 * bind to fields of the model's CompaniesSearchCriteria, and when such a field exists and is
 * enabled it is given a node identifier that carries the box's name.
 */
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.TenderingSupport;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models.Generated;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models.Base;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    /// <summary>
    /// Base Controller class generated for controller CompanySearchViewFull
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
        #region Base Functions

        /// <summary>
        /// Creates the field cell of the search widget's second row and fills it with the company
        /// name text box; the cell is stored first so the box can name it as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element()
        {
            // The null check makes the call idempotent: a second call leaves the existing cell and
            // its children untouched, so the text box is never added twice.
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == null)
            {
                // ParentElement reads the second-row field as it stands at this moment, so that
                // row must already be assigned for the cell to be linked to it.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2",
								CssClass = "Field",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                // The box is initialized before Add so that _txtCompanyName1Gen is set when it is
                // passed in; if the box already exists, the initializer returns without changes
                // and the same instance is added.
                InitializeCompanyName1GenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements.Add(_txtCompanyName1Gen);
			}

        }

        /// <summary>
        /// Creates the company name text box bound to CompaniesSearchCriteria.CompanyName.
        /// </summary>
        public virtual void InitializeCompanyName1GenElement()
        {
            if(_txtCompanyName1Gen == null)
            {
               // One empty wrapper instance is shared by HelpText and Title.
               var emptyExpression = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model each time it is invoked, while
                // Value captures the CompanyName object as it is now; if that object is replaced
                // later, ValueNode returns the new one but Value keeps the old one.
                _txtCompanyName1Gen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtCompanyName1Gen")
                {
								Controller  = this,
								Id = "txtCompanyName1Gen",
								Name = "txtCompanyName1Gen",
								ValueNode = () => Model.CompaniesSearchCriteria.Value.CompanyName,
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2,
								HelpText = emptyExpression,
								Title = emptyExpression,
								Value = Model.CompaniesSearchCriteria.Value.CompanyName,
                };
            // This check sits inside the null check, so the node identifier is set only when the
            // box is first created; it is skipped when the criteria have no value, CompanyName is
            // null or CompanyName is disabled.
            if(Model.CompaniesSearchCriteria.HasValue && Model.CompaniesSearchCriteria.Value.CompanyName != null &&  Model.CompaniesSearchCriteria.Value.CompanyName.IsEnabled)
            {
                // The identifier wraps the model node and takes the text box's name, which links
                // the model field back to the element named txtCompanyName1Gen.
                var nodeIdCompanyName = new MVCViewElementNodeIdentifier(Model.CompaniesSearchCriteria.Value.CompanyName);
                nodeIdCompanyName.Name = "txtCompanyName1Gen";
                 Model.CompaniesSearchCriteria.Value.CompanyName.NodeId = nodeIdCompanyName;

            }
            }
        }

        /// <summary>
        /// Creates the validation cell of the second row; unlike the field cell, it gets no
        /// ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3",
								CssClass = "Validation",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2,
                };
			}

        }

        /// <summary>
        /// Creates the third row of the search widget and its three cells, ordered label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 == null)
            {
                // IsVisible is a delegate that yields false on every read, so the row is built
                // with its VAT controls but always reports itself as not visible.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = new MVCViewTableRow()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3",
								IsVisible = new DelegateValueWrapper<bool?>(() => false),
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
					Cells = new MVCViewTableCellCollection()
                };
                // Each cell is initialized and then added in turn, so Cells ends up ordered Cell1,
                // Cell2, Cell3; because the row field is assigned above, each cell gets this row
                // as its ParentElement.
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3);
			}

        }

        /// <summary>
        /// Creates the label cell of the third row, which holds the VAT number span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell1",
								CssClass = "Label",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                // The span is initialized before it is added so that _spnVATNumberGen is set when
                // it is passed to Add.
                InitializeVATNumberGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1.ChildElements.Add(_spnVATNumberGen);
			}

        }

        /// <summary>
        /// Creates the span showing the literal text VAT Number; one wrapper instance serves as
        /// help text, title and text.
        /// </summary>
        public virtual void InitializeVATNumberGenElement()
        {
            if(_spnVATNumberGen == null)
            {
               var spnVATNumberGen_Text_local = new StringValueWrapper("VAT Number");
                _spnVATNumberGen = new MVCViewSpan("BusinessLine.TenderingSupport.CompanySearchViewFull.spnVATNumberGen")
                {
								Controller  = this,
								Id = "spnVATNumberGen",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1,
								HelpText = spnVATNumberGen_Text_local,
								Title = spnVATNumberGen_Text_local,
								Text = spnVATNumberGen_Text_local,
                   
                };
                // When the text is a format wrapper, its values are written into a
                // data-sentencevalues HTML attribute on the span; otherwise the span gets no such
                // attribute.
                if(_spnVATNumberGen.Text is StringFormatValueWrapper)
                {
					List<object> values = new List<object>();
					StringFormatValueWrapper sentFormatWrapper = _spnVATNumberGen.Text as StringFormatValueWrapper;
					foreach(var propType in sentFormatWrapper.Values)
					{
						// Each value becomes an object with an empty type and either its value or,
						// when it has none, an empty string; for example, one value set to X and
						// one unset yield the pairs (type empty, value X) and (type empty, value
						// empty).
						values.Add(new { type = string.Empty, value = propType.HasValue ? propType.Value : string.Empty });
					}
					// JsonHelper turns the list into a form meant for an HTML attribute value.
					_spnVATNumberGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
			}
        }

        /// <summary>
        /// Creates the field cell of the third row, which holds the VAT text box; the cell is
        /// stored before the box is built so the box can name it as parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell2Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell2",
								CssClass = "Field",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                   ChildElements = new MVCViewElementCollection<MVCViewElement>(),
								
                };
                // The box is initialized before Add so that _txtVATGen is set when it is passed
                // in.
                InitializeVATGenElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2.ChildElements.Add(_txtVATGen);
			}

        }

        /// <summary>
        /// Creates the VAT text box, bound to CompaniesSearchCriteria.VAT in the same way as the
        /// company name box.
        /// </summary>
        public virtual void InitializeVATGenElement()
        {
            if(_txtVATGen == null)
            {
               var emptyExpression = new StringValueWrapper("");
                // As with the company name box, ValueNode reads VAT from the model on each call,
                // while Value holds the VAT object present at creation.
                _txtVATGen = new MVCViewTextBox("BusinessLine.TenderingSupport.CompanySearchViewFull.txtVATGen")
                {
								Controller  = this,
								Id = "txtVATGen",
								Name = "txtVATGen",
								ValueNode = () => Model.CompaniesSearchCriteria.Value.VAT,
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2,
								HelpText = emptyExpression,
								Title = emptyExpression,
								Value = Model.CompaniesSearchCriteria.Value.VAT,
                };
            // The node identifier is set only on first creation and only when the criteria have a
            // value and VAT exists and is enabled.
            if(Model.CompaniesSearchCriteria.HasValue && Model.CompaniesSearchCriteria.Value.VAT != null &&  Model.CompaniesSearchCriteria.Value.VAT.IsEnabled)
            {
                // The identifier takes the name txtVATGen, which ties the VAT model field to this
                // text box.
                var nodeIdVAT = new MVCViewElementNodeIdentifier(Model.CompaniesSearchCriteria.Value.VAT);
                nodeIdVAT.Name = "txtVATGen";
                 Model.CompaniesSearchCriteria.Value.VAT.NodeId = nodeIdVAT;

            }
            }
        }

        /// <summary>
        /// Creates the third row's validation cell with no children, like the second row's
        /// validation cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Cell3Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = new MVCViewTableCell()
                {
								Controller  = this,
								Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow3_tdCell3",
								CssClass = "Validation",
								ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3,
                };
			}

        }
        #endregion
    }
}
