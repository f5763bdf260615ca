/*
 * Lazily builds part of the contract notice view's element tree: a managing-authority cell holding
 * a company business card and an "N/A" placeholder, and a contracting-authority form row that
 * nests a field set, a detail table, a row and a cell. Each Initialize method creates its element
 * only while its field is still null, assigns it to the field, then calls the initializers of its
 * children and adds the resulting fields to its own collection. A parent therefore exists before
 * its children are built, and each child reads that field into ParentElement. Visibility is passed
 * as lambdas over Model, but the business card arguments are read from Model when the element is
 * built.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Icons;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.Translator.MvcLib;
using Fenlalio.BI.MVC;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BusinessItemLibrary.MVC.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination;
using AlneDex.BLTemplate.Services.Contracts;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each field holds one element of the tree once its initializer has run; a non-null field
        /// is what makes that initializer skip rebuilding, so every later call reuses the same
        /// instance.
        /// </summary>
        protected MVCViewTableCell _fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1;
        protected MVCViewContentZone _fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard;
        protected MVCViewSpan _spnNA5Gen;
        /// <summary>
        /// These fields form the contracting-authority branch, built from the form row at the top
        /// down to the business card cell at the bottom.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1;
        protected MVCViewFieldSet _fdsContractingAuthorityP2Gen;
        protected MVCViewTable _fdsContractingAuthorityP2GenTblDetail;
        protected MVCViewTableRow _fdsContractingAuthorityP2GenTblDetailTrRow1;
        protected MVCViewTableCell _fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1;
        protected MVCViewContentZone _fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard;
        protected MVCViewSpan _spnBusinessCardNAContractingAuthority;

        /// <summary>
        /// Builds the managing-authority detail row; its Cells collection is created before the
        /// child initializer runs so that the new cell can be added to it.
        /// </summary>
        public virtual void InitializeManagingAuthorityP2GenDetailRow1Element()
        {
            if (this._fdsManagingAuthorityP2GenTblDetailTrRow1 == null)
            {
                // ParentElement takes whatever the detail table field holds at this moment, so
                // that table should be built first or this row keeps a null parent.
                this._fdsManagingAuthorityP2GenTblDetailTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsManagingAuthorityP2Gen_tblDetail_trRow1"										
				,ParentElement = (_fdsManagingAuthorityP2GenTblDetail)
                };
                // Rows keep their children in Cells, unlike the cells, tables and field sets
                // below, which use ChildElements.
                _fdsManagingAuthorityP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeManagingAuthorityP2GenDetailRow1Cell1Element();
                _fdsManagingAuthorityP2GenTblDetailTrRow1.Cells.Add(this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the label-styled cell that holds both the business card zone and the N/A span, in
        /// that order, which is also their order in ChildElements.
        /// </summary>
        public virtual void InitializeManagingAuthorityP2GenDetailRow1Cell1Element()
        {
            if (this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1 == null)
            {
                this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsManagingAuthorityP2Gen_tblDetail_trRow1_tdCell1"										
										,CssClass = "Label"
					,ParentElement = (_fdsManagingAuthorityP2GenTblDetailTrRow1)
                };
                // The collection has to exist before the two Add calls below; both children are
                // always added, and their visibility conditions decide which one shows.
                this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeManagingAuthorityP2GenDetailRow1Cell1BusinessCardElement();
                this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard);
                this.InitializeNA5GenElement();
                this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._spnNA5Gen);
            }
        }
        /// <summary>
        /// Builds a load-on-demand content zone that calls the BusinessCard action of the company
        /// business card instance for the managing authority's company.
        /// </summary>
        public virtual void InitializeManagingAuthorityP2GenDetailRow1Cell1BusinessCardElement()
        {
            if (this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard == null)
            {
                // IsVisible is a lambda, so the access flag is read from Model each time it is
                // evaluated. The arguments are different: the company code, language and culture
                // are read once, here, so Model.CurrentNotice must already be loaded when this
                // runs.
                this._fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard = new MVCViewContentZone(null)
                                 {
                                     Controller = this,
                                     Id = "fdsManagingAuthorityP2Gen_tblDetail_trRow1_tdCell1_ctzBusinessCard",
			                         IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value == true),
                                     ParentElement = (_fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1),
                                     Mode = ContentZoneModeEnum.ContentZoneLoadOnDemand,
                                     MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                                     ActionName = "BusinessCard",
                                     Arguments = new MVCViewArgumentCollection( new MVCViewArgument { Name = "code", Value = Model.CurrentNotice.Value.ManagingAuthorityCompanyCode }, new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }),
                                 };
                
                // Passes the new zone to the base class together with a single action key, the
                // instance name followed by the action name, once, in the same step that creates
                // the zone.
                GetServiceActionConfiguration(new List<string>
                                                               {
                                                                    "CompanyBusinessCard.BusinessCard"
                                                               }, _fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard); 
            }
        }
        /// <summary>
        /// Builds the span shown in place of the business card. The same wrapper serves as help
        /// text, title and text, and it is created on every call, even when the span already
        /// exists.
        /// </summary>
        public virtual void InitializeNA5GenElement()
        {
            var sentenceEng = new StringValueWrapper("N/A");
            if (this._spnNA5Gen == null)
            {
                // The constructor argument is the span's sentence key, and the N/A literal is the
                // text given next to it.
                this._spnNA5Gen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNA5Gen")
                {
                    Controller = this,
                    Id = "spnNA5Gen",															
			        IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value == false), ParentElement = (_fdsManagingAuthorityP2GenTblDetailTrRow1TdCell1), HelpText = sentenceEng, Title = sentenceEng, Text = sentenceEng
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; for any other
                // wrapper no data-sentencevalues attribute is written.
                if (this._spnNA5Gen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper stringValue = this._spnNA5Gen.Text as StringFormatValueWrapper;                    
                    // Each format value becomes an object whose value is always empty and whose
                    // text is the string, or empty when unset. For example, one value holding "A"
                    // and one without a value give [{value:"",text:"A"},{value:"",text:""}].
                    foreach (IValueWrapper<string> str in stringValue.Values)
                    {
                        list.Add(new {                            
                                          value = "",
				                          text = str.HasValue ? str.Value : string.Empty
				                      });
                    }
                    
		            // The list is written through the HTML-attribute serializer, so the JSON can
		            // sit inside the attribute value.
		            this._spnNA5Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        /// <summary>
        /// Builds the contracting-authority row of the form table and, through its cell, the whole
        /// branch beneath it.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowContractingAuthorityElement()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority == null)
            {
                this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowContractingAuthority"										
				    ,IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractingAuthorityCompanyCode.HasValue)
					,ParentElement = (_tblContainerTrRow2TdCell1TblForm)
                };
                // The Cells collection is created before the cell initializer runs, so the cell
                // can be added straight after.
                _tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerRow2Cell1FormRowContractingAuthorityCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of that row, whose only child is the contracting-authority field
        /// set.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowContractingAuthorityCell1Element()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1 == null)
            {
                this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowContractingAuthority_tdCell1"										
					,ParentElement = (_tblContainerTrRow2TdCell1TblFormTrRowContractingAuthority)
                };
                this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractingAuthorityP2GenElement();
                this._tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1.ChildElements.Add(this._fdsContractingAuthorityP2Gen);
            }
        }

        /// <summary>
        /// Builds the field set, using the literal as its legend, while SentenceCode repeats the
        /// key given to the constructor. As in the N/A span, the wrapper is created even when the
        /// field set already exists.
        /// </summary>
        public virtual void InitializeContractingAuthorityP2GenElement()
        {
            var sentenceEng = new StringValueWrapper("Contracting Authority");
            if (this._fdsContractingAuthorityP2Gen == null)
            {
                this._fdsContractingAuthorityP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsContractingAuthorityP2Gen")
                {
                    Controller = this,
                    Id = "fdsContractingAuthorityP2Gen",					ParentElement = (_tblContainerTrRow2TdCell1TblFormTrRowContractingAuthorityTdCell1), SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsContractingAuthorityP2Gen", Legend = sentenceEng
                };
                // ChildElements is set up before the detail table is built, so the table can be
                // added as the field set's only child.
                this._fdsContractingAuthorityP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractingAuthorityP2GenDetailElement();
                this._fdsContractingAuthorityP2Gen.ChildElements.Add(this._fdsContractingAuthorityP2GenTblDetail);
            }
        }	
        	
        /// <summary>
        /// Builds the form-styled detail table of the field set, with one row as its only child.
        /// </summary>
        public virtual void InitializeContractingAuthorityP2GenDetailElement()
        {
            if (this._fdsContractingAuthorityP2GenTblDetail == null)
            {
                // ParentElement reads the field set field, which the caller above has just
                // assigned.
                this._fdsContractingAuthorityP2GenTblDetail = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsContractingAuthorityP2Gen_tblDetail"										
					,CssClass = "Form"
					,ParentElement = (_fdsContractingAuthorityP2Gen)
                };
                this._fdsContractingAuthorityP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractingAuthorityP2GenDetailRow1Element();
                this._fdsContractingAuthorityP2GenTblDetail.ChildElements.Add(this._fdsContractingAuthorityP2GenTblDetailTrRow1);
            }
        }
        /// <summary>
        /// Builds the table's only row, following the same pattern as the managing-authority detail
        /// row.
        /// </summary>
        public virtual void InitializeContractingAuthorityP2GenDetailRow1Element()
        {
            if (this._fdsContractingAuthorityP2GenTblDetailTrRow1 == null)
            {
                this._fdsContractingAuthorityP2GenTblDetailTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsContractingAuthorityP2Gen_tblDetail_trRow1"										
				,ParentElement = (_fdsContractingAuthorityP2GenTblDetail)
                };
                _fdsContractingAuthorityP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeContractingAuthorityP2GenDetailRow1Cell1Element();
                _fdsContractingAuthorityP2GenTblDetailTrRow1.Cells.Add(this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the contracting-authority label cell. As in the managing-authority cell, it adds
        /// a business card element and then an N/A span, each read from the field its initializer
        /// sets.
        /// </summary>
        public virtual void InitializeContractingAuthorityP2GenDetailRow1Cell1Element()
        {
            if (this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1 == null)
            {
                this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsContractingAuthorityP2Gen_tblDetail_trRow1_tdCell1"										
										,CssClass = "Label"
					,ParentElement = (_fdsContractingAuthorityP2GenTblDetailTrRow1)
                };
                // The collection must exist before the two initializers run, because their results
                // are added right after each one returns.
                this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractingAuthorityP2GenDetailRow1Cell1BusinessCardElement();
                this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1CtzBusinessCard);
                this.InitializeBusinessCardNAContractingAuthorityElement();
                this._fdsContractingAuthorityP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._spnBusinessCardNAContractingAuthority);
            }
        }
    }
}
